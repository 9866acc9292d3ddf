/*
 * Mutable three-float point that converts to and from Unity's Vector3 and the protobuf PBPoint3D
 * message, including whole lists.
 */
using UnityEngine;
using Protobuf;
using System.Collections.Generic;

public class Point3D{
	public float x;
	public float y;
	public float z;

	/// <summary>
	/// Reused by getVector; Vector3 is a struct, so callers get a copy and changing it leaves this
	/// point unchanged.
	/// </summary>
	Vector3 v = Vector3.zero;
	
	public Point3D()
	{
		x = 0;
		y = 0;
		z = 0;
	}

    public Point3D(float x, float y, float z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }
    public Point3D(Vector3 vector)
	{
		x = vector.x;
		y = vector.y;
		z = vector.z;
	}
	
	public Vector3 getVector()
	{
		v.x = x;
		v.y = y;
		v.z = z;
		return v;
	}

	public void SetPoint(Vector3 vector)
	{
		x = vector.x;
		y = vector.y;
		z = vector.z;
	}

	public void SetPoint(PBPoint3D vector)
	{
		// A null message resets the point to the origin instead of throwing.
		if (vector == null) {
			x = 0;
			y = 0;
			z = 0;
		} else {
			x = vector.X;
			y = vector.Y;
			z = vector.Z;
		}
	}

	public PBPoint3D toPBPoint3D(){
		return new PBPoint3D {
			X = x,
			Y = y,
			Z = z
		};
	}


	public static List<Point3D> ToPoint3DList(List<PBPoint3D> pointList)
	{
		// The result stays null, not an empty list, when the input is null or empty, so callers
		// must check for null.
		List<Point3D> points = null;
		
		if(pointList != null && pointList.Count >0)
		{
			points = new List<Point3D>(pointList.Count);
			for(int i=0, count=pointList.Count;i<count;i++)
			{
				Point3D point = new Point3D();
				point.SetPoint(pointList[i]);
				points.Add(point);
			}
		}
		return points;
	}

}

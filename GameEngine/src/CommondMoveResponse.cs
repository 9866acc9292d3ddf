/*
 * Decodes an ordinary move message into points D and P, a target point list built by
 * Point3D.ToPoint3DList, a speed and the moving object's name.
 */
using System.Collections.Generic;
using Protobuf;


public class CommondMoveResponse : CommondData
{
    public CommondMoveResponse() { }





    public Point3D D
    { get; set; }



    public Point3D P
    { get; set; }

    public List<Point3D> Targets
    { get; set; }

    public float Speed
    { get; set; }

    public string FName
    { get; set; }
    public override void init(PBMessage message)
    {
        PBMoveResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBMoveResponse)) as PBMoveResponse;
        CMD = response.Cmd;
        // Fresh Point3D instances are made on each call, so earlier ones held elsewhere are left
        // unchanged.
        D = new Point3D();
        D.SetPoint(response.D);
        P = new Point3D();
        P.SetPoint(response.P);
        this.Targets = Point3D.ToPoint3DList(response.Targets);
        this.Speed = response.Speed;
        this.FName = response.FName;
    }
}

/*
 * Decodes a forced-movement message into two points D and P, a list of target points, a speed and
 * the moving object's name, using the same layout as the ordinary move message.
 */
using System.Collections.Generic;
using Protobuf;


public class CommondForceMoveResponse : CommondData
{
    public CommondForceMoveResponse() { }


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
        PBForceMoveResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBForceMoveResponse)) as PBForceMoveResponse;
        CMD = response.Cmd;
        // D and P are always fresh Point3D objects filled by SetPoint, so each init replaces them
        // rather than mutating the old ones.
        D = new Point3D();
        D.SetPoint(response.D);
        P = new Point3D();
        P.SetPoint(response.P);
        this.Targets = Point3D.ToPoint3DList(response.Targets);
        this.Speed = response.Speed;
        this.FName = response.FName;
    }
}

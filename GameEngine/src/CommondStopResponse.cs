/*
 * Decodes a stop message into the stopping object's name and two fresh Point3D values, D and P,
 * filled from the message on every init.
 */
using Protobuf;


public class CommondStopResponse : CommondData
{
    public string FName;
    public Point3D D;
    public Point3D P;
    public CommondStopResponse() { }
    public override void init(PBMessage message)
    {
        PBStopResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBStopResponse)) as PBStopResponse;
        CMD = response.Cmd;
        FName = response.FName;
        D = new Point3D();
        D.SetPoint(response.D);
        P = new Point3D();
        P.SetPoint(response.P);
    }
}

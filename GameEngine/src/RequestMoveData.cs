/*
 * Encodes a move request: f_name is copied as FName, while p, t and each entry of targets pass
 * through toPBPoint3D into a PBMoveRequest that is serialized as Content of a CMD-tagged
 * PBMessage.
 */
using System.Collections.Generic;

public class RequestMoveData : RequestData
{
    public string f_name;
    public Point3D p = new Point3D();
    public Point3D d = new Point3D();

    public Point3D t = new Point3D();
    
    public List<Point3D> targets = new List<Point3D>();

    public RequestMoveData(): base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBMoveRequest pBMoveRequest = new Protobuf.PBMoveRequest();


        pBMoveRequest.Cmd = this.CMD;
        pBMoveRequest.FName = f_name;

        pBMoveRequest.P = p.toPBPoint3D();

        pBMoveRequest.T = t.toPBPoint3D();

        if (targets.Count > 0)
        {
            // Targets are appended in list order; a null entry in targets throws when toPBPoint3D
            // is called on it.
            for (int i = 0; i < targets.Count; i++) 
            {
                pBMoveRequest.Targets.Add (targets[i].toPBPoint3D ());
            }
        }

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(pBMoveRequest);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

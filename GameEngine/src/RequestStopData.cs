/// <summary>
/// Encodes a stop request: f_name is copied as FName and the Point3D fields p and d pass through
/// toPBPoint3D into a PBStopRequest, serialized as Content of a CMD-tagged PBMessage.
/// </summary>
public class RequestStopData : RequestData
{
    public string f_name;
    public Point3D p = new Point3D();
    public Point3D d = new Point3D();


    public RequestStopData()
        : base()
    {

    }
    public override byte[] toPBData()
    {
        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBStopRequest pbrequest = new Protobuf.PBStopRequest();


        pbrequest.Cmd = this.CMD;
        pbrequest.FName = f_name;
        pbrequest.P = p.toPBPoint3D();
        pbrequest.D = d.toPBPoint3D();

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(pbrequest);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }

}

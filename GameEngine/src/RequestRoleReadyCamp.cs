/// <summary>
/// Serializes a PBSelectCampReadyRequest whose only field set is CMD, wraps the bytes as Content of
/// a CMD-tagged PBMessage, and returns that encoding.
/// </summary>
public class RequestRoleReadyCamp : RequestData
{
    public string Camp;

    public RequestRoleReadyCamp()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBSelectCampReadyRequest request = new Protobuf.PBSelectCampReadyRequest();

        request.Cmd = this.CMD;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

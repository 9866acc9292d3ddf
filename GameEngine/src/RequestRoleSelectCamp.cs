/// <summary>
/// Encodes a camp choice: the Camp string and CMD fill a PBSelectCampRequest, which is serialized
/// and carried as Content of a PBMessage whose Cmd is CMD.
/// </summary>
public class RequestRoleSelectCamp : RequestData
{
    public string Camp;

    public RequestRoleSelectCamp()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBSelectCampRequest request = new Protobuf.PBSelectCampRequest();


        request.Cmd = this.CMD;

        request.Camp = Camp;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

/// <summary>
/// Serializes a view-match request. The name and command number go into a PBViewMatchRequest, and
/// its bytes form the Content of the outer PBMessage.
/// </summary>
public class RequestViewMatchData : RequestData
{
    public string name;

    public RequestViewMatchData() {
    }

    public override byte[] toPBData()
    {
        Protobuf.PBMessage mesage = new Protobuf.PBMessage();
        mesage.Cmd = this.CMD;
        Protobuf.PBViewMatchRequest request = new Protobuf.PBViewMatchRequest();
        request.Name = this.name;
        request.Cmd = this.CMD;
        mesage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(mesage);
    }
}

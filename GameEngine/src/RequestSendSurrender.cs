/// <summary>
/// Serializes a surrender request. The tongyi value and the command number are copied into a
/// PBSurrenderRequest, which is nested as the Content bytes of a PBMessage.
/// </summary>
public class RequestSendSurrender : RequestData
{


    public int tongyi;

    public RequestSendSurrender()
    {

    }

    public override byte[] toPBData()
    {
        Protobuf.PBMessage message = new Protobuf.PBMessage();
        message.Cmd = this.CMD;
        Protobuf.PBSurrenderRequest request = new Protobuf.PBSurrenderRequest();
        request.Cmd = this.CMD;
        request.Tongyi = tongyi;
        message.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(message);
    }
}

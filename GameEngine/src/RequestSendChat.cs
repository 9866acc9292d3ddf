/// <summary>
/// Serializes a chat message. The msg, type and uid go into a PBLobbyChatRequest as ChatMsg, Type
/// and TUid, and its bytes are nested in a PBMessage carrying the command number.
/// </summary>
public class RequestSendChat : RequestData
{

    public string uid;

    public int type;

    public string msg;

    public RequestSendChat()
    {

    }

    public override byte[] toPBData()
    {
        Protobuf.PBMessage message = new Protobuf.PBMessage();
        message.Cmd = this.CMD;
        Protobuf.PBLobbyChatRequest request = new Protobuf.PBLobbyChatRequest();
        request.ChatMsg = msg;
        request.Type = type;
        request.TUid = uid;
        message.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(message);
    }
}

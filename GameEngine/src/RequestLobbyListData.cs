/// <summary>
/// Serializes a lobby-list request. The command number goes into both the inner PBLobbyListRequest
/// and the outer PBMessage, whose Content holds the inner request's bytes.
/// </summary>
public class RequestLobbyListData : RequestData
{

	public RequestLobbyListData()
	{

	}


	public override byte[] toPBData()
	{
        Protobuf.PBMessage message = new Protobuf.PBMessage();
        message.Cmd = this.CMD;
        Protobuf.PBLobbyListRequest request = new Protobuf.PBLobbyListRequest();
        request.Cmd = this.CMD;
        message.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(message);

    }
}

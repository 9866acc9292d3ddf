/// <summary>
/// Serializes a room overview request that carries only the command number, in both the inner
/// PBGameRoomOverviewRequest and the outer PBMessage.
/// </summary>
public class RequestRoomListData : RequestData
{

    public RequestRoomListData()
    {

    }

    public override byte[] toPBData()
    {
        Protobuf.PBMessage mesage = new Protobuf.PBMessage();
        mesage.Cmd = this.CMD;
        Protobuf.PBGameRoomOverviewRequest request = new Protobuf.PBGameRoomOverviewRequest();
        request.Cmd = this.CMD;
        mesage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(mesage);
    }
}

/// <summary>
/// Asks for the game data of users in the room. It overrides the base method.
/// </summary>
public class RequestRoomUserGameData : RequestData
{
    public RequestRoomUserGameData()
    {

    }
    /// <summary>
    /// Because this overrides the base method, a call made through a RequestData reference reaches this method.
    /// </summary>
    public override byte[] toPBData()
    {
        Protobuf.PBMessage mesage = new Protobuf.PBMessage();
        mesage.Cmd = this.CMD;
        Protobuf.PBRoomUserGameDatasRequest request = new Protobuf.PBRoomUserGameDatasRequest();
        request.Cmd = this.CMD;
        mesage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(mesage);
    }
}

/// <summary>
/// Asks for the game data of users in the room. It hides the base method with "new" instead of
/// overriding it.
/// </summary>
public class RequestRoomUserGameData : RequestData
{
    public RequestRoomUserGameData()
    {

    }
    /// <summary>
    /// Because this is "new", a call made through a RequestData reference reaches the base method
    /// and gets null.
    /// </summary>
    public new virtual byte[] toPBData()
    {
        Protobuf.PBMessage mesage = new Protobuf.PBMessage();
        mesage.Cmd = this.CMD;
        Protobuf.PBRoomUserGameDatasRequest request = new Protobuf.PBRoomUserGameDatasRequest();
        request.Cmd = this.CMD;
        mesage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(mesage);
    }
}

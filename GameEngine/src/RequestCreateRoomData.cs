/// <summary>
/// Encodes a game creation request in which maxUsers becomes GameSize and mapid becomes MapName of
/// a PBCreateGameRequest, nested as bytes in a PBMessage tagged with CMD.
/// </summary>
public class RequestCreateRoomData : RequestData
{
    public short maxUsers;
    public string mapid;
    public int minPlayersToStartGame;
    public string m_GroupId = "games";

    public RequestCreateRoomData()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();
        pbmessage.Cmd = this.CMD;

        Protobuf.PBCreateGameRequest pBCreateGameRequest = new Protobuf.PBCreateGameRequest();
        pBCreateGameRequest.GameSize = maxUsers;

        // The inner Cmd is a fixed literal that does not change with CMD.
        pBCreateGameRequest.Cmd = 111;

        pBCreateGameRequest.MapName = mapid;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(pBCreateGameRequest);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

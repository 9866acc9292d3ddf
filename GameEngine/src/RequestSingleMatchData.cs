/// <summary>
/// Serializes a single match request with a map name and a player count in a
/// PBSingleMatchGameRequest. The command number goes on the outer PBMessage that carries the
/// request's bytes.
/// </summary>
public class RequestSingleMatchData : RequestData
{
    public string mapName;
    public int playerCount;

    public RequestSingleMatchData()
    {
    }

    public override byte[] toPBData()
    {
        Protobuf.PBMessage mesage = new Protobuf.PBMessage();
        mesage.Cmd = this.CMD;
        Protobuf.PBSingleMatchGameRequest request = new Protobuf.PBSingleMatchGameRequest();
        request.MapName = mapName;
        request.PlayerCount = playerCount;
        mesage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(mesage);
    }
}

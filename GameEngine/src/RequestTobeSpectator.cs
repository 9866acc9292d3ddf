/// <summary>
/// Serializes a spectator request for playerId. The id is placed in a PBTobeSpectatorRequest, whose
/// bytes become the Content of a PBMessage with the command number.
/// </summary>
public class RequestTobeSpectator : RequestData
{

    public string playerId;


    public RequestTobeSpectator()
    {

    }

    public override byte[] toPBData()
    {
        Protobuf.PBMessage mesage = new Protobuf.PBMessage();
        mesage.Cmd = this.CMD;
        Protobuf.PBTobeSpectatorRequest request = new Protobuf.PBTobeSpectatorRequest();
        request.PlayerId = playerId;
        mesage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(mesage);
    }
}

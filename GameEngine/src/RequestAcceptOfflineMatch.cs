/// <summary>
/// Encodes acceptance of an offline match: matchingRoomId and CMD fill a
/// PBAcceptOfflineMatchRequest, whose bytes become Content of a CMD-tagged PBMessage.
/// </summary>
public class RequestAcceptOfflineMatch : RequestData
{
    public string matchingRoomId;

    public RequestAcceptOfflineMatch()
        : base()
    {
    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBAcceptOfflineMatchRequest request = new Protobuf.PBAcceptOfflineMatchRequest();

        request.Cmd = this.CMD;
        request.MatchingRoomId = matchingRoomId;

        // The inner request is turned into bytes here, so anything assigned to it after this line
        // would not reach the output.
        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);

        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

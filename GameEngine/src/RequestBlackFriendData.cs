/// <summary>
/// Encodes a blacklist request; the id field is sent as BlackUid inside a PBAddBlackRequest, nested
/// as bytes in a PBMessage tagged with CMD.
/// </summary>
public class RequestBlackFriendData: RequestData
{
    public string id;

    public RequestBlackFriendData()
        : base()
    {

    }

    public override byte[] toPBData()
    {
        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBAddBlackRequest request = new Protobuf.PBAddBlackRequest();


        request.Cmd = this.CMD;

        request.BlackUid = id;


        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }

}

/// <summary>
/// Encodes a friend list request: a PBFriendListRequest holding only CMD is serialized and carried
/// as Content of a PBMessage with the same Cmd.
/// </summary>
public class RequestFriendListData : RequestData
{

    public RequestFriendListData()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();
        pbmessage.Cmd = this.CMD;


        Protobuf.PBFriendListRequest request = new Protobuf.PBFriendListRequest();

        request.Cmd = this.CMD;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

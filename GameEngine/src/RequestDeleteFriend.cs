/*
 * Encodes a friend removal: id is sent as FriendUid in a PBDeleteFriendRequest, which is
 * serialized as Content of a PBMessage whose Cmd is CMD.
 */
using Protobuf;

public class RequestDeleteFriend: RequestData
{
    public string id;

    public RequestDeleteFriend()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBDeleteFriendRequest request = new Protobuf.PBDeleteFriendRequest();

        request.Cmd = this.CMD;

        request.FriendUid = id;


        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }

}

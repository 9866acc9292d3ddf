/*
 * Turns a friend request for uid into bytes: the uid rides in a PBAddFriendRequest, which is
 * serialized into the Content of a PBMessage whose Cmd matches the inner one.
 */
using Protobuf;

public class RequestAddFriendData: RequestData
{
    public string uid;

    public RequestAddFriendData()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBAddFriendRequest pbrequest = new Protobuf.PBAddFriendRequest();


        pbrequest.Cmd = this.CMD;
        pbrequest.Uid = uid;



        pbmessage.Content = ProtoBufUtility.ObjectToBytes(pbrequest);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

/*
 * Encodes a reply to a friend invitation: invite_id, inviter_uid and the integer result, plus CMD,
 * fill a PBReplyPBAddFriendRequest whose bytes become Content of a CMD-tagged PBMessage.
 */
using Protobuf;

public class RequestReplyAddFriend: RequestData
{
    public string invite_id;
    public string inviter_uid;
    public int result;

    public RequestReplyAddFriend()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBReplyPBAddFriendRequest pbrequest = new Protobuf.PBReplyPBAddFriendRequest();


        pbrequest.Cmd = this.CMD;
        pbrequest.InviteId = invite_id;
        pbrequest.InviterUid = inviter_uid;
        // result is sent as given; its value is not checked here.
        pbrequest.Result = result;



        pbmessage.Content = ProtoBufUtility.ObjectToBytes(pbrequest);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

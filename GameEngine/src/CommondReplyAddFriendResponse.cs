/*
 * Decodes the reply to a friend request. It keeps a result code, the friend's PBUserGameData as a
 * protobuf object, and the inviter's nickname.
 */
using Protobuf;

public class CommondReplyAddFriendResponse : CommondData
{
	public CommondReplyAddFriendResponse()
	{

	}

	public string Cmd { get; set; }

	public Protobuf.PBUserGameData info;

	public int result;

	public string nickName;

	public override void init(PBMessage message)
	{
		var msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBReplyPBAddFriendResponse)) as PBReplyPBAddFriendResponse;
		CMD = msg.Cmd;
		result = msg.Result;
		info = msg.FriendInfo;
		nickName = msg.InviterNickname;
    }
}

/*
 * Decodes a notice that someone has asked to add the player as a friend. It keeps the invite id
 * along with the inviter's uid and nickname.
 */
using Protobuf;

public class CommondNoticeAddFriendResponse : CommondData
{
	public string Cmd { get; set; }

	public string invite_id;

	public string inviter_uid;

	public string inviter_nickname;

	public CommondNoticeAddFriendResponse()
	{
	}

	public override void init(PBMessage message)
	{
		var msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBNoticeAddFriendResponse)) as PBNoticeAddFriendResponse;
		CMD = msg.Cmd;
		invite_id = msg.InviteId;
		inviter_uid = msg.InviterUid;
		inviter_nickname = msg.InviterNickname;
    }
}

/*
 * Decodes an incoming friend invitation into the inviter's name, the target room id, that room's
 * type and its game size. All four values are copied straight from the message without conversion.
 */
using Protobuf;

public class CommondInviteFriendResponse : CommondData
{
	public CommondInviteFriendResponse()
	{
	}

	// Inviter's name.
	public string Inviter { get; set; }

	// Room id.
	public string RoomId { get; set; }

	// Room type.
	public int RoomType { get; set; }

	// Game size.
	public int GameSize { get; set; }

	public override void init(PBMessage message)
	{
		PBInviteFriendResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBInviteFriendResponse)) as PBInviteFriendResponse;
		CMD = msg.Cmd;
		Inviter = msg.Inviter;
		RoomId = msg.RoomId;
		RoomType = msg.RoomType;
		GameSize = msg.GameSize;
	}
}

/*
 * Decodes the broadcast for an accepted invitation. It keeps the room id and the invited players;
 * PBConvertor turns each player entry into a StringStringEntry model before it is stored.
 */
using System.Collections.Generic;
using Protobuf;

public class CommondInviteAcceptBroadcastResponse : CommondData
{

	public CommondInviteAcceptBroadcastResponse()
	{

	}

	// The room id.
	public string RoomId { get; set; }

	// Invited players.
	public List<StringStringEntry> InvitedPlayers { get; set; }

	public override void init(PBMessage message)
	{
		PBInviteFriend4AcceptPlayerResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBInviteFriend4AcceptPlayerResponse)) as PBInviteFriend4AcceptPlayerResponse;
		CMD = msg.Cmd;
		RoomId = msg.RoomId;
		InvitedPlayers = PBConvertor.ToModelList(msg.InvitedPlayers);
	}
}

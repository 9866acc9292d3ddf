/*
 * Decodes a rejected-invitation reply into the room id and the rejector's name, both copied from
 * the message along with CMD.
 */
using Protobuf;


public class CommondRejectInviteResponse : CommondData
{
	public CommondRejectInviteResponse()
	{
	}

	// The room id.
	public string RoomId  { get;set; }

	// The rejector.
	public string Rejector { get; set; }

	public override void init(PBMessage message)
	{
		PBRejectInviteResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBRejectInviteResponse)) as PBRejectInviteResponse;
		CMD = msg.Cmd;
		RoomId = msg.RoomId;
		Rejector = msg.Rejector;
	}
}

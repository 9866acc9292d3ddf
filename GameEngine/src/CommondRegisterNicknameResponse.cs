/*
 * Decodes a nickname registration reply into the registered name and an integer Status code, plus
 * CMD. The meaning of each Status value is not decided here.
 */
using Protobuf;

public class CommondRegisterNicknameResponse : CommondData
{
	public CommondRegisterNicknameResponse()
	{
	}

	// The player's nick name.
	public string NickName { get; set; }

	// The operation status.
	public int Status { get; set; }

	public override void init(PBMessage message)
	{
		PBRegisterNickNameResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBRegisterNickNameResponse)) as PBRegisterNickNameResponse;
		CMD = msg.Cmd;
		NickName = msg.NickName;
		Status = msg.Status;
	}
}

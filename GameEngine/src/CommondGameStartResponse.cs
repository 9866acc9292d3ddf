/*
 * Handles a game-start reply. The body is decoded, but only the command from the outer message is
 * kept.
 */
using Protobuf;

public class CommondGameStartResponse : CommondData
{
	public CommondGameStartResponse()
	{

	}

	public override void init(PBMessage message)
	{
		PBGameStartResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBGameStartResponse)) as PBGameStartResponse;
		CMD = message.Cmd;
	}
}

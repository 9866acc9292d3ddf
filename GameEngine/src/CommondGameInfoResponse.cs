/*
 * Decodes a game-info reply and keeps its command and its raw Content bytes, which stay undecoded
 * here.
 */
using Protobuf;

public class CommondGameInfoResponse : CommondData
{

	public byte[] Content;


	public CommondGameInfoResponse()
	{

	}

	public override void init(PBMessage message)
	{
		var res = ProtoBufUtility.BytesToObject(message.Content, typeof(PBGameInfoResponse)) as PBGameInfoResponse;
		CMD = res.Cmd;
		Content = res.Content;
	}
}

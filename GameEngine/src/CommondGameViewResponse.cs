/*
 * Keeps the whole decoded game-view reply in gameViewPackage, so readers use its protobuf fields
 * directly; its command also goes to CMD.
 */
using Protobuf;

public class CommondGameViewResponse : CommondData
{
    public Protobuf.PBGameViewResponse gameViewPackage;

	public CommondGameViewResponse()
	{

	}


	public override void init(PBMessage message)
	{
		PBGameViewResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBGameViewResponse)) as PBGameViewResponse;
		CMD = msg.Cmd;
        gameViewPackage = msg;
	}
}

/*
 * Handles the surrender-end message; init only parses message.Content as a PBSurrenderResponse,
 * and the class exposes no fields of its own.
 */
using Protobuf;

public class CommondSurrenderEnd : CommondData
{
	public CommondSurrenderEnd()
	{
	}

	public override void init(PBMessage message)
	{
		PBSurrenderResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBSurrenderResponse)) as PBSurrenderResponse;
	}
}

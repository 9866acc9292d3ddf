/*
 * Reads the reply to a spectator request: init decodes PBTobeSpectatorResponse and copies its
 * integer Cmd and Result into this class's own int Cmd property and result.
 */
using Protobuf;

public class CommondTobeSpectatorResponse : CommondData
{
	public int Cmd { get; set; }

	public int result { get; set; }

	public CommondTobeSpectatorResponse()
	{
	}

	public override void init(PBMessage message)
	{
		PBTobeSpectatorResponse pBTobeSpectatorResponse = ProtoBufUtility.BytesToObject(message.Content, typeof(PBTobeSpectatorResponse)) as PBTobeSpectatorResponse;
		Cmd = pBTobeSpectatorResponse.Cmd;
		result = pBTobeSpectatorResponse.Result;
	}
}

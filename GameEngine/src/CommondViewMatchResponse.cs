/*
 * Decodes a PBViewMatchResponse and copies Cmd into the inherited CMD plus the name, game state,
 * package name, start number and download URL fields.
 */
using Protobuf;

public class CommondViewMatchResponse : CommondData
{
	public string Name;
	public string Gamestate;
	public string PackName;
	public int StartNum;
	public string DownloadUrl;

	public CommondViewMatchResponse()
	{
	}

	public override void init(PBMessage message)
	{
		PBViewMatchResponse pBViewMatchResponse = ProtoBufUtility.BytesToObject(message.Content, typeof(PBViewMatchResponse)) as PBViewMatchResponse;
		// CMD without a base qualifier is the same inherited member the other responses set
		// through base.CMD.
		CMD = pBViewMatchResponse.Cmd;
		Name = pBViewMatchResponse.Name;
		Gamestate = pBViewMatchResponse.Gamestate;
		PackName = pBViewMatchResponse.PackName;
		StartNum = pBViewMatchResponse.StartNum;
		DownloadUrl = pBViewMatchResponse.DownloadUrl;
	}
}

/*
 * Decodes rolling-subtitle entries and converts them through PBConvertor into RollingSubtitles
 * models, which are kept in RollInfos.
 */
using System.Collections.Generic;
using Protobuf;

public class CommondRollingSubtitlesResponse : CommondData
{

	public List<RollingSubtitles> RollInfos;

	public CommondRollingSubtitlesResponse()
	{

	}

	public override void init(PBMessage message)
	{
		PBRollingSubtitlesResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBRollingSubtitlesResponse)) as PBRollingSubtitlesResponse;
		CMD = msg.Cmd;
		RollInfos = PBConvertor.ToModelList(msg.RollInfos);
	}
}

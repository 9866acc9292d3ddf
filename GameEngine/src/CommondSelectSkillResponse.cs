using System.Collections.Generic;
using Protobuf;

/// <summary>
/// Result of choosing summoner skills.
/// </summary>
public class CommondSelectSkillResponse : CommondData
{
	public CommondSelectSkillResponse()
	{
	}

	// The player name who create the response.
	public string Name { get; set; }

	// The skills who were selected.
	public List<string> SkillIds { get; set; }

	// The player data.
	public PlayerInfoInGame Data { get; set; }

	public override void init(PBMessage message)
	{
		// The body is read as the summoner skill reply.
		PBSelectSumSkillResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBSelectSumSkillResponse)) as PBSelectSumSkillResponse;
		CMD = msg.Cmd;
		Name = msg.Name;
		// Skill ids are kept in the order sent by the server.
		SkillIds = msg.SkillIds;
		Data = PBConvertor.ToModel(msg.Data);
	}
}

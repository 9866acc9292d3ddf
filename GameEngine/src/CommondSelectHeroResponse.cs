using System.Collections.Generic;
using Protobuf;

/// <summary>
/// Result of a hero pick, with whose turn comes next.
/// </summary>
public class CommondSelectHeroResponse : CommondData
{
	public CommondSelectHeroResponse()
	{
	}

	// The player name who create the response.
	public string Name { get; set; }

	// The hero who was selected.
	public string Hero { get; set; }

	// The player data.
	public PlayerInfoInGame Data { get; set; }

	// Who's turn it is now to select hero.
	public List<string> WhoseTurn { get; set; }

	public override void init(PBMessage message)
	{
		PBSelectHeroResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBSelectHeroResponse)) as PBSelectHeroResponse;
		// Hero picks take turns; WhoseTurn holds the names allowed to pick now.
		CMD = msg.Cmd;
		Name = msg.Name;
		Hero = msg.Hero;
		Data = PBConvertor.ToModel(msg.Data);
		// The protobuf list itself, shared with the message.
		WhoseTurn = msg.WhoseTurn;
	}
}

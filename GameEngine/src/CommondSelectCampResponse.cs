/*
 * Decodes a camp-selection reply into the player name, the chosen camp and that player's data
 * converted by PBConvertor.
 */
using Protobuf;

public class CommondSelectCampResponse : CommondData
{
	public string Name;

	public string Camp;
	/// <summary>
	/// init replaces this starting instance with whatever PBConvertor returns.
	/// </summary>
	public PlayerInfoInGame Data = new PlayerInfoInGame();


	public CommondSelectCampResponse()
	{

	}

	public override void init(PBMessage message)
	{
		PBSelectCampResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBSelectCampResponse)) as PBSelectCampResponse;
		CMD = msg.Cmd;
		Name = msg.Name;
		Camp = msg.Camp;
		Data = PBConvertor.ToModel(msg.Data);
    }
}

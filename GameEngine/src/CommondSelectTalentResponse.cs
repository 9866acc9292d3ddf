/*
 * Decodes an inborn selection reply into the player's converted data, FName and the chosen
 * InbornId, along with CMD.
 */
using Protobuf;

public class CommondSelectTalentResponse : CommondData
{
	public PlayerInfoInGame Data;

	public string FName;

	public string InbornId;

	public CommondSelectTalentResponse()
	{
	}

	public override void init(PBMessage message)
	{
		PBSelectInbornResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBSelectInbornResponse)) as PBSelectInbornResponse;
		CMD = msg.Cmd;
		Data = PBConvertor.ToModel(msg.Data);
		FName = msg.FName;
		InbornId = msg.InbornId;
	}
}

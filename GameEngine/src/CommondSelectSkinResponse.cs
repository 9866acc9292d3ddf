/*
 * Decodes a skin-selection reply into the player's converted data, FName and the chosen skin id.
 */
using Protobuf;

public class CommondSelectSkinResponse : CommondData
{
	public PlayerInfoInGame Data;

	public string FName;

	public string SkinId;

	public CommondSelectSkinResponse()
	{

	}

	public override void init(PBMessage message)
	{
		var msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBSelectSkinResponse)) as PBSelectSkinResponse;
		Data = PBConvertor.ToModel(msg.Data);
		FName = msg.FName;
		SkinId = msg.SkinId;
    }

}

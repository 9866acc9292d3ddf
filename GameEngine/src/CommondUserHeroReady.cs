/*
 * Decodes PBUserReadyResponse from the message content, storing its Cmd in the inherited CMD along
 * with Name.
 */
using Protobuf;

public class CommondUserHeroReady : CommondData
{
	public string Name;

	public CommondUserHeroReady()
	{
	}

	public override void init(PBMessage message)
	{
		PBUserReadyResponse pBUserReadyResponse = ProtoBufUtility.BytesToObject(message.Content, typeof(PBUserReadyResponse)) as PBUserReadyResponse;
		base.CMD = pBUserReadyResponse.Cmd;
		Name = pBUserReadyResponse.Name;
	}
}

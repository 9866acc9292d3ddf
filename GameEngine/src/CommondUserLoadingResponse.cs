/*
 * Decodes a PBUserLoadingResponse into the inherited CMD, a Name, and a float Progress copied from
 * the payload field P.
 */
using Protobuf;

public class CommondUserLoadingResponse : CommondData
{
	public string Name;

	public float Progress;

	public CommondUserLoadingResponse()
	{
	}

	public override void init(PBMessage message)
	{
		PBUserLoadingResponse pBUserLoadingResponse = ProtoBufUtility.BytesToObject(message.Content, typeof(PBUserLoadingResponse)) as PBUserLoadingResponse;
		base.CMD = pBUserLoadingResponse.Cmd;
		Name = pBUserLoadingResponse.Name;
		Progress = pBUserLoadingResponse.P;
	}
}

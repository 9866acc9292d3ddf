/*
 * Decodes a PBUnvalidTockenResponse from the message content and keeps only its Cmd, stored in the
 * inherited CMD.
 */
using Protobuf;

public class CommondUnvalidTokenResponse : CommondData
{
	public CommondUnvalidTokenResponse()
	{
	}

	public override void init(PBMessage message)
	{
		PBUnvalidTockenResponse pBUnvalidTockenResponse = ProtoBufUtility.BytesToObject(message.Content, typeof(PBUnvalidTockenResponse)) as PBUnvalidTockenResponse;
		base.CMD = pBUnvalidTockenResponse.Cmd;
	}
}

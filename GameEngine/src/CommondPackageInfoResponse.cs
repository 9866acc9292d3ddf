/*
 * Decodes a package reply and keeps only its command and the Coupon value.
 */
using Protobuf;

public class CommondPackageInfoResponse : CommondData
{
	public int Coupon;

	public CommondPackageInfoResponse()
	{
	}

	public override void init(PBMessage message)
	{
		PBPackageResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBPackageResponse)) as PBPackageResponse;
		CMD = msg.Cmd;
		Coupon = msg.Coupon;
	}
}

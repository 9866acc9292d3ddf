/*
 * Decodes the prepare-over reply into a long wait time and an IsSingle flag, both copied straight
 * from the message.
 */
using Protobuf;

public class CommondPrepareOverResponse : CommondData
{
	public CommondPrepareOverResponse()
	{

	}

	public long WaitTime { get; set; }
	public bool IsSingle { get; set; }

	public override void init(PBMessage message)
	{
		PBPrepareOverResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBPrepareOverResponse)) as PBPrepareOverResponse;
		CMD = msg.Cmd;
		WaitTime = msg.WaitTime;
		IsSingle = msg.IsSingle;
	}
}

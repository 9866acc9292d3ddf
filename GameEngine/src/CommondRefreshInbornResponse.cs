/*
 * Decodes an inborn refresh reply into the refreshed inborn's id and level; CMD is set after both
 * of them.
 */
using Protobuf;

public class CommondRefreshInbornResponse : CommondData
{
    public string id;
    public int level;
	public CommondRefreshInbornResponse()
	{

	}

	public override void init(PBMessage message)
	{
		PBRefreshInbornResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBRefreshInbornResponse)) as PBRefreshInbornResponse;
        id = msg.InbornId;
        level = msg.Level;
		CMD = msg.Cmd;
	}
}

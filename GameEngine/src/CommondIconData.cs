/*
 * Decodes an icon-update reply into an integer result code and an icon string; their meaning is
 * left to the caller.
 */
using Protobuf;

public class CommondIconData : CommondData
{
    public int result;
    public string icon;

    public CommondIconData()
    {

    }

	public override void init(PBMessage message)
	{
        PBUpdateIconResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBUpdateIconResponse)) as PBUpdateIconResponse;
        CMD = msg.Cmd;
        result = msg.Result;
        icon = msg.Icon;
    }
}

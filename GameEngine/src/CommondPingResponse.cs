/*
 * Decodes a ping reply and keeps the long Time value it carries, plus the command; no timing is
 * worked out here.
 */
using Protobuf;

public class CommondPingResponse : CommondData
{
    public long Time;

    public CommondPingResponse()
    {

    }

    public override void init(PBMessage message)
    {
        PBPingResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBPingResponse)) as PBPingResponse;
        CMD = msg.Cmd;
        Time = msg.Time;
    }
}

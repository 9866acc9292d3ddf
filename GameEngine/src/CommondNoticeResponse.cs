/*
 * Decodes a game notice carrying a countdown value and TotalSecond. Both fields start at 0 and
 * hold those defaults until an init call sets them.
 */
using Protobuf;

public class CommondNoticeResponse : CommondData
{
    public int Countdown = 0;
    public int TotalSecond = 0;

    public CommondNoticeResponse()
    {

    }

    public override void init(PBMessage message)
    {
        PBGameNoticeResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBGameNoticeResponse)) as PBGameNoticeResponse;
        CMD = msg.Cmd;
        Countdown = msg.Countdown;
        TotalSecond = msg.TotalSecond;
    }
}

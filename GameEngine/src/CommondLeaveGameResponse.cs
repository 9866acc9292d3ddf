/*
 * Decodes a leave-game reply and keeps its command and the FName it carries, copied unchanged.
 */
using Protobuf;

public class CommondLeaveGameResponse : CommondData
{
    public CommondLeaveGameResponse()
    {

    }

    public string FName;

    public override void init(PBMessage message)
    {
        var msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBLeaveGameResponse)) as PBLeaveGameResponse;
        CMD = msg.Cmd;
        FName = msg.FName;
    }
}

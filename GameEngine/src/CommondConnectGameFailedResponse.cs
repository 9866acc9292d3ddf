/*
 * Records only the outer message's Cmd and decodes no body.
 */
using Protobuf;


public class CommondConnectGameFailedResponse : CommondData
{
    public CommondConnectGameFailedResponse() { }

    public override void init(PBMessage message)
    {
        this.CMD = message.Cmd;
    }
}

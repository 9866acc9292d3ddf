/*
 * Decodes a reconnect notice and keeps the TName string it carries, with CMD taken from the
 * decoded body.
 */
using Protobuf;


public class CommondPlayerReconnectGameResponse : CommondData
{
    public CommondPlayerReconnectGameResponse() { }
    public string TName
    { get; set; }
    public override void init(PBMessage message)
    {
        PBPlayerReconnectGameResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBPlayerReconnectGameResponse)) as PBPlayerReconnectGameResponse;
        CMD = response.Cmd;
        this.TName = response.TName;
    }
}

/*
 * Decodes a room-authorization message and exposes its BeAuthorized string together with the Cmd
 * carried inside the decoded body.
 */
using Protobuf;


public class CommondAuthorizeForRoomResponse : CommondData
{
    public CommondAuthorizeForRoomResponse() { }

    public string BeAuthorized
    { get; set; }

    public override void init(PBMessage message)
    {
        PBAuthorizeResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBAuthorizeResponse)) as PBAuthorizeResponse;
        CMD = response.Cmd;
        BeAuthorized = response.BeAuthorized;
    }
}

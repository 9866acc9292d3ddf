/*
 * Decodes a reconnect-game reply and keeps the game phase string it reports in GamePhase, together
 * with the command.
 */
using Protobuf;
using UnityEngine;

public class CommondReconnectSuccessResponse : CommondData
{
    public string GamePhase;
    public CommondReconnectSuccessResponse()
    { }
    public override void init(PBMessage message)
    {
        PBReconnectGameResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBReconnectGameResponse)) as PBReconnectGameResponse;
        CMD = msg.Cmd;
        this.GamePhase = msg.GamePhase;
    }
}

/*
 * Decodes a game-end message for the winning camp, with CMD taken from the decoded body.
 */
using Protobuf;
using UnityEngine;



public class CommondGameWinResponse : CommondData
{
    public string Camp;
    public CommondGameWinResponse() { }
    public override void init(PBMessage message)
    {
        PBEndWithWinnerResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBEndWithWinnerResponse)) as PBEndWithWinnerResponse;
        CMD = response.Cmd;
        Camp = response.Camp;
    }
}

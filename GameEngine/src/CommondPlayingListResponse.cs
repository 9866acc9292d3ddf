/*
 * Decodes a playing-list reply and exposes its PlayerName strings; the list is the same object the
 * decoded message holds.
 */
using System.Collections.Generic;
using Protobuf;


public class CommondPlayingListResponse : CommondData
{
    public List<string> PlayerName;

    public CommondPlayingListResponse()
    {

    }

    public override void init(PBMessage message)
    {
        PBPlayingListResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBPlayingListResponse)) as PBPlayingListResponse;
        CMD = msg.Cmd;
        PlayerName = msg.PlayerName;
    }
}

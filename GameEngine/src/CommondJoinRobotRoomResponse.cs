/*
 * Decodes a robot-room join reply into its list of robot tables and an integer result code.
 */
using Protobuf;
using System.Collections.Generic;
using UnityEngine;

public class CommondJoinRobotRoomResponse : CommondData
{
    public string Cmd { set; get; }
    public List<PBRobotTable> tables;
    public int result;
    public CommondJoinRobotRoomResponse()
    {
    }

    public override void init(PBMessage message)
    {
        PBJoinRobotRoomResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBJoinRobotRoomResponse)) as PBJoinRobotRoomResponse;
        CMD = msg.Cmd;
        // tables refers to the decoded message's own list, so changes made through it also show in
        // that message object.
        tables = msg.Tables;
        result = msg.ResultInfo;
    }
}

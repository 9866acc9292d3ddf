/*
 * Decodes the reply to leaving a robot room and keeps the room id as an int, unlike the string
 * room ids in the invitation replies.
 */
using Protobuf;
using UnityEngine;

public class CommondLevelRobotRoomResponse : CommondData
{
    public string Cmd { set; get; }
    public int roomID;
    public CommondLevelRobotRoomResponse()
    {
    }

    public override void init(PBMessage message)
    {
        PBLevelRobotRoomResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBLevelRobotRoomResponse)) as PBLevelRobotRoomResponse;
        CMD = msg.Cmd;
        roomID = msg.RoomId;
    }
}

/*
 * Decodes the robot room list. Its room map is kept as the protobuf list of PBMapIdRobotRoomsEntry
 * items rather than being turned into a dictionary.
 */
using Protobuf;
using System.Collections.Generic;


public class CommondRobotRoomListResponse :CommondData
{
    public CommondRobotRoomListResponse()
    {

    }

    public string Cmd { get; set; }
    public List<PBMapIdRobotRoomsEntry> roomMap;

    public override void init(PBMessage message)
    {
        PBRobotRoomListResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBRobotRoomListResponse)) as PBRobotRoomListResponse;
        CMD = msg.Cmd;
        roomMap = msg.RoomMap;
    }
}

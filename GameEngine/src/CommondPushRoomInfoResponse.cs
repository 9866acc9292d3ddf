/*
 * Decodes a pushed room-info message, converting its room data through PBConvertor into the
 * RoomInfo model kept in room_info.
 */
using Protobuf;

public class CommondPushRoomInfoResponse : CommondData
{
    public RoomInfo room_info;

    public CommondPushRoomInfoResponse()
    {

    }

    public override void init(PBMessage message)
    {
        var msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBRoomInfoResponse)) as PBRoomInfoResponse;
        CMD = msg.Cmd;
        room_info = PBConvertor.ToModel(msg.RoomInfo);
    }
}

/// <summary>
/// Encodes joining a robot room: the integer roomID and CMD fill a PBJoinRobotRoomRequest, whose
/// serialized bytes are carried as Content of a PBMessage with the same Cmd.
/// </summary>
public class RequestJoinRobotRoomData : RequestData
{
    public int roomID;

    public RequestJoinRobotRoomData()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBJoinRobotRoomRequest pBCreateRoomRequest = new Protobuf.PBJoinRobotRoomRequest();

        pBCreateRoomRequest.Cmd = this.CMD;

        pBCreateRoomRequest.RoomId = roomID;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(pBCreateRoomRequest);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

/// <summary>
/// Serializes the integer roomid and CMD into a PBLevelRobotRoomRequest, nests those bytes as
/// Content of a CMD-tagged PBMessage, and returns the envelope's encoding.
/// </summary>
public class RequestLevelRobotRoom : RequestData
{
    public int roomid;

    public RequestLevelRobotRoom()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBLevelRobotRoomRequest request = new Protobuf.PBLevelRobotRoomRequest();


        request.Cmd = this.CMD;

        request.RoomId = roomid;


        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }


}

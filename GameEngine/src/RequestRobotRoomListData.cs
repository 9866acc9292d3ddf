/// <summary>
/// Encodes a robot room list request: a PBRobotRoomListRequest holding only CMD is serialized into
/// Content of a PBMessage with the same Cmd.
/// </summary>
public class RequestRobotRoomListData : RequestData
{

    public RequestRobotRoomListData()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBRobotRoomListRequest request = new Protobuf.PBRobotRoomListRequest();

        request.Cmd = this.CMD;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);

        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

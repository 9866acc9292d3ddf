/*
 * Encodes a kick from a prepare room: roomId and beKicked, both plain strings, go into a
 * PBKickFromPrepareRoomRequest together with CMD.
 */
using Protobuf;

public class RequestKickFromPrepareRoomData : RequestData
{
    public string roomId;
    public string beKicked;

    public RequestKickFromPrepareRoomData()
        : base()
    {
    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBKickFromPrepareRoomRequest pBKickFromPrepareRoomRequest = new Protobuf.PBKickFromPrepareRoomRequest();

        pBKickFromPrepareRoomRequest.Cmd = this.CMD;

        pBKickFromPrepareRoomRequest.RoomId = roomId;
        pBKickFromPrepareRoomRequest.BeKicked = beKicked;

        // Both fields are set before this point because Content receives a byte array; later
        // assignments to the inner request would not be sent.
        pbmessage.Content = ProtoBufUtility.ObjectToBytes(pBKickFromPrepareRoomRequest);

        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

/*
 * Encodes joining a game by name: roomName is sent as GameName in a PBJoinGameRequest, which is
 * serialized into Content of a PBMessage tagged with CMD.
 */
using Protobuf;

public class RequestJoinRoomData : RequestData
{
    public string roomName;

    public RequestJoinRoomData()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBJoinGameRequest pBCreateRoomRequest = new Protobuf.PBJoinGameRequest();

        pBCreateRoomRequest.Cmd = this.CMD;

        pBCreateRoomRequest.GameName = roomName;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(pBCreateRoomRequest);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

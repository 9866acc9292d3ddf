/*
 * Encodes leaving a game: a PBLeaveGameRequest carrying only CMD is serialized and placed as
 * Content of a PBMessage with the same Cmd, whose bytes are returned.
 */
using Protobuf;

public class RequestLeftRoomData : RequestData
{
    public RequestLeftRoomData()
        : base()
    {

    }

    public override byte[] toPBData()
    {
        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBLeaveGameRequest pBLeaveGameRequest = new Protobuf.PBLeaveGameRequest();


        pBLeaveGameRequest.Cmd = this.CMD;


        pbmessage.Content = ProtoBufUtility.ObjectToBytes(pBLeaveGameRequest);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

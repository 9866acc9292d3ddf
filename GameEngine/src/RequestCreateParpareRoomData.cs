/*
 * Encodes creation of a prepare room from mapId, gameSize and gameMode, nesting a
 * PBCreatePrepareRoomRequest's bytes as Content in a CMD-tagged PBMessage.
 */
using System;
using Protobuf;

public class RequestCreateParpareRoomData : RequestData
{
    public string mapId;
    public int gameSize;

    public int gameMode;

    public RequestCreateParpareRoomData()
        : base()
    {

    }

    public override byte[] toPBData()
    {
        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBCreatePrepareRoomRequest request = new Protobuf.PBCreatePrepareRoomRequest();

        request.Cmd = this.CMD;

        request.MapId = mapId;
        request.GameSize = gameSize;
        // gameMode is sent in the Type field; the message has no field named after the mode.
        request.Type = gameMode;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

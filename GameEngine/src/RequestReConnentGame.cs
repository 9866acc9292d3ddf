/*
 * Encodes a reconnect request: a PBReconnectGameRequest carrying only CMD is serialized into the
 * Content of a PBMessage whose Cmd is CMD, and that envelope is returned encoded.
 */
using UnityEngine;

public class RequestReConnentGame : RequestData
{
    public RequestReConnentGame()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = CMD;

        Protobuf.PBReconnectGameRequest request = new Protobuf.PBReconnectGameRequest();

        request.Cmd = CMD;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);

        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

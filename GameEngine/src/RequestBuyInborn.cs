/*
 * Encodes an inborn refresh: id becomes InbornId and type becomes Type in a
 * PBRefreshInbornRequest, which is serialized into Content of a CMD-tagged PBMessage.
 */
using UnityEngine;

public class RequestBuyInborn : RequestData {
    public string id;

    public int type;

    public RequestBuyInborn()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBRefreshInbornRequest request = new Protobuf.PBRefreshInbornRequest();

        request.InbornId = id;

        request.Type = type;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

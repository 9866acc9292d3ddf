/*
 * Encodes an icon change: the head string is sent as Icon in a PBUpdateIconRequest, which is
 * serialized into the Content of a PBMessage tagged with CMD.
 */
using Protobuf;
using UnityEngine;

public class RequestChangeHead : RequestData {
    public string head;

    public RequestChangeHead()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBUpdateIconRequest request = new Protobuf.PBUpdateIconRequest();


        request.Cmd = this.CMD;

        request.Icon = head;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

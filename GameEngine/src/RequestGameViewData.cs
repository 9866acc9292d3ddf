/*
 * Packs Name and CMD into a PBGameViewRequest, then wraps its serialized bytes as Content of a
 * PBMessage with the same Cmd and returns that encoding.
 */
using Protobuf;

public class RequestGameViewData : RequestData
{
    public string Name;

    public RequestGameViewData()
        : base()
    {

    }

    public override byte[] toPBData()
    {
        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBGameViewRequest request = new Protobuf.PBGameViewRequest();

        request.Cmd = this.CMD;

        request.Name = Name;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);

        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

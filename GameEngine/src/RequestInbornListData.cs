/*
 * Serializes a PBInbornListRequest carrying only CMD, nests it as Content in a PBMessage tagged
 * with CMD, and returns the encoded envelope.
 */
using Protobuf;

public class RequestInbornListData: RequestData
{

    public RequestInbornListData()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBInbornListRequest request = new Protobuf.PBInbornListRequest();


        request.Cmd = this.CMD;
        

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

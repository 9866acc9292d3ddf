/*
 * Serializes a PBCancelOfflineMatchRequest that carries only CMD, nests those bytes as Content in
 * a PBMessage with the same Cmd, and returns the encoded envelope.
 */
using Protobuf;

/// <summary>
/// 请求退出匹配.
/// </summary>
public class RequestCancelOfflineMatch : RequestData
{

    public RequestCancelOfflineMatch()
        : base()
    {

    }

    public override byte[] toPBData()
    {
        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;
        Protobuf.PBCancelOfflineMatchRequest request = new Protobuf.PBCancelOfflineMatchRequest();
        request.Cmd = this.CMD;
        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

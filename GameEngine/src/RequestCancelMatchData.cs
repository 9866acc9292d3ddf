/*
 * Serializes a PBCancelMatchRequest with no fields set as the Content of a PBMessage whose Cmd is
 * CMD, and returns the envelope's bytes.
 */
using Protobuf;

/// <summary>
/// 请求退出匹配.
/// </summary>
public class RequestCancelMatchData : RequestData
{

    public RequestCancelMatchData()
        : base()
    {

    }

    public override byte[] toPBData()
    {
        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;
        Protobuf.PBCancelMatchRequest request = new Protobuf.PBCancelMatchRequest();
        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

/*
 * Serializes gameId and CMD into a PBFightAllInfoRequest, places those bytes as Content of a
 * PBMessage with the same Cmd, and returns the encoded envelope.
 */
using Protobuf;

/// <summary>
/// 详细战绩
/// </summary>
public class RequestFightAllInfoData : RequestData
{
    public string gameId;

    public RequestFightAllInfoData()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBFightAllInfoRequest request = new Protobuf.PBFightAllInfoRequest();

        request.Cmd = this.CMD;

        request.GameId = gameId;



        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

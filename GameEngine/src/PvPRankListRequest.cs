/// <summary>
/// Serializes a ranking-list request: the inner PBRankingListRequest carries only CMD, is encoded
/// into the PBMessage envelope's Content, and the envelope's bytes are returned.
/// </summary>
public class PvPRankListRequest : RequestData
{
    public PvPRankListRequest()
    {

    }

    public override byte[] toPBData()
    {
        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;
        Protobuf.PBRankingListRequest request = new Protobuf.PBRankingListRequest();
        request.Cmd = this.CMD;
        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

/*
 * Serializes a paged query for uid: page and uid fill a PBFightSimpleInfoListRequest, which is
 * wrapped as Content of a CMD-tagged PBMessage.
 */
using Protobuf;

/// <summary>
/// 简要战绩列表
/// </summary>
public class RequestFightSimpleInfoData : RequestData
{
    public int page;
    public string uid;

    public RequestFightSimpleInfoData()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBFightSimpleInfoListRequest request = new Protobuf.PBFightSimpleInfoListRequest();

        request.Cmd = this.CMD;

        // The page number goes into the field named Pag, sent unchanged.
        request.Pag = page;
        request.Uid = uid;


        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

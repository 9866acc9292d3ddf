/// <summary>
/// Encodes a hero list request: a PBHeroListRequest carrying only CMD is serialized into Content of
/// a PBMessage whose Cmd is also CMD.
/// </summary>
public class RequestHeroListData: RequestData
{

    public RequestHeroListData()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBHeroListRequest request = new Protobuf.PBHeroListRequest();

        request.Cmd = this.CMD;




        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }

}

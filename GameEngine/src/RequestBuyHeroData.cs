/// <summary>
/// Encodes a hero purchase: heroName goes into a PBBuyHeroRequest, whose serialized bytes are
/// carried as Content of a PBMessage whose Cmd is CMD.
/// </summary>
public class RequestBuyHeroData : RequestData
{
    public string heroName;

    public RequestBuyHeroData() : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBBuyHeroRequest request = new Protobuf.PBBuyHeroRequest();


        request.HeroName = heroName;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

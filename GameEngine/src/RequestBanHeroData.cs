/// <summary>
/// Packs a hero ban: heroName and CMD fill a PBBanHeroRequest, and its serialized bytes become the
/// Content of the PBMessage that is returned serialized.
/// </summary>
public class RequestBanHeroData : RequestData
{
    public string heroName;

    public RequestBanHeroData() : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBBanHeroRequest request = new Protobuf.PBBanHeroRequest();


        request.Cmd = this.CMD;

        request.HeroName = heroName;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}

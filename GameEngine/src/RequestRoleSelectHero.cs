/// <summary>
/// Serializes a hero selection. The hero string and command number go into a PBSelectHeroRequest,
/// whose bytes become the Content of the outer PBMessage.
/// </summary>
public class RequestRoleSelectHero : RequestData
{

    public string hero;


    public RequestRoleSelectHero()
    {

    }


    public override byte[] toPBData()
    {
        Protobuf.PBMessage mesage = new Protobuf.PBMessage();
        mesage.Cmd = this.CMD;
        Protobuf.PBSelectHeroRequest request = new Protobuf.PBSelectHeroRequest();
        request.Cmd = this.CMD;
        request.Hero = hero;
        mesage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(mesage);
    }
}

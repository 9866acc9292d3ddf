/// <summary>
/// Serializes a skin choice. The skinId and the command number go into a PBSelectSkinRequest, whose
/// bytes are nested as the Content of a PBMessage.
/// </summary>
public class RequestSelectHeroSkin : RequestData
{
    public string skinId;

    public RequestSelectHeroSkin() { }

    public override byte[] toPBData()
    {
        Protobuf.PBMessage mesage = new Protobuf.PBMessage();
        mesage.Cmd = this.CMD;
        Protobuf.PBSelectSkinRequest request = new Protobuf.PBSelectSkinRequest();
        request.Cmd = this.CMD;
        request.SkinId = skinId;
        mesage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(mesage);
    }
}

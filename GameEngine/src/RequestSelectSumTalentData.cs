/// <summary>
/// Serializes a talent choice. The talentId is sent as the InbornId of a PBSelectInbornRequest,
/// whose bytes become the Content of a PBMessage with the command number.
/// </summary>
public class RequestSelectSumTalentData : RequestData
{

    public string talentId;


    public RequestSelectSumTalentData()
    {

    }


    public override byte[] toPBData()
    {
        Protobuf.PBMessage mesage = new Protobuf.PBMessage();
        mesage.Cmd = this.CMD;
        Protobuf.PBSelectInbornRequest request = new Protobuf.PBSelectInbornRequest();
        request.Cmd = this.CMD;
        request.InbornId = talentId;
        mesage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(mesage);
    }

}

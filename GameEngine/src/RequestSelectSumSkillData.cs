/// <summary>
/// Serializes a summoner skill choice. The index, skill id and command number go into a
/// PBSelectSumSkillRequest, which is nested as the Content bytes of a PBMessage.
/// </summary>
public class RequestSelectSumSkillData : RequestData
{

    public int index;
    public string skillId;


    public RequestSelectSumSkillData()
    {

    }


    public override byte[] toPBData()
    {
        Protobuf.PBMessage mesage = new Protobuf.PBMessage();
        mesage.Cmd = this.CMD;
        Protobuf.PBSelectSumSkillRequest request = new Protobuf.PBSelectSumSkillRequest();
        request.Cmd = this.CMD;
        request.Index = index;
        request.SkillId = skillId;
        mesage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(mesage);
    }

}

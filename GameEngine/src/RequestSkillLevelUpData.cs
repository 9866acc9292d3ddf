/// <summary>
/// Encodes a skill level-up: f_name and skillid, with CMD, fill a PBSkillLevelUpRequest whose
/// serialized bytes become Content of a PBMessage tagged with CMD.
/// </summary>
public class RequestSkillLevelUpData : RequestData
{
    public string f_name;

    public string skillid;


    public RequestSkillLevelUpData() : base()
    {

	}

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBSkillLevelUpRequest request = new Protobuf.PBSkillLevelUpRequest();


        request.Cmd = this.CMD;
        request.FName = f_name;
        request.Skillid = skillid;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
	}
}

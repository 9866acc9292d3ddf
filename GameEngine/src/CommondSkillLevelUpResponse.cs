/*
 * Decodes a skill level-up message into the skill id, the owning object's name and the Level
 * value, with CMD taken from the decoded body.
 */
using Protobuf;



public class CommondSkillLevelUpResponse : CommondData
{
    public string Skillid;
    public string FName;
    public int Level;
    public CommondSkillLevelUpResponse() { }

    public override void init(PBMessage message)
    {
        PBSkillLevelUpResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBSkillLevelUpResponse)) as PBSkillLevelUpResponse;
        CMD = response.Cmd;
        Skillid = response.Skillid;
        FName = response.FName;
        Level = response.Level;
    }
}

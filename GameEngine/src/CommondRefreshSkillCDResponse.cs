/*
 * Decodes a skill cooldown refresh into the owner's name, the skill id and the Cd value, with CMD
 * taken from the decoded body.
 */
using Protobuf;
using UnityEngine;



public class CommondRefreshSkillCDResponse : CommondData
{
    public string Name;
    public string SkillId;
    public int Cd;
    public CommondRefreshSkillCDResponse() { }
    public override void init(PBMessage message)
    {
        PBRefreshSkillResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBRefreshSkillResponse)) as PBRefreshSkillResponse;
        CMD = response.Cmd;
        Name = response.Name;
        SkillId = response.SkillId;
        Cd = response.Cd;
    }
}

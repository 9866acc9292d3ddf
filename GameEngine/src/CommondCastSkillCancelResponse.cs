/*
 * Decodes a cast-skill-cancel message into the caster name, the skill id and a cooldown value Cd,
 * taking CMD from the decoded body rather than the outer message.
 */
using Protobuf;
using UnityEngine;



public class CommondCastSkillCancelResponse : CommondData
{
    public string Name;
    public string SkillId;
    public int Cd;
    public CommondCastSkillCancelResponse() { }
    public override void init(Protobuf.PBMessage message)
    {
        PBCastSkillCancelResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBCastSkillCancelResponse)) as PBCastSkillCancelResponse;
        CMD = response.Cmd;
        Name = response.Name;
        SkillId = response.SkillId;
        Cd = response.Cd;
    }
}

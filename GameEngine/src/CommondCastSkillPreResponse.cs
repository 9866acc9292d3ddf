/*
 * Decodes the start of a skill cast: caster and target names, skill id, gap, cooldown and attack
 * speed, plus two optional points converted from protobuf into Unity Vector3 values.
 */
using Protobuf;
using UnityEngine;


public class CommondCastSkillPreResponse : CommondData
{
    public string defineAction;
    public string fname;
    public string tname;
    public Vector3 d;
    public string skillid;
    public int gap;
    public int cd;
    public Vector3 targetp;
    public int aspeed;
    public CommondCastSkillPreResponse()
    {

    }


    public override void init(PBMessage message)
    {
        PBCastSkillPreResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBCastSkillPreResponse)) as PBCastSkillPreResponse;
        this.CMD = response.Cmd;
        fname = response.FName;
        tname = response.TName;
        // D and TargetP may be absent. When one is null, the matching field keeps its prior value,
        // which for a new instance is Vector3.zero.
        if (null != response.D)
        {
            d = new Vector3(response.D.X, response.D.Y, response.D.Z);
        }
        skillid = response.SkillId;
        gap = response.Gap;
        cd = response.Cd;

        if (null != response.TargetP)
        {
            targetp = new Vector3(response.TargetP.X, response.TargetP.Y, response.TargetP.Z);
        }
        aspeed = response.Aspeed;
    }
}

/*
 * Holds the result of one attack or skill hit on a target. One of two initData overloads fills it,
 * from either a protobuf effect record or a CommondCastSkillEffectResponse effect.
 */
using System;
using Protobuf;

/// <summary>
/// 攻击效果
/// </summary>
public class AttackHitResponse : CommondData
{
    public String t_name;
    public int lb;
    public int ab;
    public String skill_id;
    public int isCrit;

    /// <summary>
    /// 1.物理 2.魔法
    /// </summary>
    public int hurtType;
    public override void init(PBMessage message)
    {

    }

	public void initData(PBCastSkillEffectResponse.PBEffectData p_data)
	{
		 t_name = p_data.TName;
		 lb = p_data.Lb;
		 ab = p_data.Ab;
		 skill_id = p_data.SkillId;
	}

    /// <summary>
    /// This overload also copies the crit flag and the hurt type.
    /// </summary>
    public void initData(CommondCastSkillEffectResponse.EffectData response)
    { 
        t_name = response.TName;
        lb = response.Lb;
        ab = response.Ab;
        skill_id = response.SkillId;
        isCrit = response.Crit;
        hurtType = response.hurtType;
    }
}

/*
 * Finds every AttackSkillComponent and the AutoSkillComponent in the scene during init and
 * registers this skill operate with each of them; update does no per-frame work.
 */
using UnityEngine;

public class AttackSKillOperate : SkillOperate
{
    private AttackSkillComponent[] components;

    private AutoSkillComponent autoComponent;

    public override void init()
    {
        base.init();
        components = GameObject.FindObjectsOfType(typeof(AttackSkillComponent)) as AttackSkillComponent[];
        if (components != null)
        {
            for (int i = 0; i < components.Length; i++)
            {
                // Each attack skill component gets this operate, so its skill input is requested
                // through the delegates that OperateManager subscribes.
                components[i].registerSkillOperate(this);
            }
        }

        autoComponent = GameObject.FindObjectOfType(typeof(AutoSkillComponent)) as AutoSkillComponent;
        if (autoComponent != null)
        {
            autoComponent.registerSkillOperate(this);
        }
    }

    public override void update()
    {
    }
}

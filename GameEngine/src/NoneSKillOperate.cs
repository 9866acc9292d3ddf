using UnityEngine;

/// <summary>
/// Binds the no-aim skill buttons present at init to this operation; those components issue the
/// requests. Buttons made later are registered by their creator.
/// </summary>
public class NoneSKillOperate : SkillOperate
{
    private NoneSkillComponent[] components;

    public override void init()
    {
        base.init();
        components = GameObject.FindObjectsOfType<NoneSkillComponent>();
        for (int i = 0; i < components.Length; i++)
        {
            components[i].registerSkillOperate(this);
        }
    }
}

using UnityEngine;

/// <summary>
/// Binds the direction skill buttons present at init to this operation; those components issue the
/// requests. Buttons made later are registered by their creator.
/// </summary>
public class DragDirectionSkillOperate : SkillOperate
{
    private DragDirectionSkillComponent[] components;

    public override void init()
    {
        base.init();
        components = GameObject.FindObjectsOfType<DragDirectionSkillComponent>();
        for (int i = 0; i < components.Length; i++)
        {
            components[i].registerSkillOperate(this);
        }
    }
}

using UnityEngine;

/// <summary>
/// Binds the area skill buttons present at init to this operation; those components issue the
/// requests. Buttons made later are registered by their creator.
/// </summary>
public class DragAreaOperate : SkillOperate
{
    private DragAreaComponent[] components;

    public override void init()
    {
        base.init();
        components = GameObject.FindObjectsOfType<DragAreaComponent>();
        for (int i = 0; i < components.Length; i++)
        {
            components[i].registerSkillOperate(this);
        }
    }
}

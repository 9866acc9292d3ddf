using UnityEngine;

/// <summary>
/// Button input for a direction skill: dragging off the button aims an arrow from the hero, and
/// releasing after a drag casts toward it. A plain click is left to the NoneSkillComponent on the
/// same button, which casts along the hero's facing. The area skill's input (DragAreaComponent)
/// takes the same press and drag, with its own marker and cast.
/// </summary>
public class DragDirectionSkillComponent : SkillReleaseComponent
{
    /// <summary>
    /// Screen distance in pixels a drag must pass before it aims.
    /// </summary>
    private const float dragThreshold = 20f;

    protected bool isPressBegin = false;

    protected bool isDragging = false;

    protected Vector2 dragOffset = Vector2.zero;

    protected SkillHelpComponent helpComponent = new SkillHelpComponent();

    protected virtual void Update()
    {
        if (isDragging)
        {
            helpComponent.updatePosition(heroTransform.position, getDragDirection(dragOffset));
        }
    }

    public override void init(string skillid)
    {
        base.init(skillid);
        helpComponent.init(skillid);
        heroTransform = component.ROOTTransform;
        basicData = component.getSkillBasicData(skillid);
    }

    public override void updateBasicData(SkillBasicData p_basicData)
    {
        base.updateBasicData(p_basicData);
        helpComponent.updateSkillData(p_basicData);
    }

    [System.Reflection.Obfuscation(Exclude = true)]
    void OnPress(bool pressed)
    {
        if (operate == null)
            return;

        operate.cameraFollow();
        if (pressed == true)
        {
            isPressBegin = true;
            isDragging = false;
            dragOffset = Vector2.zero;
        }
        else
        {
            isPressBegin = false;
            helpComponent.finish();
            if (isDragging)
            {
                isDragging = false;
                release();
            }
        }
    }

    [System.Reflection.Obfuscation(Exclude = true)]
    void OnDrag(Vector2 delta)
    {
        if (!isPressBegin)
            return;
        dragOffset += delta;
        if (dragOffset.magnitude > dragThreshold)
        {
            isDragging = true;
        }
    }

    /// <summary>
    /// Requests the cast at the point one range ahead of the hero along the aimed direction.
    /// </summary>
    protected virtual void release()
    {
        if (!canRelease())
            return;
        float range = basicData != null ? basicData.range : 1;
        operate.requestSkillDirection(skillid, heroTransform.position + getDragDirection(dragOffset) * range);
    }
}

using UnityEngine;

/// <summary>
/// Button input for an area skill. Dragging moves the aim point out from the hero, a full
/// maxDrag pixels reaching the skill's range, and releasing casts there. A plain click casts on
/// the selected unit, pulled in to the range, or at the hero when nothing is selected. The press
/// and drag are the direction skill's; the marker is the range circle around the hero.
/// </summary>
public class DragAreaComponent : DragDirectionSkillComponent
{
    private const float maxDrag = 100f;

    protected override void Update()
    {
        if (isPressBegin)
        {
            helpComponent.updatePosition(heroTransform.position, Vector3.zero);
        }
    }

    public override void init(string skillid)
    {
        helpComponent = new SkillRangeHelpComponent();
        base.init(skillid);
    }

    protected override void release()
    {
        float length = Mathf.Min(dragOffset.magnitude / maxDrag, 1f) * getRange();
        release(heroTransform.position + getDragDirection(dragOffset) * length);
    }

    public void OnClick()
    {
        if (operate == null)
            return;

        helpComponent.finish();
        Vector3 point = heroTransform.position;
        OperateManager manager = OperateManager.getOperateManager();
        GameObjectComponent targetComponent = manager != null ? manager.getSelectObject() : null;
        if (targetComponent != null && targetComponent.IsAlive)
        {
            Vector3 offset = Utility.getNoHeight(targetComponent.transform.position - point);
            if (offset.magnitude > getRange())
            {
                offset = offset.normalized * getRange();
            }
            point = point + offset;
        }
        release(point);
    }

    private float getRange()
    {
        return basicData != null ? basicData.range : 0;
    }

    private void release(Vector3 point)
    {
        if (canRelease())
        {
            operate.requestSkillAreaPoint(skillid, point);
        }
    }
}

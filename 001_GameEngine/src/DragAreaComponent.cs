using UnityEngine;

/// <summary>
/// Button input for an area skill. Dragging moves the aim point out from the hero, a full
/// maxDrag pixels reaching the skill's range, and releasing casts there. A plain click casts on
/// the selected unit, pulled in to the range, or at the hero when nothing is selected.
/// </summary>
public class DragAreaComponent : SkillReleaseComponent
{
    private const float dragThreshold = 20f;

    private const float maxDrag = 100f;

    private bool isPressBegin = false;

    private bool isDragging = false;

    private Vector2 dragOffset = Vector2.zero;

    SkillHelpComponent helpComponent = new SkillRangeHelpComponent();

    void Update()
    {
        if (isPressBegin)
        {
            helpComponent.updatePosition(heroTransform.position, Vector3.zero);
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
    void OnPress(bool flag)
    {
        if (operate == null)
            return;

        operate.cameraFollow();
        if (flag == true)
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
                float length = Mathf.Min(dragOffset.magnitude / maxDrag, 1f) * getRange();
                release(heroTransform.position + getDragDirection(dragOffset) * length);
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

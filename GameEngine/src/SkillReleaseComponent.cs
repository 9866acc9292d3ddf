using UnityEngine;

/// <summary>
/// Base of the skill button inputs. It holds the local hero, the skill's basic data and status,
/// and the skill operation that turns a release into a request.
/// </summary>
public class SkillReleaseComponent : MonoBehaviour
{
    protected GameObjectComponent component;

    protected SkillBasicData basicData;

    protected string skillid;

    protected SkillStatus status;

    protected SkillOperate operate;

    protected Transform heroTransform;

    public virtual void init(string skillid)
    {
        this.skillid = skillid;
        component = RoomModel.Instance.getComponent(RoomModel.Instance.getPlayerSelfName());
        status = RoomModel.Instance.getSkillStatus(skillid);
    }

    public virtual void updateBasicData(SkillBasicData p_basicData)
    {
        basicData = p_basicData;
    }

    public void registerSkillOperate(SkillOperate p_operate)
    {
        operate = p_operate;
    }

    /// <summary>
    /// The checks TapSkillComponent makes before a cast: level, cooldown, then each cost against
    /// the hero's current values. The first failing check is reported and false returned.
    /// </summary>
    protected bool canRelease()
    {
        // The status object is shared with the hero's property, so it stays current once found.
        if (status == null)
        {
            status = RoomModel.Instance.getSkillStatus(skillid);
        }
        if (status == null || status.level == 0)
        {
            MenuManager.getMenuManager().notHaveSkill();
            return false;
        }
        if (status.cd > 0)
        {
            MenuManager.getMenuManager().skillInCD();
            return false;
        }
        SkillBasicData data = component.getSkillBasicData(skillid);
        if (data != null)
        {
            basicData = data;
        }
        if (basicData == null)
        {
            return true;
        }
        if (basicData.mp > component.property.mp)
        {
            MenuManager.getMenuManager().notEnoughMP();
            return false;
        }
        if (basicData.ep > component.property.ep)
        {
            MenuManager.getMenuManager().notEnoughEnergy();
            return false;
        }
        if (basicData.rp > component.property.rp)
        {
            MenuManager.getMenuManager().notEnoughAngery();
            return false;
        }
        return true;
    }

    /// <summary>
    /// A screen drag (x right, y up) as a flat world direction seen from the main camera, the
    /// same mapping the joystick uses for moves.
    /// </summary>
    protected Vector3 getDragDirection(Vector2 drag)
    {
        Vector3 direction = Camera.main.transform.TransformDirection(new Vector3(drag.x, 0, drag.y));
        direction.y = 0;
        return direction.normalized;
    }
}

using UnityEngine;

/// <summary>
/// Attack button input: a click attacks the selected unit, or when that is missing, dead or not a
/// target of the attack, selects and attacks the nearest enemy in range.
/// </summary>
public class AttackSkillComponent : SkillReleaseComponent
{
    public void OnClick()
    {
        if (operate == null)
            return;

        operate.cameraFollow();
        if (!canRelease())
            return;

        GameObjectComponent targetComponent = findTarget(skillid, component);
        if (targetComponent == null)
        {
            MenuManager.getMenuManager().noSelectedTarget();
            return;
        }
        operate.requestSkillObject(skillid, targetComponent.gameObject);
    }

    /// <summary>
    /// Returns null when nothing can be attacked. A target found near the hero becomes the
    /// selection.
    /// </summary>
    public static GameObjectComponent findTarget(string skillid, GameObjectComponent hero)
    {
        OperateManager manager = OperateManager.getOperateManager();
        if (manager == null)
            return null;
        GameObjectComponent targetComponent = manager.getSelectObject();
        if (targetComponent != null && targetComponent.IsAlive && Utility.isSkillTarget(skillid, targetComponent))
        {
            return targetComponent;
        }
        HeroComponent heroComponent = hero as HeroComponent;
        if (heroComponent == null)
            return null;
        targetComponent = heroComponent.getNearestEnemyAround(skillid);
        if (targetComponent != null)
        {
            manager.selectObj(targetComponent);
        }
        return targetComponent;
    }
}

using UnityEngine;

/// <summary>
/// Keeps attacking while the attack button is held: every autoPeriod seconds of the hold it
/// attacks the target AttackSkillComponent would pick. Failed checks are skipped silently, so a
/// hold does not repeat messages.
/// </summary>
public class AutoSkillComponent : SkillReleaseComponent
{
    private const float autoPeriod = 0.5f;

    private bool isPressBegin = false;

    private float period = 0;

    void Update()
    {
        if (!isPressBegin || operate == null)
            return;

        period -= Time.deltaTime;
        if (period > 0)
            return;
        period = autoPeriod;

        if (status == null)
        {
            status = RoomModel.Instance.getSkillStatus(skillid);
        }
        if (status == null || status.level == 0 || status.cd > 0)
            return;

        GameObjectComponent targetComponent = AttackSkillComponent.findTarget(skillid, component);
        if (targetComponent != null)
        {
            operate.requestSkillObject(skillid, targetComponent.gameObject);
        }
    }

    [System.Reflection.Obfuscation(Exclude = true)]
    void OnPress(bool pressed)
    {
        isPressBegin = pressed;
        period = autoPeriod;
    }
}

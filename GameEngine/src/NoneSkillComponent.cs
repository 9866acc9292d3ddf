using UnityEngine;

/// <summary>
/// Button input for a skill cast without aiming: a click requests it once the checks pass.
/// Holding the button shows the skill's info window instead, and that press casts nothing.
/// </summary>
public class NoneSkillComponent : SkillReleaseComponent
{
    private const float longPressTime = 0.5f;

    private bool isPressBegin = false;

    private bool isLongPress = false;

    private float pressPeriod = 0;

    void Update()
    {
        if (isPressBegin && !isLongPress)
        {
            pressPeriod += Time.deltaTime;
            if (pressPeriod >= longPressTime)
            {
                isLongPress = true;
                ProxySkillInfoWindow.Open(transform, RoomModel.Instance.getPlayerSelfName(), skillid);
                operate.beginLongPress(skillid, transform);
            }
        }
    }

    [System.Reflection.Obfuscation(Exclude = true)]
    void OnPress(bool pressed)
    {
        if (operate == null)
            return;

        if (pressed == true)
        {
            isPressBegin = true;
            isLongPress = false;
            pressPeriod = 0;
        }
        else
        {
            isPressBegin = false;
            // The operate manager closes the info window.
            if (isLongPress)
                operate.endLongPress(skillid, transform);
        }
    }

    [System.Reflection.Obfuscation(Exclude = true)]
    void OnDrag(Vector2 delta)
    {
        // A drag aims a direction skill that shares this button; it is not a hold.
        isPressBegin = false;
    }

    public void OnClick()
    {
        if (operate == null)
            return;

        // The click that ends a hold only closes the window.
        if (isLongPress)
        {
            isLongPress = false;
            return;
        }

        operate.cameraFollow();
        if (canRelease())
        {
            operate.requestSkill(skillid);
        }
    }
}

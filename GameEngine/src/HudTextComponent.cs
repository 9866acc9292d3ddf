/*
 * Wraps one HUDText that follows a target transform. init must run before the other members, as it
 * fetches both required components and sets the font size. isUsing and isSelfUsing report whether
 * the text is still visible, which HudManagerComponent uses to pick pooled entries.
 */
using UnityEngine;
using com.galralor;

[RequireComponent(typeof(UIFollowTarget))]
[RequireComponent(typeof(HUDText))]
public class HudTextComponent : MonoBehaviour
{

    HUDText hudText;
    UIFollowTarget uiFollow;

    public void init(int font)
    {
        this.hudText = this.GetComponent<HUDText>();
        this.uiFollow = this.GetComponent<UIFollowTarget>();
        hudText.fontSize = font;
    }

    public void showHudText(Transform targetTs, string content, Color color, float stayDuration, int depth = 1)
    {
        // A null target is logged and the text is dropped.
        if (targetTs == null)
        {
            GenexLogger.LogError("targetTs is null " + this.name);
            return;
        }
        if (hudText != null)
        {
            if (!this.uiFollow.enabled)
            {
                this.uiFollow.enabled = true;
            }
            this.uiFollow.target = targetTs;
            hudText.Add(content, color, stayDuration, depth);
        }
    }



    public bool isSelfUsing(Transform ts)
    {
        return hudText.isVisible && uiFollow.target == ts;
    }

    public bool isUsing
    {
        get
        {
            return hudText.isVisible;
        }
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}

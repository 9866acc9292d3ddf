/*
 * Shows a skill icon with a fill mask that drains as a cooldown runs down. init sets the icon and
 * clears the mask, updateCD starts a countdown, and Update lowers the fill each frame until it
 * reaches zero.
 */
using UnityEngine;
using com.galralor;

public class LookSkillItemCDUI : MonoBehaviour
{

    public UITexture iconTexture;

    public UISprite SkillMark;    

    private string username;
    private string heroname;

    private string skillid;

    private float currentCD;

    private float FullCD;

    private bool isSkillState = false;

    public void init(SkillResource p_skill)
    {
        Texture tex = Game.assetsComponent.cacheComponent.getImage(p_skill.iconNormal);
        iconTexture.mainTexture = tex;
        skillid = p_skill.name;
        SkillMark.fillAmount = 0;
    }

    /// <summary>
    /// Unlike the SkillResource overload, this one leaves skillid unchanged.
    /// </summary>
    public void init(string iconName)
    {
        Texture tex = Game.assetsComponent.cacheComponent.getImage(iconName);
        iconTexture.mainTexture = tex;
        SkillMark.fillAmount = 0;
    }

    // Use this for initialization
    void Start()
    {
    }

    void OnEnable()
    {
    }

    void OnDisable()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (isSkillState)
        {
            currentCD -= Time.deltaTime;
            // Once the countdown passes zero it is clamped to 0 and stopped, so the fill written
            // below ends at 0.
            if (currentCD <= 0)
            {
                isSkillState = false;
                currentCD = 0;
                SkillMark.fillAmount = 0;
            }
            SkillMark.fillAmount = currentCD / FullCD;
        }
    }

    /// <summary>
    /// 更新冷却时间
    /// </summary>
    /// <param name="cd"></param>
    public void updateCD(float cd)
    {
        // cd is in milliseconds; 3000 gives FullCD 3 s, and after 1.5 s Update sets the fill to
        // 1.5 / 3 = 0.5.
        FullCD = cd / 1000.0f;
        currentCD = FullCD;
        isSkillState = true;
        GenexLogger.LogError(" -------  :" + (FullCD));
    }
}

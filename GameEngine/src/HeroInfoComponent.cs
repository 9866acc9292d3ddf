/*
 * Shows the local player's hp, mana, level and gold in the hero info panel. Update polls RoomModel
 * through UpdataHeroInfo each time perTime runs out: first after its inspector value, then every
 * half second. Each bar setter writes current divided by total to a slider, and looks the slider
 * up among the children by name if its field is empty. The fight info button toggles a popup that
 * is loaded once and then shown or hidden by scale.
 */
using UnityEngine;
using com.galralor;

public class HeroInfoComponent : MonoBehaviour
{
    const string FightName = "UI/FightPanelObj/HeadPopInfo/HeadPopInfo";

    public UITexture heroIcon;

    private Transform myTransform;

    public UILabel goldLable;
    public UILabel levelLable;
    public UILabel expLable;

    public UISlider xpSlider;
    public UISlider bloodSlider;
    public UISlider magicSlider;

    public UIButton goleBoxBtn;
    public UIButton fightInfoBtn;

    private GameObject fightInfoPopObj;

    private bool isShowTool = false;

    public float perTime = 1.0f;

    /// <summary>
    /// These are the starting values before the first poll: empty experience, full blood and full
    /// magic.
    /// </summary>
    void Awake()
    {
        myTransform = this.transform;
        xpSlider.value = 0.0f;
        bloodSlider.value = 1.0f;
        magicSlider.value = 1.0f;

    }

    void LateUpdate()
    {

    }

    // Update is called once per frame
    void Update()
    {
        perTime -= Time.deltaTime;
        if (perTime < 0.0f)
        {
            UpdataHeroInfo();
            perTime = 0.5f;
        }
    }

    void OnEnable()
    {
        // The handler is added here and removed in OnDisable, so each enable adds it once.
        EventDelegate.Add(fightInfoBtn.onClick, onOpenFightInfoClick);
    }



    void OnDisable()
    {
        EventDelegate.Remove(fightInfoBtn.onClick, onOpenFightInfoClick);
    }

    public void onOpenFightInfoClick()
    {
        GenexLogger.LogError("Open Fight pop info");
        // The popup is loaded on the first click only; later clicks reuse it.
        if (fightInfoPopObj == null)
        {
            fightInfoPopObj = (GameObject)GameObject.Instantiate(UnityEngine.Resources.Load(FightName));
        }

        // isShowTool tracks the visible state, and scaling to zero hides the popup without
        // deactivating it.
        if (!isShowTool)
        {
            fightInfoPopObj.transform.localScale = Vector3.one;
            isShowTool = true;
        }
        else
        {
            fightInfoPopObj.transform.localScale = Vector3.zero;
            isShowTool = false;
        }

    }

    public void setHeroIcon(Texture2D p_heroIcon)
    {
        if (this.heroIcon != null && p_heroIcon != null)
        {
            this.heroIcon.mainTexture = p_heroIcon;
        }
        else
        {
            GenexLogger.LogError("HeroInfoComponent heroIcon is null or p_heroIcon argument is null . ");
        }
    }

    public void updataBlood(double current, double total)
    {
        // A missing slider is looked up again before writing; if it is still missing, nothing is
        // written. E.g. 300 of 400 gives 0.75.
        if (this.bloodSlider == null)
        {
            this.initAllProgressBar();
        }
        if (this.bloodSlider != null)
        {
            this.bloodSlider.value = (float)(current / total);
        }
    }

    public void updateMagic(double current, double total)
    {
        if (this.magicSlider == null)
        {
            this.initAllProgressBar();
        }
        if (this.magicSlider != null)
        {
            this.magicSlider.value = (float)(current / total);
        }
    }

    public void updateXp(double current, double total)
    {
        if (this.xpSlider == null)
        {
            this.initAllProgressBar();
        }
        if (this.xpSlider != null)
        {
            this.xpSlider.value = (float)(current / total);
        }
    }

    public void UpdateExpLable(float currentexp, float totalexp)
    {
        if (this.expLable != null)
        {
            // Both values get two decimals, e.g. 12.5 and 100 show 12.50/100.00.
            this.expLable.text = currentexp.ToString("f2") + "/" + totalexp.ToString("f2");

        }
    }

    public void resetXpSlider()
    {
        if (this.xpSlider != null)
        {
            this.xpSlider.value = 0;
        }
    }

    public void updateLevel(int level)
    {
        if (this.levelLable != null)
        {
            this.levelLable.text = level.ToString();
        }
    }

    public void updateGold(double num)
    {
        if (this.goldLable != null)
        {
            this.goldLable.text = num.ToString();
        }
    }

    public void initAllProgressBar()
    {
        // Child sliders are matched by object name. GetComponentsInChildren also checks this
        // object and, by default, only active ones, and a later match with the same name replaces
        // an earlier one.
        UISlider[] sliders = myTransform.GetComponentsInChildren<UISlider>();
        foreach (UISlider aslider in sliders)
        {
            if (aslider == null)
            {
                continue;
            }
            if (aslider.name.Equals("blood"))
            {
                this.bloodSlider = aslider;
            }

            if (aslider.name.Equals("experience"))
            {
                this.xpSlider = aslider;
            }
            if (aslider.name.Equals("magic"))
            {
                this.magicSlider = aslider;
            }

        }

    }

    public void UpdataHeroInfo()
    {
        string targetName = RoomModel.Instance.getPlayerSelfName();
        GameObjectProperty property = RoomModel.Instance.getProperty(targetName);
        GameObjectProperty originalProperty = RoomModel.Instance.getOriginalProperty(targetName);

        // If either property is missing, a warning is logged and the whole refresh is skipped.
        if (property == null || originalProperty == null)
        {
            GenexLogger.LogWarning("update hero info panel,property date or originalProperty is null,please check date");
            return;
        }
        // The experience slider and label are not touched by this poll.
        this.updataBlood(property.hp, originalProperty.hp);
        this.updateMagic(property.mp, originalProperty.mp);
        this.updateLevel(property.level);
        this.updateGold(property.gold);
    }
}

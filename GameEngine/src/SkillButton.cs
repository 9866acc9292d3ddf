/*
 * Drives one skill button in a match HUD. The `init` overloads look up the owner's component, the
 * shared skill status and the skill's basic data from `RoomModel`. After that, `Update` polls
 * every 0.1 seconds to redraw the level text, the cooldown overlay and the seconds countdown. The
 * overlay is forced full when the skill is locked, short on a resource or silenced. The
 * resource-based `init` also attaches an input component chosen by release type, and the remaining
 * methods handle the pulsing level-up button, the level-up request and the death and revive icon
 * states.
 */
using UnityEngine;

public class SkillButton : MonoBehaviour {

    /// <summary>
    /// Source of mp, rp, ep and the silence check read by `checkStatus`; while it or `status` is
    /// null, no refresh happens.
    /// </summary>
    private GameObjectComponent ownerComponent;

    public UILabel countText;
    public UILabel levelText;
    public UISprite cdSlider;
    public UITexture icon;
    public UIButton levelUpBtn;
    public UISprite levelBg;//技能右下角背景圈 
    public UISprite levelFrameBg;//技能右下角背景圈外面的一圈 

    public UISprite Back;
    public UISprite BeiDong;
    public UISprite allSkillBG;

    public Transform topNode;
    public Transform leftNode;

    /// <summary>
    /// These three textures are picked by the `State` setter; the texture-based `init` sets enable
    /// and click to the same texture.
    /// </summary>
    private Texture disableTexture;
    private Texture enableTexture;
    private Texture clickTexture;

    private string skillid;
    private SkillBasicData basicData;
    /// <summary>
    /// Shared status object from `RoomModel`; `checkStatus` writes `fullcd` into it as well as
    /// reading it.
    /// </summary>
    private SkillStatus status;

    /// <summary>
    /// Kept in seconds and changed only through the `Count` setter.
    /// </summary>
    private float fullCD = 0;
    private float leftCD = 0;

    public enum BtnState
    {
        enable,
        click,
        disable
    }

    private BtnState state;

    private int level =1;

    private SkillBasicData[] basics;

    private bool isPassive;
    private bool launch = false;
    /// <summary>
    /// Seconds left until the next `checkStatus` call.
    /// </summary>
    private float period = 0.1f;

    // Use this for initialization
    void Start () {
    
    }
    
    // Update is called once per frame
    void Update () {

        // Throttles the UI refresh to about ten times per second instead of every frame.
        period -= Time.deltaTime;
        if (period <= 0)
        {
            checkStatus();
            // Resets to a fixed 0.1 rather than adding, so any overshoot from a long frame is
            // dropped.
            period = 0.1f;
        }
    }

    private void checkStatus()
    {
        if (this.ownerComponent == null || this.status == null)
        {
            return;
        }
        // True means the skill is usable apart from its cooldown; any failed check below clears it
        // and pins the overlay at full.
        bool specialCD = true;
        if (status.level == 0)//没有解锁 
        {
            this.levelText.text = string.Empty;
            cdSlider.fillAmount = 1;
            return;
        }
        else
        {
            this.levelText.text = status.level.ToString();
        }

        // Each resource check is skipped when `basicData` is null, so missing data never blocks
        // the skill.
        if (basicData != null && specialCD && this.ownerComponent.property.mp < basicData.mp)//技能池资源不够 
        {
            specialCD = false;
        }

        if (basicData != null && specialCD && this.ownerComponent.property.rp < basicData.rp)
        {
            specialCD = false;
        }

        if (basicData != null && specialCD && this.ownerComponent.property.ep < basicData.ep)
        {
            specialCD = false;
        }
        if (ownerComponent.isSkillLimit())//此人技能被沉默 
        {
            specialCD = false;
        }

        if (status.cd > 0)
        {
            // The first positive cd seen becomes the full length, so the fill ratio starts at 1
            // and shrinks; with fullcd 5000, a later cd of 2500 gives fill 0.5.
            if (status.fullcd == 0)
            {
                status.fullcd = status.cd;
            }

            if (!specialCD)
            {
                cdSlider.fillAmount = 1;
            }
            else
            {
                cdSlider.fillAmount = 1.0f * status.cd / status.fullcd;
            }

            // cd is divided by 1000 and 0.5 is added before rounding, so a cd of 2500 shows 3 and
            // a cd of 100 shows 1, and the label stays nonzero while cd is positive.
            countText.text = Mathf.RoundToInt(status.cd/1000.0f+0.5f).ToString();
        }
        else
        {
            if (!specialCD)
            {
                cdSlider.fillAmount = 1;
            }
            else
            {
                // The cooldown is over and the skill is usable, so the overlay is cleared.
                cdSlider.fillAmount = 0;
            }
            countText.text = string.Empty;
        }
    }

    /// <summary>
    /// Marks the button passive and tolerates a null status, in which case `Count` and `level` keep
    /// their current values.
    /// </summary>
    public void init(Texture p_normalTexture, string p_skillid, string p_ownername)
    {
        this.skillid = p_skillid;
        this.enableTexture = p_normalTexture;
        this.clickTexture = p_normalTexture;
        this.icon.mainTexture = p_normalTexture;
        isPassive = true;
        cdSlider.enabled = true;
        cdSlider.fillAmount = 0;
        // Applies the enable texture set two lines above.
        this.State = BtnState.enable;
        this.countText.enabled = true;
        this.levelText.enabled = false;
        this.levelUpBtn.gameObject.SetActive(false);
        this.levelBg.enabled = false;
        ownerComponent = RoomModel.Instance.getComponent(p_ownername);
        status = RoomModel.Instance.getSkillStatus(this.skillid);
        if (status != null)
        {
            Count = status.cd;
            level = status.level;
        }
        this.countText.text = string.Empty;

        Back.gameObject.SetActive(true);
        BeiDong.gameObject.SetActive(false);
        // Basic data is looked up under the local player's name, not `p_ownername`.
        basicData = RoomModel.Instance.getSkillBasicData(RoomModel.Instance.getPlayerSelfName(), skillid);

    }

    /// <summary>
    /// Unlike the other `init`, this one uses `status` and `basicData` without null checks, so both
    /// must exist for the skill.
    /// </summary>
    public void init(string p_ownername, SkillResource resource, bool AllSkill = false)
    {
        this.disableTexture = Game.assetsComponent.cacheComponent.getImage(resource.iconDisable);
        this.enableTexture = Game.assetsComponent.cacheComponent.getImage(resource.iconNormal);
        this.clickTexture = Game.assetsComponent.cacheComponent.getImage(resource.iconClick);

        skillid = resource.name;
        // Gives each button its own new material instance.
        icon.material = new Material(Shader.Find("Unlit/Transparent"));

        ownerComponent = RoomModel.Instance.getComponent(p_ownername);
        status = RoomModel.Instance.getSkillStatus(this.skillid);
        Count = status.cd;
        level = status.level;
        this.countText.text = string.Empty;
        if (AllSkill)
        {
            Back.gameObject.SetActive(false);
            allSkillBG.gameObject.SetActive(true);
        }
        this.levelUpBtn.gameObject.SetActive(false);
        basicData = RoomModel.Instance.getSkillBasicData(RoomModel.Instance.getPlayerSelfName(), skillid);
        // `release` is compared with four constants, and each match adds its input component; a
        // value matching none adds no input handling.
        if (Constant.SkillDirectionRelease.Equals(basicData.release))//技能具有方向性 
        {
            DragDirectionSkillComponent comp = gameObject.AddComponent<DragDirectionSkillComponent>();
            comp.init(skillid);
            comp.updateBasicData(basicData);
        }
        if (Constant.SkillAreaRelease.Equals(basicData.release))//指向性技能 
        {
            DragAreaComponent comp = gameObject.AddComponent<DragAreaComponent>();
            comp.init(skillid);
            comp.updateBasicData(basicData);
        }
        if (Constant.SkillClickRelease.Equals(basicData.release))
        {
            TapSkillComponent comp = gameObject.AddComponent<TapSkillComponent>();
            comp.init(skillid);
            comp.updateBasicData(basicData);
        }
        if (Constant.SkillNoneRelease.Equals(basicData.release))
        {
            NoneSkillComponent comp = gameObject.AddComponent<NoneSkillComponent>();
            comp.init(skillid);
            comp.updateBasicData(basicData);
        }

        // Skills usable while dead start disabled, and `setDieBtnState` and `setReviveBtnState`
        // switch them later.
        if (basicData.releaseDead == 1)//死亡可用 
        {
            State = BtnState.disable;
        }
        else
        {
            State = BtnState.enable;
        }
    }


    public void initPassiveSkill()
    {
    }

    public void setLevelEnable(bool state)
    {

        // Toggles only when both widgets are assigned.
        if (this.levelText != null && this.levelBg != null)
        {
            this.levelText.enabled = state;
            this.levelBg.enabled = state;
        }
    }

    public void updateSkillPoint(int heroLevel,int point)
    {
        // With no skill points, the level-up button is hidden and nothing else is checked.
        if (point <= 0)
        {
            if (this.levelUpBtn.gameObject.activeSelf)
            {
				this.levelUpBtn.gameObject.SetActive(false);
			}
			return;
		}

		SkillBasicData nextBasic = RoomModel.Instance.getNextSkillBasicData(RoomModel.Instance.getPlayerSelfName(), skillid);
		
		if (nextBasic != null) 
        {
			Properties p = RoomModel.Instance.getFullProperties(PlayerModel.Instance.playerData.Name);
			// The button shows only if a next level exists, the current level is below it and the
			// hero level meets its `hLevel`.
			if (status.level < nextBasic.level && nextBasic.hLevel <= heroLevel)
            {
				// The tween starts only on the transition to visible, so repeated calls don't
				// stack tweens.
				if (!this.levelUpBtn.gameObject.activeSelf)
                {
                    this.levelUpBtn.gameObject.SetActive(true);
                    launch = true;
                    // Ping-pongs the frame alpha between 0.3 and 1 every half second through
                    // `OnFrameAlphaUpdate`.
                    LeanTween.value(this.levelUpBtn.gameObject, OnFrameAlphaUpdate, .3f, 1f, .5f).setLoopPingPong();
				}
			}
            else
            {
                this.levelUpBtn.gameObject.SetActive(false);
			}
		} 
        else
        {
            this.levelUpBtn.gameObject.SetActive(false);
		}
	}

    /// <summary>
    /// Takes milliseconds and stores seconds, and only when the new value exceeds `leftCD`; from 0,
    /// setting 8000 gives `fullCD` and `leftCD` of 8.
    /// </summary>
    public float Count
    {
        set
        {
            if (leftCD < value)
            {
                fullCD = value/1000.0f;
                leftCD = fullCD;
            }
        }
        get
        {
            return leftCD;
        }
    }

    public BtnState State
    {
        get
        {
            return state;
        }
        // Stores the state and swaps the icon texture to match.
        set
        {
            state = value;
            switch (state)
            {
                case BtnState.enable:
                    icon.mainTexture = enableTexture;
                    break;
                case BtnState.click:
                    icon.mainTexture = clickTexture;
                    break;
                case BtnState.disable:
                    icon.mainTexture = disableTexture;
                    break;
            }
        }
    }

    public void levelUpBtnOnClick()
    {
        // Sends the level-up request for the local player and this skill.
        RoomRequestHandler.requestSkillLevelup(RoomModel.Instance.getPlayerSelfName(), skillid);
        Game.audioComponent.playButtonClickSound();
    }

    public bool isShareSkill()
    {
        // Linear scan of the self hero's selected skills; a null array yields false.
        string[] sharedSkills = RoomModel.Instance.getSelfHero().selectedSkills;
        if (sharedSkills != null)
        {
            for (int i = 0; i < sharedSkills.Length; i++)
            {
                if (this.skillid.Equals(sharedSkills[i]))
                {
                    return true;
                }
            }
        }
        return false;
    }

    public bool isHeroSkill()
    {
        // Checks only the hero config skill entries at indices 1 to 3, so the entry at index 0
        // never matches.
        HeroInfoConfig heroCfg = Game.assetsComponent.getHeroConfig(RoomModel.Instance.getSelfHero().heroID);
        SkillBasicData initialBasic = RoomModel.Instance.getSkillBasicData(RoomModel.Instance.getSelfPlayer().name, heroCfg.skills[1].name);
        if (string.Compare(skillid, heroCfg.skills[1].name) == 0)
        {
            return true;
        }
        if (string.Compare(skillid, heroCfg.skills[2].name) == 0)
        {
            return true;
        }
        if (string.Compare(skillid, heroCfg.skills[3].name) == 0)
        {
            return true;
        }
        return false;
    }

    public bool isPassiveSkill()
    {
		// Set true only by the texture-based `init`.
		return isPassive;
    }

    public void setDieBtnState()
    {
        // Looks up fresh basic data rather than using the cached field.
        SkillBasicData basicData = RoomModel.Instance.getSkillBasicData(RoomModel.Instance.getPlayerSelfName(), skillid);
        if (basicData != null && basicData.releaseDead == 1)//死亡可用 
        {
            // A dead player's usable skill shows the click texture and hides the cooldown overlay.
            State = BtnState.click;
            cdSlider.enabled = false;
        }
    }
    public void setReviveBtnState()
    {
        SkillBasicData basicData = RoomModel.Instance.getSkillBasicData(RoomModel.Instance.getPlayerSelfName(), skillid);
        if (basicData != null && basicData.releaseDead == 1)//死亡可用 
        {
            // Returns a death-usable skill to the disabled texture with a full, visible overlay.
            State = BtnState.disable;
            cdSlider.fillAmount = 1;
            cdSlider.enabled = true;
        }
    }

    /// <summary>
    /// LeanTween callback that applies each tweened alpha value to the outer frame ring.
    /// </summary>
    void OnFrameAlphaUpdate(float val)
    {
        levelFrameBg.alpha = val;

    }
}

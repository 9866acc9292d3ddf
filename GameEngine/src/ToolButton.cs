/*
 * Drives one on-screen skill button: it shows the skill icon in one of three textures, counts a
 * cooldown down each frame, shows the remaining seconds and the cdSlider fill, and hides the icon
 * once level runs out. One of the two init overloads must run first. It loads the skill's basic
 * data and, by its release mode, adds the matching input components to the same GameObject. After
 * that, Count starts cooldowns and uses up level, while State and the die/revive methods swap the
 * icon texture. Update reads leftCD, fullCD and level every frame, so the setters and the frame
 * loop share all three.
 */
using UnityEngine;

public class ToolButton : MonoBehaviour
{

    public UILabel countText;
    public UILabel levelText;

    public UISprite cdSlider;

    public UISprite levelBorder;

    public UITexture icon;

    private GameObjectComponent ownerComponent;
    private GameObjectProperty ownerProperty;

    private Texture disableTexture = null;

    private Texture enableTexture = null;

    private Texture clickTexture = null;

    private string skillid;

    private SkillBasicData basicData;

    private SkillStatus status;

    /// <summary>
    /// Starts at 1, and each Count assignment takes one off it. At 0 the button shows as spent,
    /// with a full cdSlider and an empty levelText.
    /// </summary>
    private int level = 1;

    /// <summary>
    /// Cooldown length in seconds, kept only as the divisor for the cdSlider fill; it is reset to 0
    /// when the cooldown ends.
    /// </summary>
    private float fullCD;

    /// <summary>
    /// Seconds still to wait. Update counts it down, and it is 0 whenever no cooldown runs.
    /// </summary>
    private float leftCD;

    private SkillBasicData[] basics;

    /// <summary>
    /// Picks which of the three textures State puts on icon.
    /// </summary>
    public enum BtnState
    { enable = 0, click = 1, disable = 2 };

    private BtnState state;

    void Start()
    {

    }

    void Update()
    {
        // While a cooldown runs, the fill is the remaining share and the label rounds up. For
        // example, 1.5 of 3 s gives a fill of 0.5, and 2.3 s left shows 3.
        if (leftCD > 0)
        {
            leftCD -= Time.deltaTime;
            if (leftCD > 0)
            {
                cdSlider.fillAmount = leftCD / fullCD;
                countText.text = Mathf.RoundToInt(leftCD + 0.5f) + "";
            }
            else
            {
                // The frame that crosses zero clears the label and the fill and zeroes both
                // timers, so the next Count compares against 0.
                countText.text = string.Empty;
                cdSlider.fillAmount = 0f;
                fullCD = 0;
                leftCD = 0;
            }
        }
        else
        {
            countText.text = string.Empty;

            // With no cooldown, a spent button (level 0) is fully covered by cdSlider and shows no
            // level; otherwise the level number shows and the fill is cleared.
            if (level == 0)
            {
                levelText.text = string.Empty;
                cdSlider.fillAmount = 1f;
            }
            else
            {
                levelText.text = level.ToString();
                cdSlider.fillAmount = 0f;
            }
        }
    }

    /// <summary>
    /// Counts leftCD down by the frame time just as Update does, but checks level 0 first and does
    /// not reset the timers when the cooldown ends.
    /// </summary>
    private void checkStatus()
    {
        bool inanimal = true;
        if (level == 0)
        {
            levelText.text = string.Empty;
            cdSlider.fillAmount = 1f;
        }
        else
        {
            if (leftCD > 0)
            {
                leftCD -= Time.deltaTime;
                if (leftCD > 0)
                {
                    if (!inanimal)
                    {
                        cdSlider.fillAmount = 1f;
                    }
                    else
                    {
                        cdSlider.fillAmount = leftCD / fullCD;
                    }
                    countText.text = Mathf.RoundToInt(leftCD + 0.5f) + "";
                }
            }
            else
            {

                if (!inanimal)
                {
                    cdSlider.fillAmount = 1f;
                }
                else
                {
                    cdSlider.fillAmount = 0f;
                }
                countText.text = string.Empty;

            }
        }
    }

    /// <summary>
    /// Takes the owner's component and property from RoomModel by name, but loads the skill's basic
    /// data for the local player, not the owner. The release mode then decides which input
    /// components are added. The four checks are independent, so a release value matching none of
    /// the constants adds nothing. No skill operates are registered in this overload.
    /// </summary>
    public void init(string p_ownername, string p_skillid, Texture2D p_normalTexture, Texture2D p_clickTexture)
    {
        this.ownerComponent = RoomModel.Instance.getComponent(p_ownername);
        this.ownerProperty = RoomModel.Instance.getProperty(p_ownername);
        this.skillid = p_skillid;
        this.enableTexture = p_normalTexture;
        this.clickTexture = p_clickTexture;

        basicData = RoomModel.Instance.getSkillBasicData(RoomModel.Instance.getPlayerSelfName(), skillid);

        // Direction release adds a none-release component alongside the drag-direction one, both
        // set up with the same id and data.
        if (Constant.SkillDirectionRelease.Equals(basicData.release))
        {
            DragDirectionSkillComponent directionSkill = gameObject.AddComponent<DragDirectionSkillComponent>() as DragDirectionSkillComponent;
            directionSkill.init(skillid);
            directionSkill.updateBasicData(basicData);

            NoneSkillComponent noneSkill = gameObject.AddComponent<NoneSkillComponent>() as NoneSkillComponent;
            noneSkill.init(skillid);
            noneSkill.updateBasicData(basicData);
        }
        if (Constant.SkillAreaRelease.Equals(basicData.release))
        {
            DragAreaComponent dragSkill = gameObject.AddComponent<DragAreaComponent>() as DragAreaComponent;
            dragSkill.init(skillid);
            dragSkill.updateBasicData(basicData);
        }
        if (Constant.SkillClickRelease.Equals(basicData.release))
        {
            TapSkillComponent tapSkill = gameObject.AddComponent<TapSkillComponent>() as TapSkillComponent;
            tapSkill.init(skillid);
            tapSkill.updateBasicData(basicData);
        }
        if (Constant.SkillNoneRelease.Equals(basicData.release))
        {
            NoneSkillComponent noneSkill = gameObject.AddComponent<NoneSkillComponent>() as NoneSkillComponent;
            noneSkill.init(skillid);
            noneSkill.updateBasicData(basicData);
        }
    }

    /// <summary>
    /// Loads the three icon textures from the asset cache and gives icon its own unlit transparent
    /// material. The Count = 2f line goes through the Count setter: on a fresh button level is 1,
    /// so it drops to 0, is clamped, and icon and border are hidden. The next lines set level back
    /// to 1 and show them again.
    /// </summary>
    public void init(SkillResource resource, SkillBasicData p_basicdata)
    {
        this.disableTexture = Game.assetsComponent.cacheComponent.getImage(resource.iconDisable);
        this.enableTexture = Game.assetsComponent.cacheComponent.getImage(resource.iconNormal);
        this.clickTexture = Game.assetsComponent.cacheComponent.getImage(resource.iconClick);
        this.skillid = resource.name;
        this.icon.material = (Material)new Material(Shader.Find("Unlit/Transparent"));
        this.Count = 2f;
        this.level = 1;
        this.icon.enabled = true;
        this.levelBorder.enabled = true;
        basicData = p_basicdata;
        if (Constant.SkillDirectionRelease.Equals(basicData.release))
        {
            DragDirectionSkillComponent directionSkill = gameObject.AddComponent<DragDirectionSkillComponent>() as DragDirectionSkillComponent;
            directionSkill.init(skillid);
            directionSkill.updateBasicData(basicData);
            // Unlike the other overload, each added component is also given the skill operate of
            // its type from OperateManager.
            SkillOperate operate = OperateManager.getOperateManager().getSkillOperate(typeof(DragDirectionSkillOperate));
            directionSkill.registerSkillOperate(operate);


            NoneSkillComponent noneSkill = gameObject.AddComponent<NoneSkillComponent>() as NoneSkillComponent;
            noneSkill.init(skillid);
            noneSkill.updateBasicData(basicData);
            SkillOperate noneoperate = OperateManager.getOperateManager().getSkillOperate(typeof(NoneSKillOperate));
            noneSkill.registerSkillOperate(noneoperate);
        }
        if (Constant.SkillAreaRelease.Equals(basicData.release))
        {
            DragAreaComponent dragSkill = gameObject.AddComponent<DragAreaComponent>() as DragAreaComponent;
            dragSkill.init(skillid);
            dragSkill.updateBasicData(basicData);
            SkillOperate softoperate = OperateManager.getOperateManager().getSkillOperate(typeof(DragAreaOperate));
            dragSkill.registerSkillOperate(softoperate);
        }
        if (Constant.SkillClickRelease.Equals(basicData.release))
        {
            TapSkillComponent tapSkill = gameObject.AddComponent<TapSkillComponent>() as TapSkillComponent;
            tapSkill.init(skillid);
            tapSkill.updateBasicData(basicData);
            SkillOperate tapoperate = OperateManager.getOperateManager().getSkillOperate(typeof(TapSKillOperate));
            tapSkill.registerSkillOperate(tapoperate);
        }
        if (Constant.SkillNoneRelease.Equals(basicData.release))
        {
            NoneSkillComponent noneSkill = gameObject.AddComponent<NoneSkillComponent>() as NoneSkillComponent;
            noneSkill.init(skillid);
            noneSkill.updateBasicData(basicData);
            SkillOperate noneoperate = OperateManager.getOperateManager().getSkillOperate(typeof(NoneSKillOperate));
            noneSkill.registerSkillOperate(noneoperate);
        }
        // Skills with releaseDead set to 1 start disabled; setDieBtnState and setReviveBtnState
        // later switch them.
        if (basicData.releaseDead == 1)
        {
            this.State = BtnState.disable;
        }
        else
        {
            this.State = BtnState.enable;
        }
    }

    /// <summary>
    /// Nothing happens unless levelText is assigned. A negative point hides icon and border, while
    /// 0 or more shows them, and Update then displays the new level.
    /// </summary>
    public void updateToolBtnPoint(int point)
    {
        if (levelText != null)
        {
            level = point;
            if(level < 0)
            {
                icon.enabled = false;
                levelBorder.enabled = false;
            }
            else
            {
                icon.enabled = true;
                levelBorder.enabled = true;
            }
            
        }
    }

    /// <summary>
    /// Setting Level to a negative value hides only icon and leaves levelBorder as it is.
    /// </summary>
    public int Level
    {
        get
        {
            return level;
        }

        set
        {
            level = value;
            if (level < 0)
            {
                icon.enabled = false;
            }
            else
            {
                icon.enabled = true;
            }
        }
    }

    public float Count
    {
        get
        {
            return leftCD;
        }

        // value is in milliseconds, so 3000 becomes a 3 s cooldown. Each assignment first takes
        // one from level. If that leaves level at 0 or below, level is clamped to 0, icon and
        // border are hidden, and no cooldown starts. A running cooldown is replaced only when
        // leftCD is below value in seconds.
        set
        {
            
            level -= 1;
            if (level > 0)
            {
                if (leftCD < value / 1000f)
                {
                    fullCD = value / 1000;
                    leftCD = fullCD;
                }
            }
            else
            {
                level = 0;
                icon.enabled = false;
                levelBorder.enabled = false;
            }
        }
    }

    /// <summary>
    /// Setting State swaps icon's texture. A texture that the init which ran did not load, such as
    /// disableTexture in the first overload, stays null.
    /// </summary>
    public BtnState State
    {
		get{
			return state;
		}
		set{
			state = value;
			switch (state)
			{
			case BtnState.disable:
				icon.mainTexture = disableTexture;
				break;
            case BtnState.enable:
				icon.mainTexture = enableTexture;
				break;
			case BtnState.click:
				icon.mainTexture = clickTexture;
				break;
			}
		}
    }

    /// <summary>
    /// Only skills whose basic data has releaseDead set to 1 change: their button is enabled on
    /// death and disabled again by setReviveBtnState. Other skills keep their state.
    /// </summary>
    public void setDieBtnState()
    {
        SkillBasicData basic = RoomModel.Instance.getSkillBasicData(RoomModel.Instance.getPlayerSelfName(), skillid);
        if(basic.releaseDead == 1)
        {
            State = BtnState.enable;
        }
    }

    public void setReviveBtnState()
    {
        SkillBasicData basic = RoomModel.Instance.getSkillBasicData(RoomModel.Instance.getPlayerSelfName(), skillid);
        if (basic.releaseDead == 1)
        {
            State = BtnState.disable;
        }
    }

}

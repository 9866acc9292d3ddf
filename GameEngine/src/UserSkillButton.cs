/*
 * Shows a hero skill's button with its cooldown, its level and a level-up control. init reads the
 * skill's status from RoomModel to start the cooldown and set level, then adds input components by
 * the skill's release mode. Update counts the cooldown down each frame and draws it on cdSlider
 * and countText. updateSkillPoint shows levelUpBtn only while a skill point is free and the next
 * level is reachable.
 */
using UnityEngine;

public class UserSkillButton : MonoBehaviour
{
	
	public UILabel countText;
	public UILabel levelText;

	public UISprite cdSlider;

	public UITexture icon;

	public UIImageButton levelUpBtn;
	
	private Texture disableTexture = null;
	
	private Texture enableTexture = null;
	
	private Texture clickTexture = null;

	private string skillid;

    private float progressValue = 0;
	
	private int level = 1;

	private float fullCD;

	private float leftCD;

	private SkillBasicData[] basics;
	
	public enum BtnState{enable = 0, click = 1, disable = 2};
	
	private BtnState state;

	void Start () {
	
	}
	
	void Update () {
		// Same countdown as the tool button: the remaining share goes on cdSlider, the seconds are
		// rounded up in countText, and the timers are zeroed once it passes zero. levelText is
		// never written here.
		if(leftCD > 0) {
			leftCD -= Time.deltaTime;
			if(leftCD > 0) {
                cdSlider.fillAmount = leftCD / fullCD;
				countText.text = Mathf.RoundToInt(leftCD + 0.5f) + "";
			} else {
				countText.text = string.Empty;
				cdSlider.fillAmount = 0f;
				fullCD = 0;
				leftCD = 0;
			}
		} else {
			countText.text = string.Empty;
			
			if(level == 0) {
				cdSlider.fillAmount = 1f;
			} else {
				cdSlider.fillAmount = 0f;
			}
		}
	}
	
	/// <summary>
	/// status.cd goes through Count, so it is read as milliseconds. State is set after the new
	/// material exists, since the State setter writes into icon.material. As in the tool button, a
	/// release value matching no constant adds no component.
	/// </summary>
	public void init(SkillResource resource) {
		this.disableTexture = Game.assetsComponent.cacheComponent.getImage(resource.iconNormal);
        this.enableTexture = Game.assetsComponent.cacheComponent.getImage(resource.iconClick);
        this.clickTexture = Game.assetsComponent.cacheComponent.getImage(resource.iconClick);
        this.skillid = resource.name;
		this.icon.material = new Material(Shader.Find("Unlit/Transparent"));

		SkillStatus status = RoomModel.Instance.getSkillStatus(this.skillid);

		this.Count = status.cd;

		this.level = status.level;
        this.State = BtnState.enable;

        SkillBasicData basic = RoomModel.Instance.getSkillBasicData(RoomModel.Instance.getPlayerSelfName(), skillid);
        if (Constant.SkillDirectionRelease.Equals(basic.release))
        {
            DragDirectionSkillComponent directionSkill = gameObject.AddComponent<DragDirectionSkillComponent>();
            directionSkill.init(skillid);
            directionSkill.updateBasicData(basic); 

            NoneSkillComponent noneSkill = gameObject.AddComponent<NoneSkillComponent>();
            noneSkill.init(skillid);
            noneSkill.updateBasicData(basic); 
        }
        if (Constant.SkillAreaRelease.Equals(basic.release))
        {
            DragAreaComponent dragSkill = gameObject.AddComponent<DragAreaComponent>();
            dragSkill.init(skillid);
            dragSkill.updateBasicData(basic); 
        }
        if (Constant.SkillClickRelease.Equals(basic.release))
        {
            TapSkillComponent tapSkill = gameObject.AddComponent<TapSkillComponent>();
            tapSkill.init(skillid);
            tapSkill.updateBasicData(basic); 
        }
        if (Constant.SkillNoneRelease.Equals(basic.release))
        {
            NoneSkillComponent noneSkill = gameObject.AddComponent<NoneSkillComponent>();
            noneSkill.init(skillid);
            noneSkill.updateBasicData(basic); 
        }
	}
    /// <summary>
    /// Needs point above 0, the current Level below the next level's, and the next level's hLevel
    /// no higher than heroLevel. For example, Level 1 with a next level of 2 and hLevel 3 shows the
    /// button at heroLevel 4 and hides it at heroLevel 2.
    /// </summary>
    public void updateSkillPoint(int heroLevel, int point)
    {
        if(point <= 0)
        {
            levelUpBtn.gameObject.SetActive(false);
        }
        else
        {
            SkillBasicData basics = RoomModel.Instance.getNextSkillBasicData(RoomModel.Instance.getPlayerSelfName(), skillid);
            Properties property = RoomModel.Instance.getFullProperties(RoomModel.Instance.getPlayerSelfName());
            if (Level < basics.level && basics.hLevel <= heroLevel)
            {
                levelUpBtn.gameObject.SetActive(true);
            }
            else
            {
                levelUpBtn.gameObject.SetActive(false);
            }
        }
        
    }

	/// <summary>
	/// Unlike the tool button, Level here is a plain field with no side effects, and Count never
	/// changes it.
	/// </summary>
	public int Level {
		get {
			return level;
		}
		
		set {
			level = value;
		}
	}

	public float Count {
		get {
			return leftCD;
		}
		
		set {
			// A new cooldown starts only when leftCD is below value in seconds. For example, 5000
			// gives a 5 s cooldown.
			if(leftCD < value / 1000f) {
				fullCD = value / 1000;
				leftCD = fullCD;
			}
		}
	}
	
	/// <summary>
	/// Writes to icon.material, so it needs the material that init creates.
	/// </summary>
	public BtnState State {
		get{
			return state;
		}
		set{
			state = value;
			switch (state)
			{
			case BtnState.disable:
				icon.material.mainTexture = disableTexture;
				break;
			case BtnState.enable:
				icon.material.mainTexture = enableTexture;
				break;
			case BtnState.click:
				icon.material.mainTexture = clickTexture;
				break;
			}
		}
	}
    /// <summary>
    /// Sends a level-up request for this skill as the local player; level is not changed here.
    /// </summary>
    void levelUpBtnOnClick()
    {
        RoomRequestHandler.requestSkillLevelup(RoomModel.Instance.getPlayerSelfName(), skillid);
    }
}

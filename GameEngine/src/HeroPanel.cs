/*
 * Shows one player slot in the room: the selected hero's icon, the icon of the skill at index 1,
 * the nickname, a ready marker and a pulsing frame while it is that player's turn to ban or pick.
 * UpdateView stores the player data and redraws every part; UpdateHeadImage, SetUserReady and
 * UpdateSelectedSkills redraw one part from the stored data, so they need an earlier UpdateView.
 */
using UnityEngine;

/// <summary>
/// ui panel
/// 
/// -------------------------
/// user icon for default hero: [icon] [skill]
/// 0: item1  -> 0
///           -> 1
/// 1: item2
/// ...........
/// 
/// user icon for selected hero
/// user not selected start     : nothing
/// user   selected hero        : hero icon + skill 1 icon
/// user exit or dismiss out    : nothing
/// 
/// </summary>
public class HeroPanel : MonoBehaviour
{	
	public UITexture	    heroIcon;
	public UITexture	    firstSkillIcon;
    public UISprite         selectedFrameSprite;
    public UISprite         userReadySprite;
    public UILabel          nameLbl;

	private PlayerInfoInGame mUserGameData;

	/// <summary>
	/// Once true it stays true; neither SetUserReady nor UpdateReadyImage sets it back, even if
	/// readyToGame later reads 0.
	/// </summary>
	private bool ready = false;

	public void Clear()
	{
		AutoTextureManager.ReleaseUITexture(this.heroIcon);
		this.heroIcon.mainTexture = null;

		AutoTextureManager.ReleaseUITexture(this.firstSkillIcon);
		this.firstSkillIcon.mainTexture = null;
	}

	public bool CompareUserName(string name)
	{
		if (this.mUserGameData == null) return false;

		return string.Equals(this.mUserGameData.name, name);
	}

	void OnDisable()
	{
		// Stops the frame pulse, which is tied to this GameObject.
		LeanTween.cancel(this.gameObject);
	}
    /// <summary>
    /// 强制更新
    /// 1. 强制更新HUD位置
    /// </summary>
	public void UpdateView(PlayerInfoInGame data)
    {
		if (data == null) return;

		this.mUserGameData = data;		

		this.UpdateTransform();
        this.UpdateName();
		this.UpdateReadyImage();

		this.UpdateSelectedHero();
        this.UpdateSelectedSkills();

        this.UpdateFrameSprite();

        this.CheckOrUpdateTwink();

	}

    public void UpdateHeadImage()
    {        
        this.UpdateSelectedHero();        
    }

	public void SetUserReady()
	{		
		this.ready = true;
		UpdateReadyImage();		
	}

	private void UpdateReadyImage()
	{
		// Any nonzero readyToGame counts as ready.
		if(!ready && mUserGameData.readyToGame!=0)
		{
			ready = true;
		}		

		this.userReadySprite.alpha = ready ? 1.0f : 0.0f;
	}

	private void UpdateTransform()
	{
		// Only the exact string "CAMPA" gets this layout; any other camp value gets the mirrored
		// one.
		if (this.mUserGameData.selectedCamp == "CAMPA")
		{
			this.heroIcon.transform.localPosition           = new Vector3(-59.48f, -29.7f ,0);			
			this.firstSkillIcon.transform.localPosition     = new Vector3( 16.9f , -30.00f, 0);			
            this.userReadySprite.transform.localPosition    = new Vector3( 75.5f , -30.3f , 0 );
		}
		else
		{
			this.heroIcon.transform.localPosition           = new Vector3(57.48f, -29.7f ,0);					      
			this.firstSkillIcon.transform.localPosition     = new Vector3(-12.78f, -30.00f, 0);					      
            this.userReadySprite.transform.localPosition    = new Vector3(-67.5f , -30.3f , 0 );			
		}
	}
    
	private void UpdateSelectedHero()
	{
		string selectHeroName = this.mUserGameData.selectedHero;
		// An empty selection keeps the current icon, while a name with no config clears it.
		if (!string.IsNullOrEmpty(selectHeroName))
        {
            HeroInfoConfig selectedHeroConfig = Game.assetsComponent.getHeroInfoConfigForID(selectHeroName);

            AutoTextureManager.ReleaseUITexture(this.heroIcon);
            this.heroIcon.mainTexture = null;
            if (selectedHeroConfig != null)
            {                
                this.heroIcon.mainTexture = Game.autoTextureComponent.Retain(selectedHeroConfig.iconSmall);                
            }
        }
	}

    private void UpdateName()
    {
        this.nameLbl.text = this.mUserGameData.nickName;
    }

    
	public void UpdateSelectedSkills()
	{		

        string[] selectSkillsString = this.mUserGameData.selectedSkills;

		// selectedSkills must not be null; arrays with fewer than two entries leave the skill icon
		// unchanged.
		int size = selectSkillsString.Length;

		if (size > 1)
		{
			UserSkillInfoConfig skillInfoConfig = DataCache.GetAsset<UserSkillInfoConfig>(selectSkillsString[1]);
            
			AutoTextureManager.ReleaseUITexture(this.firstSkillIcon);
			this.firstSkillIcon.mainTexture = null;

			if (skillInfoConfig != null) this.firstSkillIcon.mainTexture = Game.autoTextureComponent.Retain(skillInfoConfig.skill.iconClick);				
		}
	}

    private void UpdateFrameSprite()
    {
    }

    private void CheckOrUpdateTwink()
    {
        // Cancels and hides first, so a panel whose turn has ended stops pulsing.
        LeanTween.cancel(this.gameObject);
        this.selectedFrameSprite.alpha = 0.0f;
	    bool single = false;

		if (RoomModel.Instance.roomPhase == RoomModel.RoomPhase.BanHero)
		{
			// In the ban phase one named player has the turn; in the select phase several names
			// can share it.
			if (this.mUserGameData.name == RoomModel.Instance.banHeroWhoseTurn)
			{
				single = true;
			}
		}
        else if(RoomModel.Instance.roomPhase == RoomModel.RoomPhase.SelectHero)
		{
			var arrSelectedHeroArr = RoomModel.Instance.selectHeroWhoseTurn;
			for (int i = 0, imax = arrSelectedHeroArr.Count; i < imax; ++i)
			{
				if (this.mUserGameData.name == arrSelectedHeroArr[i])
				{
					single = true;
					break;
				}
			}
		}
		
		if (single)
		{
            // Alpha swings between 0.5 and 1 over 0.8 seconds each way until the tween is
            // cancelled.
            LeanTween.value(this.gameObject, OnFrameAlphaUpdate, 0.5f, 1.0f, 0.8f).setLoopPingPong();

        }
    }

    private void OnFrameAlphaUpdate(float val)
    {
        this.selectedFrameSprite.alpha = val;
    }
}

/*
 * Shows one skin choice for a hero: its name, an owned or unowned status label, a preview texture
 * and a highlight frame driven by a toggle supplied from outside. UpdateView stores the hero
 * config and the optional skin, calls Clear to drop the previous toggle handler, texture and
 * frame, then works out ownership before wiring the toggle, because UpdateToggle subscribes only
 * owned cells. A null skin stands for the hero's default look and is owned; a skin is owned only
 * when the player's bought-skin list contains its name and the room's own player is known.
 * LockThis and UnlockThis grey out or restore a cell through the cached toggle.
 */
using UnityEngine;

/// <summary>
/// Skin choice cell; the hero's default look is always owned, a skin only when the player has
/// bought it.
/// </summary>
public class HeroSkinCell : MonoBehaviour
{
	public UILabel		skinNameLbl;
	public UILabel		skinStatusLbl;
	public UITexture	heroSkinTex;
	public UISprite		frameSprite;	

	private HeroInfoConfig	heroConfig;
	private Skin	        heroSkin;

	// 保存自身的包含的toggle引用，避免未来从gameObject获取时的性能消耗
	private UIToggle	toggleComponent;
	public UIToggle     cachedToggleComponent
	{
		get
		{
			return this.toggleComponent; // cache
		}
	}

	/// 包含数据
	public bool Valid
	{
		get
		{
			return this.heroConfig != null;
		}
	}
	/// id来自英雄id还是自身皮肤id
	public string SkinId
	{
		get
		{
			// The skin's name takes precedence; with no skin the hero's name is the id, and a cell
			// with neither returns null.
			if (this.heroSkin != null)
			{
				return this.heroSkin.name;
			}
			else if(this.heroConfig != null)
			{
				return this.heroConfig.name;
			}
			else
			{
				return null;
			}
		}
	}

	/// 是否可被选择
	public bool Own
	{
		get;
		private set;
	}

	/// <summary>
	/// config must not be null when skin is null, since UpdateName and LoadTexture then read
	/// heroConfig directly.
	/// </summary>
	public void UpdateView(HeroInfoConfig config, Skin skin, UIToggle toggleComp)
	{
        this.heroSkin = skin;
        this.heroConfig = config;

		// first clear
		this.Clear();
				
        // 保存一份引用
		this.toggleComponent = toggleComp;

		// 更新状态
		this.UpdateStatus();
		// Must run after UpdateStatus, which sets the Own flag this call reads.
		this.UpdateToggle();
		this.UpdateName();
		this.LoadTexture();
	} 

	public void Clear()
	{
		this.CancelPrevToggle();
		this.toggleComponent = null;

		// textures clear
		if (this.heroSkinTex.mainTexture != null)
		{
			AutoTextureManager.ReleaseUITexture(this.heroSkinTex);
			this.heroSkinTex.mainTexture = null;
		}
		// A reused cell starts with its frame hidden until its toggle next turns on.
		this.frameSprite.alpha = 0.0f;

		// data clear
		this.Own = false;
	}

	// 锁定某个英雄：toggle失能，icon变灰
	public void LockThis()
	{
        // Requires a toggle from UpdateView; after Clear the cached toggle is null.
        this.cachedToggleComponent.enabled = false;
        // Grey is shown by zeroing only the red channel; UnlockThis undoes it by resetting the
        // whole colour to white.
        Color colorCache = this.heroSkinTex.color;
        colorCache.r = 0.0f;
		this.heroSkinTex.color = colorCache;
	}

	// 解除某个英雄的上述效果
	public void UnlockThis()
	{
		// Needs a toggle set by UpdateView; after Clear the cached toggle is null.
		this.cachedToggleComponent.enabled = true;
		this.heroSkinTex.color = Color.white;
	}

	private void UpdateName()
	{
        if (this.heroSkin != null)
        {
            this.skinNameLbl.text = Utility.LocalString(this.heroSkin.showName);
        }
        else
        {
            this.skinNameLbl.text = Utility.LocalString(this.heroConfig.showName);
        }
	}

    private void UpdateStatus()
    {
        this.Own = false;
        // try skin first
        if (this.heroSkin != null) {

			// begin find;
			PlayerInfo pd = PlayerModel.Instance.playerData;
			PlayerInfoInGame self = RoomModel.Instance.getSelfPlayer();
			// If the player data or the room's own player is missing, the skin falls through to
			// the unowned label.
			if (pd != null && self != null) {                
				
				var boughtSkinsArr = pd.BoughtSkins;
				if (boughtSkinsArr != null && boughtSkinsArr.Contains(this.heroSkin.name))
				{
					this.Own = true;
					this.skinStatusLbl.color = new Color(0.9019608f, 0.6196078f, 0.0078431f);
					this.skinStatusLbl.text = Utility.LocalString("110191");
					return;
				}
			}            
				this.skinStatusLbl.color = Color.red;
				this.skinStatusLbl.text = Utility.LocalString("110192");            
        }
        else
        {
            this.Own = true;
            this.skinStatusLbl.color = new Color(0.9019608f, 0.6196078f, 0.0078431f);
            this.skinStatusLbl.text = Utility.LocalString("110191");
        }
    }
    
    private void LoadTexture()
	{
		if (this.heroSkin != null)
		{
			// Returning here leaves the texture empty, because Clear in UpdateView has already
			// released the previous one.
			if(string.IsNullOrEmpty(this.heroSkin.skinPreview))
				return;

            if (this.heroSkinTex.mainTexture != null)
            {
                AutoTextureManager.ReleaseUITexture(this.heroSkinTex);
                this.heroSkinTex.mainTexture = null;
            }
			this.heroSkinTex.mainTexture = Game.autoTextureComponent.Retain(this.heroSkin.skinPreview);
		}
        else
        {
            if (string.IsNullOrEmpty(this.heroConfig.skinPreview))
                return;

            if (this.heroSkinTex.mainTexture != null)
            {
                AutoTextureManager.ReleaseUITexture(this.heroSkinTex);
                this.heroSkinTex.mainTexture = null;
            }

            this.heroSkinTex.mainTexture = Game.autoTextureComponent.Retain(this.heroConfig.skinPreview);
        }
	}
    
	private void CancelPrevToggle()
	{
		if (toggleComponent != null)
		{
            EventDelegate.Remove(toggleComponent.onChange, OnToggleChanged);            
		}
	}

	private void UpdateToggle()
	{
		// Unowned cells get no handler, so selecting them never lights the frame.
		if (toggleComponent != null && this.Own)
		{
            EventDelegate.Add(toggleComponent.onChange, OnToggleChanged);            
		}
	}

    private void OnToggleChanged()
    {
		UIToggle currentToggleComponent = UIToggle.current;
		// The frame follows the value of the toggle that fired the change.
		this.frameSprite.alpha = (currentToggleComponent.value ? 1.0f : 0.0f);		
    }

}

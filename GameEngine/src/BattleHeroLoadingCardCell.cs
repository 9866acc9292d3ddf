/*
 * Fills one player card on the battle loading screen. InitView stores the player, shows the
 * starting percentage and styles the card by camp: the friendly side is blue with a horizontally
 * flipped hero icon, and the other side is purple. Refresh needs InitView first; it frees held
 * textures, then shows the hero or skin icon and title, the nickname and the skill icons.
 */
using System.Collections;
using UnityEngine;

public class BattleHeroLoadingCardCell : MonoBehaviour
{
	public UISprite cellFrame;
	public UITexture heroIconTex;
	public UISprite heroTitleBg;
	public UILabel heroTitleLabel;
	public UILabel playerNameLabel;
	public UILabel loadProgressLabel;
	public UITexture firstSkillTex;
	public UITexture secondSkillTex;
	public UITexture emptyTexture;
	
	private PlayerInfoInGame mUserData;

	/// <summary>
	/// Friendly-side flag from Utility.IsFriendSide, set in InitView and read by the styling steps.
	/// </summary>
	private bool mIsBlueCamp;
	
	public void InitView(PlayerInfoInGame data)
	{
		mUserData = data;
		
		SetWholeStatusByUser();
	}

	public void SetEmpty()
	{
		emptyTexture.alpha = 1f;
	}
	
	private void SetWholeStatusByUser()
	{
		SetProgressToInit();

		SetWheatherIsBlueCamp();
		
		SetCellFrame();
		SetHeroIconStatus();
		SetHeroTitleGroup();
	}
	
	private void SetTextureToInit()
	{
		Clear();
	}

	private void SetProgressToInit()
	{
		// Shows 0% on the local player's own card, matched by name, and the reported loadingPct on
		// every other card.
		loadProgressLabel.text = string.Format("{0}%", string.Equals(mUserData.name, PlayerModel.Instance.playerData.Name) ? 0.0f : mUserData.loadingPct);
	}

	private void SetWheatherIsBlueCamp()
	{
		mIsBlueCamp = Utility.IsFriendSide(mUserData.selectedCamp);
	}
	
	private void SetCellFrame()
	{
		cellFrame.spriteName = mIsBlueCamp ? "HeroPreviewBlueFrame" : "HeroPreviewPurpleFrame";
	}
	
	private void SetHeroIconStatus()
	{
		heroIconTex.flip = mIsBlueCamp ? UIBasicSprite.Flip.Horizontally : UIBasicSprite.Flip.Nothing;
	}

	private void SetHeroTitleGroup()
	{
		heroTitleBg.spriteName = mIsBlueCamp ? "ShadeBlueBg" : "ShadePurpleBg";
		heroTitleLabel.color   = mIsBlueCamp ? new Color(0, 192.0f/255, 1f) : new Color(0.8f, 0, 1f);
	}
	
	//for common load
	public void Refresh()
	{
		// Releasing first hands back the textures from an earlier Refresh before new ones are
		// retained.
		SetTextureToInit();
		RefreshHero();
		RefreshPlayerName();
		RefreshSkills();
		RefreshPlayerSection();
	}
	
	private void RefreshHero()
	{
		Skin hSkin = null;

		HeroInfoConfig config = Game.assetsComponent.getHeroInfoConfigForID(mUserData.selectedHero);

		com.galralor.GenexLogger.Log("player name : " + mUserData.name + ", selected hero:" + mUserData.selectedHero + ", selected skin:" + mUserData.selectedSkin);
		
		// When several skins carry the selected name, the loop keeps the last match; with no match
		// or no skin selected, the hero's own title and big icon are used.
		if(!string.IsNullOrEmpty(mUserData.selectedSkin) && config.skins != null && config.skins.Length > 0)
		{
			for (int i = 0, count = config.skins.Length; i < count; i++)
			{
				Skin skin = config.skins[i];

				if(skin == null)
				{
					continue;
				}
				
				if(string.Equals(skin.name, mUserData.selectedSkin))
				{
					hSkin = skin;
				}
			}
		}
		
		string hTitle   = hSkin != null ? Utility.LocalString(hSkin.title) : Utility.LocalString(config.title);
		string hIcon    = hSkin != null ? hSkin.iconBig : config.iconBig;
		
		heroTitleLabel.text = hTitle;
		
		// An icon the texture component already holds is retained at once; otherwise a coroutine
		// loads it first, which needs this object active.
		if(Game.autoTextureComponent.Contains(hIcon))
		{
			EndHeroBigTexture(hIcon);
		}
		else
		{
			StartCoroutine(BeginHeroBigTexture(hIcon));
		}
	}

	private IEnumerator BeginHeroBigTexture(string key)
	{
		yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(key));
		EndHeroBigTexture(key);
	}
	
	private void EndHeroBigTexture(string key)
	{
		heroIconTex.mainTexture = Game.autoTextureComponent.Retain(key);
	}
	
	private void RefreshPlayerName()
	{
		playerNameLabel.text = mUserData.nickName;
	}

	private void RefreshSkills()
	{
		Texture firstSkillIcon = null;
		Texture secondSkillIcon = null;
		
		string[] skills = mUserData.selectedSkills;
		
		if(skills != null)
		{
			int skillCount = skills.Length;
			
			// Slot 0 of selectedSkills is not shown: the first icon comes from index 1 and the
			// second from index 2, so an array of length 2 fills only the first icon.
			if(skillCount > 1)
			{
				UserSkillInfoConfig firstSkill = DataCache.GetAsset<UserSkillInfoConfig>(skills[1]);
				
				if(firstSkill != null) firstSkillIcon = Game.autoTextureComponent.Retain(firstSkill.skill.iconClick);
			}
			
			if(skillCount > 2)
			{
				UserSkillInfoConfig secondSkill = DataCache.GetAsset<UserSkillInfoConfig>(skills[2]);
				
				if(secondSkill != null) secondSkillIcon = Game.autoTextureComponent.Retain(secondSkill.skill.iconClick);
			}
		}

		firstSkillTex.mainTexture = firstSkillIcon;
		secondSkillTex.mainTexture = secondSkillIcon;
	}

	private void RefreshPlayerSection()
	{}

	public void UpdateProgress(int progress)
	{
		// For example, 130 shows as 100% and -5 as 0%.
		int realProgress = Mathf.Clamp(progress, 0, 100);
		
		loadProgressLabel.text = string.Format("{0}%", realProgress);
	}
	
	public void Clear()
	{
		emptyTexture.alpha = 0f;

		// Only textures that are actually set are released; emptyTexture is made transparent but
		// keeps its texture.
		if(heroIconTex.mainTexture != null)
		{
			AutoTextureManager.ReleaseUITexture(heroIconTex);
		}
		
		if(firstSkillTex.mainTexture != null)
		{
			AutoTextureManager.ReleaseUITexture(firstSkillTex);
		}

		if(secondSkillTex.mainTexture != null)
		{
			AutoTextureManager.ReleaseUITexture(secondSkillTex);
		}
	}
	
	public void ReleaseAll()
	{
		Clear();
		emptyTexture.mainTexture = null;
	}
}

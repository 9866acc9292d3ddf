/*
 * Shows one hero head in a selection list: the hero's small icon, ban marks during the ban phase,
 * a use mark that follows an attached toggle, and a red-less tint when the hero is already taken
 * in the select phase. UpdateView rebinds the item to a new hero and toggle, detaching the handler
 * from the previous toggle first. Icons are retained through autoTextureComponent and released
 * through AutoTextureManager, both on rebind and in Clear.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// hero head + frame
/// </summary>
public class HeroHeadItem : MonoBehaviour
{
    public UITexture heroHeadTex;
    public UISprite useObject;
    public UISprite BanObject;
    public UISprite BanObject1;

    /// <summary>
    /// Set only by UpdateView; read-only to other classes.
    /// </summary>
    public HeroInfoConfig heroConfig { get; private set; }
    public UIToggle toggleComponent { get; private set; }
    /// <summary>
    /// Records whether the red channel was zeroed, so the color is restored to white only when
    /// needed.
    /// </summary>
    public bool isGray { get; private set; }

    public void Clear()
    {
        AutoTextureManager.ReleaseUITexture(heroHeadTex);
        heroHeadTex.mainTexture = null;
    }

    public void UpdateView(HeroInfoConfig config, UIToggle toggleComp)
    {
        this.heroConfig = config;

        // Must run while toggleComponent still holds the previous toggle; otherwise that toggle
        // keeps calling OnToggleChanged.
        CancelPrevToggle();

        this.toggleComponent = toggleComp;

        UpdateHead();
        UpdateFrame();
        UpdateToggle();
        UpdateStatus();
    }

    private void UpdateHead()
    {
        // clear tex
        if (this.heroHeadTex.mainTexture != null)
        {
            AutoTextureManager.ReleaseUITexture(this.heroHeadTex);
            this.heroHeadTex.mainTexture = null;
        }

        // An empty iconSmall leaves the texture null after the release above.
        if (!string.IsNullOrEmpty(this.heroConfig.iconSmall))
        {
            this.heroHeadTex.mainTexture = Game.autoTextureComponent.Retain(this.heroConfig.iconSmall);
        }
    }

    private void UpdateFrame()
    {
		// Only the ban phase shows the ban sprites; the use mark always starts hidden and is shown
		// by OnToggleChanged.
		if(RoomModel.Instance.roomPhase == RoomModel.RoomPhase.SelectHero)
		{			
			useObject.gameObject.SetActive(false);
			BanObject.gameObject.SetActive(false);
			BanObject1.gameObject.SetActive(false);
		}
		else if(RoomModel.Instance.roomPhase == RoomModel.RoomPhase.BanHero)
		{
			useObject.gameObject.SetActive(false);
			BanObject.gameObject.SetActive(true);
			BanObject1.gameObject.SetActive(true);
		}
		else{
			useObject.gameObject.SetActive(false);
			BanObject.gameObject.SetActive(false);
			BanObject1.gameObject.SetActive(false);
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
        if (toggleComponent != null)
        {
            EventDelegate.Add(toggleComponent.onChange, OnToggleChanged);
        }
    }

    private void UpdateStatus()
    {   
		if(RoomModel.Instance.roomPhase == RoomModel.RoomPhase.SelectHero)
		{
			bool repeatTeamPossible = RoomModel.Instance.CanRepeatTeam;
			bool repeatGamePossible = RoomModel.Instance.CanRepeatGame;

			List<string> defaultTeamSelectedHeroList = RoomModel.Instance.heroSelectA;
			List<string> teamBSelectedHeroList       = RoomModel.Instance.heroSelectB;

			bool showMask = false;
			
			//同队不能重复 团队不能重复
			if (!repeatGamePossible) {
				// When repeats across the game are not allowed, a hero picked in either list is
				// masked; otherwise, when repeats within a team are not allowed, only heroSelectA
				// is checked.
				if (defaultTeamSelectedHeroList.Contains(heroConfig.name) || teamBSelectedHeroList.Contains(heroConfig.name)) {
					showMask = true;
				}
			} else if (!repeatTeamPossible)
			{
				// 同队不可以重复，团队可以重复
				if (defaultTeamSelectedHeroList.Contains(heroConfig.name)) {
					showMask = true;
				}
			}
			

			if (showMask)
			{
				// The mask zeroes only red and keeps green, blue and alpha, so white becomes (0,
				// 1, 1, 1).
				Color colorCache = this.heroHeadTex.color;
				colorCache.r = 0.0f;
				this.heroHeadTex.color = colorCache;

				isGray = true;
			}
			else if(isGray)
			{
				this.heroHeadTex.color = Color.white;
				isGray = false;
			}
		}
		else if(isGray)
		{
				this.heroHeadTex.color = Color.white;
				isGray = false;
		}
    }

    private void OnToggleChanged()
    {
        UIToggle currentToggleComponent = UIToggle.current;
        // The use mark follows the toggle that raised the event; the click sound plays only when
        // this item's own toggle is on.
        useObject.gameObject.SetActive(currentToggleComponent.value);
        if (toggleComponent.value)
        {
            Game.audioComponent.playButtonClickSound();
        }
    }

}

/*
 * Shows one summoner skill in a list with its name, its icon, a lock when the player's level is
 * below the skill's level limit, and a selection frame. A click publishes the cell through the
 * static current property only for the duration of the onSelect call, so a handler shared by all
 * cells can tell which cell was clicked.
 */
using UnityEngine;
using System;
using System.Collections;

public class SummonerSkillCell : MonoBehaviour
{
    public UITexture skillTex;
    public UISprite frameSprite;
    public UISprite selectedFrameSprite;
    public UISprite lockSprite;
    public UILabel skillNameLbl;

    [NonSerialized]
    public Action onSelect;

    public static SummonerSkillCell current
    {
        get;
        private set;
    }

    public UserSkillInfoConfig skillConfig;

    public void UpdateView(UserSkillInfoConfig config)
    {
        this.skillConfig = config;
        this.skillNameLbl.text = config.skill.showName;

        // A skill is locked when the level is below the limit: level 5 with limit 8 is locked,
        // level 8 is not; a locked cell tints its frame and icon with (0,1,1) and shows the lock
        // sprite.
        var isLocked = PlayerModel.Instance.playerData.Level < config.levelLimit;

        this.frameSprite.color = isLocked ? new Color(0,1f,1f) : Color.white;
        this.lockSprite.alpha = isLocked ? 1f : 0f;

        this.selectedFrameSprite.alpha = 0f;

        this.skillTex.color = isLocked ? new Color(0, 1f, 1f) : Color.white;

        // An icon that is already cached is retained at once; otherwise a coroutine loads it first
        // and retains it when the load is done.
        if (Game.autoTextureComponent.Contains(config.skill.iconClick))
        {
            this.EndLoadTexture(config.skill.iconClick);
        }
        else
        {
            StartCoroutine(LoadTexture(config.skill.iconClick));
        }
    }


    private IEnumerator LoadTexture(string key)
    {
        yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(key));

        EndLoadTexture(key);
    }

    private void EndLoadTexture(string key)
    { 
        skillTex.mainTexture = Game.autoTextureComponent.Retain(key);
    }


    void OnDestroy()
    {
    }

    public void SelectThis()
    {
        var selectedFrameTransform = this.selectedFrameSprite.cachedTransform;
        selectedFrameTransform.localScale = Vector3.one;
        this.selectedFrameSprite.alpha = 1f;
        this.skillNameLbl.color = Color.green;
    }

    public void UnSelectThis()
    {
        var selectedFrameTransform = this.selectedFrameSprite.cachedTransform;
        selectedFrameTransform.localScale = Vector3.one;
        this.selectedFrameSprite.alpha = 0f;
        this.skillNameLbl.color = Color.white;
    }

    public void Clear()
    {
        // Releases the icon texture; SummonerSkillView calls this for every cell when it is
        // destroyed.
        AutoTextureManager.ReleaseUITexture(skillTex);
        skillTex.mainTexture = null;
    }

    void OnClick()
    {
        current = this;
        if (onSelect != null)
        {
            onSelect();
        }
        current = null;
        Game.audioComponent.playButtonClickSound();
    }
}

/*
 * One selectable summoner-skill tile. UpdateView fills the name and icon, and shows a lock with a
 * cyan tint when the player's level is below the skill's limit. On click the tile exposes itself
 * through the static current property while its onSelect callback runs, so one shared handler can
 * tell which tile was pressed. Clear releases the icon retained by UpdateView.
 */
using System;
using UnityEngine;

public class NewSummonerSkillCell : MonoBehaviour
{
    public UITexture skillTex;
    public UISprite selectedFrameSprite;
    public UISprite lockSprite;
    public UILabel skillNameLbl;

    public UserSkillInfoConfig skillConfig;
    [NonSerialized]
    public Action onSelect;

    /// <summary>
    /// Non-null only during OnClick, while onSelect runs; it is reset to null right after.
    /// </summary>
    public static NewSummonerSkillCell current { get; private set; }

    public void UpdateView(UserSkillInfoConfig config) {
        skillConfig = config;
        skillNameLbl.text = Utility.LocalString(config.skill.showName);
        // A locked skill is still shown and clickable; locking changes only the lock sprite and
        // the tint.
        bool isLocked = PlayerModel.Instance.playerData.Level < config.levelLimit;
        this.lockSprite.alpha = isLocked ? 1.0f : 0.0f;
        this.selectedFrameSprite.alpha = 0.0f;
        this.skillTex.color = isLocked ? new Color(0.0f, 1.0f, 1.0f) : Color.white;
        // The icon is retained without loading, so it must already be cached; the owning view
        // preloads it.
        skillTex.mainTexture = Game.autoTextureComponent.Retain(config.skill.iconNormal);
    }

    public void SelectThis() {
        selectedFrameSprite.alpha = 1.0f;
    }

    public void UnSelectThis() {
        selectedFrameSprite.alpha = 0.0f;
    }

    public void Clear() {
        AutoTextureManager.ReleaseUITexture(this.skillTex);
    }

    void OnClick() {
        current = this;
        if (onSelect != null) {
            onSelect();
        }
        current = null;
        Game.audioComponent.playButtonClickSound ();
    }
}

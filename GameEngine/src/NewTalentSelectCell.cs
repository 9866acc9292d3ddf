/*
 * One talent tile in the talent grid. UpdateView releases the old icon, stores the wrapper,
 * retains the new icon and fills the level and name. Level 0 shows a lock, a cyan tint and hides
 * the level group. Check and Uncheck toggle the check sprite, and clicks are passed to onCellClick
 * with the cell itself.
 */
using UnityEngine;

public class NewTalentSelectCell : MonoBehaviour
{
    public UISprite checkSprite;
    public UITexture talentIconTex;
    public UISprite lockSprite;
    public GameObject levelGroupObject;
    public UILabel levelLbl;
    public UILabel talentNameLbl;
    public delegate void OnCellClick(NewTalentSelectCell cell);    
    public OnCellClick onCellClick;

    public TalentInfoWrapper talentInfo { get; private set; }
    public TalentConfig talentConfig {
        get {
            if (talentInfo != null)
            {
                return talentInfo.talentConfig;
            }
            return null;
        }
    }

    public void UpdateView (TalentInfoWrapper talentWrapper) {
        // Clear runs first so that the previous icon is released before the new one is retained.
        this.Clear ();
        this.talentInfo = talentWrapper;
        this.LoadData ();
        this.UpdateStatus ();
    }

    public void Clear () {
        talentInfo = null;
        levelLbl.text = null;
        talentNameLbl.text = null;
        AutoTextureManager.ReleaseUITexture(this.talentIconTex);
    }

    public void Check () {
        checkSprite.alpha = 1.0f;
    }

    public void Uncheck () {
        checkSprite.alpha = 0.0f;
    }

    void LoadData () {
        talentIconTex.mainTexture = Game.autoTextureComponent.Retain(talentInfo.talentConfig.icon);
        // The label reads "LV." followed by the level, for example "LV.3".
        levelLbl.text = "LV." + talentInfo.level;
        talentNameLbl.text = Utility.LocalString(talentInfo.talentConfig.showName);
    }

    void UpdateStatus () {
        // A level above 0 means the talent is owned: no tint, no lock, and the level is visible.
        if (talentInfo.level > 0) {
            talentIconTex.color = Color.white;
            lockSprite.alpha = 0.0f;
            levelGroupObject.SetActive(true);
        }else {
            talentIconTex.color = new Color(0.0f, 1.0f, 1.0f, 1.0f);
            lockSprite.alpha = 1.0f;
            levelGroupObject.SetActive(false);
        }
    }

    /// <summary>
    /// The owner decides what a click does; the cell itself changes no state.
    /// </summary>
    void OnClick () {
        if (onCellClick != null) {
            onCellClick (this);
        }
    }
}

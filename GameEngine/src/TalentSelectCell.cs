/*
 * Shows a talent's icon and optional title, marks it with a check sprite, and passes itself to
 * onCellClick when clicked.
 */
using UnityEngine;


public class TalentSelectCell : MonoBehaviour
{
    public delegate void OnCellClick(TalentSelectCell cell);

    public UISprite checkSprite;
    public UILabel talentTitleLbl;
    public UITexture talentIconTex;
    public OnCellClick onCellClick;

    TalentConfig mTalentConfig;
    GameObject mCachedGameObject;

    public TalentConfig talentConfig { get { return mTalentConfig; } }
    /// <summary>
    /// Caches gameObject on first access.
    /// </summary>
    public GameObject cachedGameObject { get { if (mCachedGameObject == null) { mCachedGameObject = gameObject; } return mCachedGameObject; } }

    public void Init(TalentConfig config, bool updateText)
    {
        // Releases the old icon and clears the title first, so with updateText false the title
        // stays empty.
        Clear();

        mTalentConfig = config;
        if (updateText)
        {
            talentTitleLbl.text = Utility.LocalString(config.showName);
        }
        talentIconTex.mainTexture = Game.autoTextureComponent.Retain(config.icon);
    }

    public void Clear()
    {
        mTalentConfig = null;
        talentTitleLbl.text = null;
        AutoTextureManager.ReleaseUITexture(talentIconTex);
    }

    public void Check()
    {
        // Check and Uncheck only change the check sprite's alpha: 1 shows it and 0 hides it.
        checkSprite.alpha = 1;
    }

    public void Uncheck()
    {
        checkSprite.alpha = 0;
    }

    void OnClick()
    {
        if (onCellClick != null)
        {
            onCellClick(this);
        }
    }
}

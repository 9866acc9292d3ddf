/*
 * Shows a hero's small icon for a hero ID. InitView stores the ID, retains the texture through the
 * auto-texture component, then runs the OnInitView hook. Clear releases the texture and clears the
 * ID, which makes Valid false.
 */
using UnityEngine;

public class HeroIconItem : MonoBehaviour
{
    public string heroID
    {
        get;
        private set;
    }

    public bool Valid
    {
        get { return !string.IsNullOrEmpty(heroID); }
    }

    public UITexture heroTex;

    public void InitView(string heroId_)
    {
        heroID = heroId_;
        HeroInfoConfig heroInfo = Game.assetsComponent.getHeroInfoConfigForID(heroId_);
        heroTex.mainTexture = Game.autoTextureComponent.Retain(heroInfo.iconSmall);

        OnInitView();
    }
    protected virtual void OnInitView()
    {

    }

    public void Clear()
    {
        AutoTextureManager.ReleaseUITexture(heroTex);
        heroTex.mainTexture = null;
        heroID = null;
    }
}

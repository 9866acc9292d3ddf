/*
 * One cell in the recently used heroes row: UpdateView fills the hero name and a use-count label
 * from a UseHeroProperty and starts an async icon load, while Clear empties the labels, releases
 * the texture and drops the property, and also runs on destroy. The property is the shared state:
 * DownloadTexture records it on entry and applies the icon only if it is unchanged when loading
 * ends.
 */
using UnityEngine;
using System.Collections;

public class NewRecentHeroCell : MonoBehaviour
{
    public UITexture heroTex;
    public UILabel heroNameLbl;
    public UILabel useTimesLbl;

    public UseHeroProperty property
    {
        get;
        private set;
    }

    void OnDestroy()
    {
        Clear();
    }

    public void UpdateView(UseHeroProperty property_)
    {
        // Passing the same property again does nothing; a different one clears the old texture and
        // text first.
        if(this.property != property_)
        {
            Clear();

            property = property_;
            HeroInfoConfig heroInfo = Game.assetsComponent.getHeroInfoConfigForID(property.HeroName);
            heroNameLbl.text = string.Format("{0}", Utility.LocalString(heroInfo.showName));
            // Shows a localized caption, a colon and the count, e.g. a UseTimes of 12 ends in
            // ":12".
            useTimesLbl.text = string.Format("{0}:{1}", Utility.LocalString("100504"), property.UseTimes);
            this.StartCoroutine(DownloadTexture(heroInfo));
        }
    }

    public void Clear()
    {
        property = null;
        AutoTextureManager.ReleaseUITexture(heroTex);
        heroNameLbl.text = null;
        useTimesLbl.text = null;
    }

    /// <summary>
    /// Stops if Clear ran before the coroutine started, or if Clear or another UpdateView ran while
    /// the icon loaded.
    /// </summary>
    private IEnumerator DownloadTexture(HeroInfoConfig heroConfig)
    {
        // Snapshot of the property this load was started for.
        UseHeroProperty owner = property;
        if(property == null)
        {
            yield break;
        }

        if (!Game.autoTextureComponent.Contains(heroConfig.iconSmall))
        {
            yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(heroConfig.iconSmall));
        }
        if (property != owner)
        {
            yield break;
        }
        heroTex.mainTexture = Game.autoTextureComponent.Retain(heroConfig.iconSmall);
    }
}

/*
 * Shows one match-history entry. UpdateView stores the record and fills every label: win or loss
 * text with its own gradient, map name with room type, gold, kills, deaths, assists and date. The
 * coroutine Start loads the hero's small icon if the texture cache lacks it, then retains it into
 * the header. OnDestroy releases that texture. Start reads the stored record, so the icon appears
 * only if UpdateView ran before Start.
 */
using UnityEngine;
using System.Collections;
using System;

public class NewSummonerRecordCell : MonoBehaviour
{
    public UITexture heroHeaderTex;
    public UILabel gameResultLbl;
    public UILabel gameMapNameLbl;
    public UILabel gotCoinValueLbl;
    public UILabel killValueLbl;
    public UILabel deadValueLbl;
    public UILabel assistValueLbl;
    public UILabel monsterValueLbl;
    public UILabel gameDateTimeLbl;

    private FightSimpleInfoProperty mProperty;

    // Use this for initialization
    IEnumerator Start()
    {
        // With no record yet there is no hero to look up. The icon is then never loaded, because a
        // later UpdateView call does not retry this step.
        if (mProperty == null)
        {
            yield break;
        }

        HeroInfoConfig heroConfig = Game.assetsComponent.getHeroInfoConfigForID(mProperty.HeroId);
        if (heroConfig == null)
        {
            yield break;
        }

        string texture = heroConfig.iconSmall;
         
        // Loads only on a cache miss, and the coroutine waits for the load so that Retain below
        // finds the texture.
        if (!Game.autoTextureComponent.Contains(texture))
        {
            yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(texture));
        }

        // This retain is paired with the ReleaseUITexture call in OnDestroy.
        heroHeaderTex.mainTexture = Game.autoTextureComponent.Retain(texture);
    }

    void OnDestroy() {
        AutoTextureManager.ReleaseUITexture(this.heroHeaderTex);
    }

    /// <summary>
    /// Updates the view with the specified values and refresh the display.
    /// </summary>
    /// <param name="property">Property.</param>
    public void UpdateView(FightSimpleInfoProperty property) {
        // A null record is ignored and the previously shown values stay.
        if (property == null) {
            return ;
        }

        mProperty = property;
        this._UpdateProperty ();
    }
    
    /// <summary>
    /// Updates the property.
    /// </summary>
    private void _UpdateProperty () {
        if (mProperty.Win)
        {    
            gameResultLbl.text = Utility.LocalString("100005");
            gameResultLbl.gradientTop = new Color(246.0f / 255.0f, 225.0f / 255.0f, 145.0f / 255.0f, 1.0f);
            gameResultLbl.gradientBottom = new Color(94.0f / 255.0f, 44.0f / 255.0f, 0.0f, 1.0f);
        }
        else
        {
            gameResultLbl.text = Utility.LocalString("100006");
            gameResultLbl.gradientTop = new Color(215.0f / 255.0f, 93.0f / 255.0f, 119.0f / 255.0f, 1.0f);
            gameResultLbl.gradientBottom = new Color(103.0f / 255.0f, 34.0f / 255.0f, 28.0f / 255.0f, 1.0f);
        }
        MapInfoConfig mapConfig = Game.assetsComponent.getMapInfoConfigForID(mProperty.Map);
        // The map name is shown as the localized name followed by the room type description in
        // parentheses.
        gameMapNameLbl.text = string.Format("{0}({1})", Utility.LocalString(mapConfig.showName), RoomModel.Instance.RoomTypeToDescription(mProperty.Type));
        
        gotCoinValueLbl.text = mProperty.gold.ToString();

        killValueLbl.text = mProperty.Kill.ToString();
        deadValueLbl.text = mProperty.Deaths.ToString();
        assistValueLbl.text = mProperty.Assists.ToString();
        // The play timestamp is shown as four-digit year, month and day separated by dots.
        gameDateTimeLbl.text = Utility.GetLocalDateFormatedStringFromTimestamp (mProperty.PlayTime, "yyyy.MM.dd");
    }
}

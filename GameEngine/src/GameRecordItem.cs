/*
 * Displays one game-record row: fills the hero icon and labels from a FightSimpleInfoProperty,
 * switches the row between a highlighted and a dimmed color scheme, and reports clicks through the
 * onSelect callback. UpdateView must run before SetSelect, because SetSelect reads model.Win to
 * color the result. OnClick points the static current at this row only while onSelect runs, so a
 * shared handler can tell which row was clicked.
 */
using UnityEngine;
using System;

public class GameRecordItem : MonoBehaviour {
    public  UITexture     heroHeadTex;
    public  UISprite      recordBgSprite;
    public  UILabel       gameMapNameModelLbl;
    public  UILabel       killTitleLbl;
    public  UILabel       killValueLbl;
    public  UILabel       deadTitleLbl;
    public  UILabel       deadValueLbl;
    public  UILabel       assistsTitleLbl;
    public  UILabel       assistsValueLbl;
    public  UILabel       gameResultLbl;
    public  UILabel       gameDateLbl;
    public  GameObject    rightArrowMarkObject;
    public delegate void OnSelect();
    /// <summary>
    /// Non-null only during the onSelect call inside OnClick; at any other time it reads null.
    /// </summary>
    public static GameRecordItem  current{ get; private set;}
    public FightSimpleInfoProperty    model{ get; private set;}
    public OnSelect       onSelect{ set; get; }

    public void UpdateView(FightSimpleInfoProperty info)
    {
        // Stored so SetSelect can later choose the result color from Win.
        model = info;
        HeroInfoConfig heroConfig = Game.assetsComponent.getHeroInfoConfigForID (info.HeroId);
        heroHeadTex.mainTexture = Game.autoTextureComponent.Retain (heroConfig.iconSmall);
        gameMapNameModelLbl.text    = string.Format ("{0}({1})", Utility.LocalString("100011"), RoomModel.Instance.RoomTypeToDescription (info.Type));
        killValueLbl.text           = info.Kill.ToString ();
        deadValueLbl.text           = info.Deaths.ToString ();
        assistsValueLbl.text        = info.Assists.ToString ();
        gameResultLbl.text          = info.Win ? Utility.LocalString("100005") : Utility.LocalString("100006");
        // PlayTime is shown as a local date with the pattern "yyyy/MM/dd", so the time of day is
        // dropped.
        gameDateLbl.text            = Utility.GetLocalDateFormatedStringFromTimestamp (info.PlayTime, "yyyy/MM/dd");
    }

    public void     SetSelect()
    {
        heroHeadTex.color       = Color.white;
        recordBgSprite.color    = Color.white;
        gameMapNameModelLbl.color   = new Color (0.1960784f, 0.7882353f, 0.9529412f);
        // A win shows green and a loss shows red, but only in the selected state; SetUnselect
        // greys both.
        gameResultLbl.color         = model.Win ? new Color (0.2352941f, 0.909804f, 0.0117647f) : Color.red;
        gameDateLbl.color           = Color.white;
        killTitleLbl.color          = new Color (0.1960784f, 0.7607843f, 0.0431372f);
        killValueLbl.color          = Color.white;
        deadTitleLbl.color          = new Color (0.772549f, 0.0235294f, 0.0431373f);
        deadValueLbl.color          = Color.white;
        assistsTitleLbl.color       = new Color (0.6470588f, 0.5647059f, 0.0745098f);
        assistsValueLbl.color       = Color.white;
        rightArrowMarkObject.SetActive (true);
    }

    public void     SetUnselect()
    {
        // Unselected rows tint the icon and background cyan (0,1,1), grey every label and hide the
        // arrow.
        heroHeadTex.color       = new Color (0.0f, 1.0f, 1.0f);
        recordBgSprite.color    = new Color (0.0f, 1.0f, 1.0f);
        gameMapNameModelLbl.color   = Color.grey;
        gameResultLbl.color         = Color.grey;
        gameDateLbl.color           = Color.grey;
        killTitleLbl.color          = Color.grey;
        killValueLbl.color          = Color.grey;
        deadTitleLbl.color          = Color.grey;
        deadValueLbl.color          = Color.grey;
        assistsTitleLbl.color       = Color.grey;
        assistsValueLbl.color       = Color.grey;
        rightArrowMarkObject.SetActive (false);
    }

    void            OnClick()
    {
        current = this;
        if (onSelect != null)
            onSelect ();
        // Cleared right after the callback, so a handler must read current at once; reading it
        // later yields null.
        current = null;
        // The click sound plays even when no onSelect handler is set.
        Game.audioComponent.playButtonClickSound ();
    }
}

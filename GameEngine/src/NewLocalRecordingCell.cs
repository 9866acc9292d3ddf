/*
 * Row view for a locally stored game recording. UpdateView copies a ViewInfo into the labels,
 * marks each camp as winner or loser, and loads up to three hero icons per camp. The trash and
 * play buttons pass the recording's gameId to whatever is assigned to onTrashNotify and
 * onPlayNotify. Icons are retained from the texture component when loaded and released from the
 * header textures when the cell is destroyed.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.Zip;

public class NewLocalRecordingCell : MonoBehaviour {

    public UILabel recordNameLbl;
    public UILabel gameDateTimeLbl;
    public UILabel blueGoalLbl;
    public UILabel purpleGoalLbl;
    public UILabel gameRecordDurationLbl;
    public UITexture[] blueHeaders;
    public UILabel blueSideResultLbl;
    public UITexture[] purpleHeaders;
    public UILabel purpleSideResultLbl;
    public UIButton trashButton;
    public UIButton playButton;

    /// <summary>
    /// Set by UpdateView. The click handlers do nothing while it is null.
    /// </summary>
    private ViewInfo _viewInfo;

    public Action<Transform, string> onTrashNotify;
    public Action<string> onPlayNotify;

    void OnDestroy()
    {
        ClearAll();
    }

    public void UpdateView(ViewInfo info_)
    {
        _viewInfo = info_;
        recordNameLbl.text = _viewInfo.videoName;
        Debug.Log("videoName = " + _viewInfo.videoName);
        gameDateTimeLbl.text = Utility.GetLocalDateFormatedStringFromTimestamp(_viewInfo.endTime, "yyyy/MM/dd    hh:mm");
        blueGoalLbl.text = _viewInfo.campAKills.ToString();
        purpleGoalLbl.text = _viewInfo.campBKills.ToString();
        // The match length (gameDuration, in milliseconds) as minutes and seconds; minutes go past 59.
        gameRecordDurationLbl.text = string.Format("{0:D2}:{1:D2}", (long)_viewInfo.gameDuration / 60000, (long)_viewInfo.gameDuration / 1000 % 60);
        // CAMPA goes to the blue side and CAMPB to the purple side, the same pairing used for the
        // kill counts and the headers.
        SetResultLbl("CAMPA", blueSideResultLbl);
        SetResultLbl("CAMPB", purpleSideResultLbl);
        LoadHeaders(_viewInfo.campAPlayers, blueHeaders);
        LoadHeaders(_viewInfo.campBPlayers, purpleHeaders);
    }

    /// <summary>
    /// A camp counts as the winner only when winCamp equals its id exactly under ordinal
    /// comparison. Any other value, including null, shows the loss text and colors.
    /// </summary>
    void SetResultLbl(string camp, UILabel resultLbl)
    {
        if (string.Equals(_viewInfo.winCamp, camp))
        {
            resultLbl.text = Utility.LocalString("100005");
            resultLbl.gradientTop = new Color(219.0f / 255, 196.0f / 255, 153.0f / 255, 1.0f);
            resultLbl.gradientBottom = new Color(173.0f / 255, 120.0f / 255, 58.0f / 255, 1.0f);
            resultLbl.applyGradient = true;
        }
        else
        {
            resultLbl.text = Utility.LocalString("100006");
            resultLbl.gradientTop = new Color(209.0f / 255, 91.0f / 255, 116.0f / 255, 1.0f);
            resultLbl.gradientBottom = new Color(109.0f / 255, 37.0f / 255, 35.0f / 255, 1.0f);
        }
    }

    /// <summary>
    /// Fills at most three slots, or fewer if the camp has fewer players, and slots beyond that
    /// keep whatever texture they already had. Each icon is fetched with Retain, which ClearAll
    /// balances on destroy.
    /// </summary>
    void LoadHeaders(playListInfo[] campPlayers, UITexture[] headers)
    {
        for(int i = 0, imax = Mathf.Min(campPlayers.Length, 3); i < imax; i++)
        {
            playListInfo pInfo = campPlayers[i];
            var heroInfo = Game.assetsComponent.getHeroInfoConfigForID(pInfo.hero);
            Texture texture = Game.autoTextureComponent.Retain(heroInfo.iconSmall);
            headers[i].mainTexture = texture;
        }
    }

    void OnEnable()
    {
        // Handlers are added on enable and removed on disable, so a disabled cell ignores clicks
        // and re-enabling does not bind them twice.
        EventDelegate.Add(trashButton.onClick, OnTrashButtonClicked);
        EventDelegate.Add(playButton.onClick, OnPlayButtonClicked);
    }

    void OnDisable()
    {
        EventDelegate.Remove(trashButton.onClick, OnTrashButtonClicked);
        EventDelegate.Remove(playButton.onClick, OnPlayButtonClicked);
    }

    void OnTrashButtonClicked()
    {
        if (onTrashNotify != null && _viewInfo != null)
        {
            onTrashNotify(this.transform, _viewInfo.gameId);
        }
    }

    void OnPlayButtonClicked()
    {
        if (onPlayNotify != null && _viewInfo != null)
        {
            onPlayNotify(_viewInfo.gameId);
        }
    }

    /// <summary>
    /// Releases every header slot, not only the ones LoadHeaders filled.
    /// </summary>
    void ClearAll()
    {
        for (int i = 0, imax = blueHeaders.Length; i < imax; i++)
        {
            AutoTextureManager.ReleaseUITexture(blueHeaders[i]);
        }

        for (int i = 0, imax = purpleHeaders.Length; i < imax; i++)
        {
            AutoTextureManager.ReleaseUITexture(purpleHeaders[i]);
        }
    }
}

/*
 * Start-game tab in the lobby that restyles itself per tab status like the channel tabs. Every
 * frame it also polls RoomModel to choose between the match-timer root, shown while matching, and
 * the Manmchine button, shown when RoomModel.IsManmchine is set. Update calls
 * LaunchMatchTimerIfMatching, which first refreshes visibility and isMatching and then writes both
 * timer labels, but only while matching. Clicking the Manmchine button selects the "StartGame" tab
 * of a NewLobbyViewController found in the scene.
 */
using System;
using UnityEngine;

public class LobbyStartItem : TabItem
{
    public UISprite bgSprite;
    public UILabel captionLbl;
    public UILabel time;
    public UILabel time1;
    public UILabel detail;
    public UISprite TimeRoot;
    public UIButton Manmchine;
    private bool isMatching = false;

    /// <summary>
    /// The click handler is added here and removed in OnDestroy, so it stays bound for the object's
    /// whole lifetime.
    /// </summary>
    void Start()
    {
        InitView("100201");
        EventDelegate.Add(Manmchine.onClick, GoManmchine);
    }

    void OnDestroy()
    {
        EventDelegate.Remove(Manmchine.onClick, GoManmchine);
    }

    void GoManmchine()
    {
        // FindObjectOfType searches the scene on each click. If no controller exists, the click
        // does nothing.
        var newLobbyViewController = FindObjectOfType<NewLobbyViewController>();
        if (newLobbyViewController)
        {
            newLobbyViewController.tabView.SetSelect("StartGame");
        }
    }

    void Update()
    {
        LaunchMatchTimerIfMatching();
    }

    protected override void OnItemStatusChanged(TabItemStatus status)
    {
        switch (status)
        {
            case TabItemStatus.Normal:
                bgSprite.cachedTransform.localPosition = Vector3.zero;
                bgSprite.spriteName = "ComButtonNormal";
                bgSprite.width = 196;
                bgSprite.height = 84;
                captionLbl.gradientTop = new Color(226.0f / 255, 196.0f / 255, 141.0f / 255, 1.0f);
                captionLbl.gradientBottom = new Color(193.0f / 255, 93.0f / 255, 41.0f / 255, 1.0f);
                captionLbl.applyGradient = true;
                captionLbl.effectStyle = UILabel.Effect.Shadow;
                captionLbl.effectDistance = new Vector2(2, 2);
                captionLbl.effectColor = new Color(0, 0, 0, 192.0f / 255);
                break;
            case TabItemStatus.Selected:
                bgSprite.cachedTransform.localPosition = new Vector3(-2, 0, 0);
                bgSprite.spriteName = "ComButtonClicked";
                bgSprite.width = 216;
                bgSprite.height = 84;
                captionLbl.applyGradient = false;
                captionLbl.effectStyle = UILabel.Effect.Outline;
                captionLbl.effectDistance = new Vector2(1, 1);
                captionLbl.effectColor = new Color(205.0f / 255, 174.0f / 255, 67.0f / 255, 1.0f);
                break;
            case TabItemStatus.Disabled:
                bgSprite.cachedTransform.localPosition = Vector3.zero;
                bgSprite.spriteName = "ComButtonGray";
                bgSprite.width = 196;
                bgSprite.height = 84;
                captionLbl.applyGradient = false;
                captionLbl.effectStyle = UILabel.Effect.None;
                captionLbl.color = Color.gray;
                break;
        }
    }

    public override void InitView(string textId)
    {
        captionLbl.text = Utility.LocalString(textId);
        detail.text = Utility.LocalString("110464");
    }

    /// <summary>
    /// IsManmchine takes priority over the matching state: when it is true, the timer is hidden
    /// even while a match is in progress. Both widgets are hidden when neither flag holds.
    /// </summary>
    void RefreshMatchAndPlayVisibleStatus()
    {
        isMatching = RoomModel.Instance.IsGameMatching;
        if (RoomModel.Instance.IsManmchine)
        {
            TimeRoot.gameObject.SetActive(false);
            Manmchine.gameObject.SetActive(true);

        }
        else if (!isMatching)
        {
            TimeRoot.gameObject.SetActive(false);
            Manmchine.gameObject.SetActive(false);
        }
        else
        {
            TimeRoot.gameObject.SetActive(true);
            Manmchine.gameObject.SetActive(false);
        }

    }

    void LaunchMatchTimerIfMatching()
    {
        // This must run first because it sets isMatching, which the check below reads.
        RefreshMatchAndPlayVisibleStatus();
        if (isMatching)
        {
            // GameMatchWaitTime is read as milliseconds and PassedMatchTime as seconds.
            // TimeSpan.Minutes and Seconds are components, so hours are dropped: 3,725,000 ms is 1
            // h 2 min 5 s and shows as 02:05.
            var timeSpan = TimeSpan.FromMilliseconds(RoomModel.Instance.GameMatchWaitTime);
            time1.text = Utility.LocalString("110131")  + ":" + string.Format("{0:D2}:{1:D2}", timeSpan.Minutes, timeSpan.Seconds);
            timeSpan = TimeSpan.FromSeconds(RoomModel.Instance.PassedMatchTime);
            time.text = Utility.LocalString("110132") + ":" + string.Format("{0:D2}:{1:D2}", timeSpan.Minutes, timeSpan.Seconds);
        }
    }
}

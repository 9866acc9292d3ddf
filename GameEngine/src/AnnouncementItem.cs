/*
 * Fills one announcement row with a title, body and publish date, then refreshes the anchors of
 * the background, date label and frame so they follow the new text.
 */
using UnityEngine;

public class AnnouncementItem : MonoBehaviour {

    public UILabel titleLbl;
    public UILabel contentLbl;
    public UISprite contentBg;
    public UISprite frameSprite;
    public UILabel timeLbl;

    private long _time;

    public void UpdateView(string title, string content, long time)
    {
        _time = time;

        titleLbl.text = title;
        contentLbl.text = content;
        // The timestamp is shown only as a local date, for example 2020-01-31.
        timeLbl.text = Utility.GetLocalDateFormatedStringFromTimestamp(time, "yyyy-MM-dd");

        contentBg.UpdateAnchors();
        timeLbl.UpdateAnchors();
        frameSprite.UpdateAnchors();
    }
}

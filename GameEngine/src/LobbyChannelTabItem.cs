/*
 * Tab button for a lobby channel list. The TabItem base reports status changes through
 * OnItemStatusChanged, which restyles the background sprite and caption label for that status.
 * InitView runs the base setup and then sets the caption from a localized string id.
 */
using UnityEngine;

public class LobbyChannelTabItem : TabItem
{
    public UISprite bgSprite;
    public UILabel captionLbl;

    /// <summary>
    /// Normal and Disabled use a 196x84 sprite at the origin. Selected uses a wider 216x84 sprite
    /// moved 2 units left, and replaces the label's shadowed gradient with a gold outline.
    /// </summary>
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
        // The base setup runs first, and then the caption text is replaced with the localized
        // string for textId.
        base.InitView(textId);

        captionLbl.text = Utility.LocalString(textId);
    }
}

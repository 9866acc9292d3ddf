/*
 * Restyles a sub-menu tab for its status by setting the background sprite, the label color and the
 * foreground sprite's alpha, which is 1 only when the tab is selected.
 */
using UnityEngine;

public class SubMenuTabItem : TabItem
{
    public UILabel label;
    public UISprite bgSprite;
    public UISprite fgSprite;

    protected override void OnItemStatusChanged(TabItemStatus status)
    {
        // Any other status leaves the look unchanged.
        switch (status)
        {
            case TabItemStatus.Normal:
                bgSprite.spriteName = "SubMenuTab_Normal";
                // Colors are 0–255 channel values scaled to 0–1, so 27/255 is about 0.106.
                label.color = new Color(27 / 255f, 166 / 255f, 166 / 255f);
                fgSprite.alpha = 0;
                break;
            case TabItemStatus.Selected:
                bgSprite.spriteName = "SubMenuTab_Selected";
                label.color = new Color(63 / 255f, 213 / 255f, 253 / 255f);
                fgSprite.alpha = 1;
                break;
            case TabItemStatus.Disabled:
                bgSprite.spriteName = "SubMenuTab_Gray";
                label.color = new Color(178 / 255f, 178/255f, 178/255f);
                fgSprite.alpha = 0;
                break;
        }
    }

    public void InitView(string text)
    {
        label.text = text;
    }
}

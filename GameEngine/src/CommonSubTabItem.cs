/*
 * Switches a sub-tab's look between its three states by showing one of two sprites through alpha
 * and restyling the caption, and fills the caption from a localized string id. Normal and Selected
 * share the white-to-brown gradient and differ only in which sprite is visible and the caption
 * tint; Disabled shows the normal sprite, drops the gradient and greys the text.
 */
using UnityEngine;

public class CommonSubTabItem : TabItem
{
    public UISprite normalSprite;
    public UISprite checkedSprite;
    public UILabel captionLbl;

    public void SetText(string localId)
    {
        this.captionLbl.text = Utility.LocalString(localId);
    }

    protected override void OnItemStatusChanged(TabItemStatus status)
    {
        switch(status)
        {
            case TabItemStatus.Normal:
                normalSprite.alpha = 1;
                checkedSprite.alpha = 0;
                captionLbl.gradientTop = Color.white;
                // Colour channels are written as 0–255 values divided by 255f, because Color takes
                // 0–1 floats.
                captionLbl.gradientBottom = new Color(146 / 255f, 101 / 255f, 42 / 255f);
                captionLbl.applyGradient = true;
                captionLbl.color = new Color(220 / 255f, 220 / 255f, 220 / 255f);
                break;
            case TabItemStatus.Selected:
                normalSprite.alpha = 0;
                checkedSprite.alpha = 1;
                captionLbl.gradientTop = Color.white;
                captionLbl.gradientBottom = new Color(146 / 255f, 101 / 255f, 42 / 255f);
                captionLbl.applyGradient = true;
                captionLbl.color = Color.white;
                break;
            case TabItemStatus.Disabled:
                normalSprite.alpha = 1;
                checkedSprite.alpha = 0;
                // Only this case turns the gradient off, so Normal and Selected must set
                // applyGradient back to true each time.
                captionLbl.applyGradient = false;
                captionLbl.color = new Color(135 / 255f, 135 / 255f, 135 / 255f);
                break;
        }
    }
}

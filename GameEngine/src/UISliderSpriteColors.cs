/*
 * Each frame, tints the UISliderSprite on the same object by mapping its progress onto the colors
 * array. It blends neighbouring entries and keeps the sprite's own alpha.
 */
using UnityEngine;

/// <summary>
/// Example script showing how to modify the progress bar colors based on the current amount.
/// </summary>

[RequireComponent(typeof(UISliderSprite))]
public class UISliderSpriteColors : MonoBehaviour
{
    public Color[] colors = new Color[] { Color.red, Color.yellow, Color.green };

    UISliderSprite mSprite;

    void Start()
    {
        mSprite = GetComponent<UISliderSprite>();
        Update();
    }

    void Update()
    {
        if (mSprite == null || colors.Length == 0) return;

        float progress = mSprite.progress;
        // Scales progress to a position along the array. With three colors and progress 0.75, 0.75
        // * 2 = 1.5, so index0 = 1 and the result is halfway between yellow and green.
        progress *= (colors.Length - 1);
        int index0 = Mathf.FloorToInt(progress);

        Color color;

        if (index0 >= 0)
        {
            if (index0 + 1 < colors.Length)
            {
                float byEnd = progress - (float)index0;
                color = Color.Lerp(colors[index0], colors[index0 + 1], byEnd);
            }
            else if (index0 < colors.Length)
            {
                // Reached when index0 is the last index, which happens at progress 1.
                color = colors[index0];
            }
            else
            {
                color = colors[colors.Length - 1];
            }
        }
        else color = colors[0];

        // Keeps the current alpha, which UISliderSprite sets to 0 while the bar is narrower than
        // minWidth.
        color.a = mSprite.color.a;
        mSprite.color = color;
    }
}

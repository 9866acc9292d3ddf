using UnityEngine;

/// <summary>
/// Sprite that can be resized by a progress value.
/// </summary>

public class UISliderSprite : UISprite
{
    [HideInInspector][SerializeField] private int mMaxLength;
    [HideInInspector][SerializeField] private float mProgress;

    /// <summary>
    /// The getter always reports Sliced, and the setter ignores any other value.
    /// </summary>
    public override Type type { get { return Type.Sliced; } set { if (value != Type.Sliced) return; base.type = value; } }

    /// <summary>
    /// The maximum length of the sprite.
    /// </summary>

    public int maxLength
    {
        get
        {
            return mMaxLength;
        }
        set
        {
            // Zero or negative lengths are ignored, so this setter only ever stores a positive
            // length.
            if (value > 0 && mMaxLength != value)
            {
                mMaxLength = value;
                UpdateProgress();
            }
        }
    }

    /// <summary>
    /// Determines how much of the progress bar should be filled in. [0-1] range.
    /// </summary>

    public float progress
    {
        get
        {
            return mProgress;
        }
        set
        {
            if (mProgress != value)
            {
                mProgress = Mathf.Clamp01(value);
                UpdateProgress();
            }
        }
    }

    void UpdateProgress()
    {
        if (mMaxLength <= 0)
        {
            width = 0;
            return;
        }

        // Example: progress 0.25 with maxLength 200 gives a width of 50.
        int w = Mathf.RoundToInt(mProgress * mMaxLength);
        width = w;
        // Fully transparent while the width is below minWidth, fully opaque otherwise.
        this.alpha = w >= minWidth ? 1f : 0f;
    }
}

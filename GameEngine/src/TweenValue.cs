using UnityEngine;

/// <summary>
/// Tween that drives nothing itself: each step hands the eased factor (0..1) and whether the tween
/// has finished to onUpdate.
/// </summary>
public class TweenValue : UITweener
{
    public delegate void OnValueUpdate(float factor, bool isFinished);

    public OnValueUpdate onUpdate;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        if (onUpdate != null)
        {
            onUpdate(factor, isFinished);
        }
    }

    public static TweenValue Begin(GameObject go, float duration)
    {
        return UITweener.Begin<TweenValue>(go, duration);
    }
}

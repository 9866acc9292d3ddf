using UnityEngine;

/// <summary>
/// Spinner with a line of text, shown while work goes on; its opener closes it.
/// </summary>
public class CirclineProgressDialog : UIModule
{
    public UILabel simpleTextLabl;
    public UISprite circleSprite;

    void Start()
    {
        LeanTween.value(cachedGameObject, OnCircleRotate, 0f, -360f, 1f).setLoopClamp();
    }

    void OnDestroy()
    {
        LeanTween.cancel(cachedGameObject);
    }

    void OnCircleRotate(float value)
    {
        circleSprite.cachedTransform.localEulerAngles = new Vector3(0, 0, value);
    }
}

/*
 * Spins the waiting sprite about its z axis, one full turn per second, repeating until the object
 * is destroyed, when its tweens are cancelled.
 */
using UnityEngine;

/// <summary>
/// UI waiting dialog 。
/// </summary>
public class WaitingDialog : UIModule
{

	public UILabel messageLbl;

	public UITexture waitingSprite;

	void Start()
	{
		LeanTween.value(this.cachedGameObject, OnWaittingSpriteRotate, 0.0f, -360.0f, 1.0f).setLoopClamp();
	}

	void OnDestroy()
	{
		LeanTween.cancel(this.cachedGameObject);
	}

	void OnWaittingSpriteRotate(float value)
	{
		this.waitingSprite.transform.localEulerAngles = new Vector3(0, 0, value);
	}

}

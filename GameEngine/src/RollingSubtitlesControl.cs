/*
 * Runs the scrolling message banner. When the shared subtitle list has entries, the hero icon
 * slides right, the message group fades in, and each entry scrolls across the label in turn,
 * cycling back to the first. When the list empties, the group fades out and the icon slides back.
 * Each step starts the next from its tween's completion callback, and the tween fields keep the
 * running tweens so they can be cancelled.
 */
using UnityEngine;
using com.galralor;

public class RollingSubtitlesControl : MonoBehaviour
{
	public UIWidget messageWidgetGroup;
	public GameObject heroesIconObject;
	public UILabel showLabel;
	
	private LTDescr heroesIconTween;
	private LTDescr changeWidgetTween;
	private LTDescr rollingTransTween;

	/// <summary>
	/// True from the moment the list is seen non-empty until BeginRolling finds it empty; while it
	/// is true, native RollingSubtitles messages are ignored.
	/// </summary>
	private bool mIsRolling;
	/// <summary>
	/// -1 means no entry has been shown yet; MoveNextRolling resets it to -1 when the list empties,
	/// so the next run starts at entry 0.
	/// </summary>
	private int mRollingIndex = -1;

	void Start()
	{
		UpdateStatus();
	}

	private void UpdateStatus()
	{
		InitRollingStatus();
		CheckRollingList();
		InitAnimation();
	}

	void OnDestroy()
	{
		if(Game.rollingSubtitlesComponent != null)
		{
			Game.rollingSubtitlesComponent.Resume();
		}

		StopIconTween();
		StopChangeWidgetTween();
		StopMoveLabelTween();
	}

	void OnEnable()
	{
		NativeResponseHandler.addListener("RollingSubtitles", OnRollingSubtitlesResponse);
	}

	void OnDisable()
	{
		NativeResponseHandler.removeListener("RollingSubtitles", OnRollingSubtitlesResponse);
	}

	private void InitRollingStatus()
	{
		messageWidgetGroup.alpha = 0f;
		heroesIconObject.transform.localPosition = new Vector3(0, 1f, 0);
	}

	private void CheckRollingList()
	{
		System.Collections.Generic.List<RollingSubtitles> nowRollingArray = Game.rollingSubtitlesComponent.rollingSubtitlesList;
		if(nowRollingArray != null && nowRollingArray.Count > 0)
		{
			mIsRolling = true;
		}
	}

	private void InitAnimation()
	{
		if(mIsRolling)
		{
			//warning : move heroes icon to right.
			MoveIconRight();
		}
	}

	private void MoveIconRight()
	{
		StopIconTween();
		
		heroesIconObject.transform.localPosition = new Vector3(0, 1f, 0);
		messageWidgetGroup.alpha = 0f;
		
		// Slides from x 0 to 370 over one second, then fades the message group in.
		heroesIconTween = LeanTween.moveLocalX(heroesIconObject, 370f, 1f).setEase(LeanTweenType.easeInOutQuad);
		heroesIconTween.setOnComplete(OnMoveIconRightComplete);
	}
	
	private void OnMoveIconRightComplete()
	{
		heroesIconTween = null;
		
		ChangeWidgetAlphaToOne();
	}
	
	private void MoveIconBack()
	{
		StopIconTween();

		heroesIconObject.transform.localPosition = new Vector3(370f, 1f, 0);
		messageWidgetGroup.alpha = 0f;

		heroesIconTween = LeanTween.moveLocalX(heroesIconObject, 0, 1f).setEase(LeanTweenType.easeInOutQuad);
		heroesIconTween.setOnComplete(OnMoveIconBackComplete);
	}
	
	private void OnMoveIconBackComplete()
	{
		heroesIconTween = null;
	}

	private void StopIconTween()
	{
		if(heroesIconTween != null)
		{
			heroesIconTween.cancel();
			heroesIconTween = null;
		}
	}

	private void ChangeWidgetAlphaToZero()
	{
		StopChangeWidgetTween();
		
		// Fades the group from 1 to 0 over one second; its completion slides the icon back.
		changeWidgetTween = LeanTween.value(gameObject, OnWidgetGroupAlphaUpdate, 1f, 0f, 1f);
		changeWidgetTween.setOnComplete(OnChangeWidgetAlphaToZeroComplete);
	}

	private void OnChangeWidgetAlphaToZeroComplete()
	{
		changeWidgetTween = null;
		MoveIconBack();
	}

	private void ChangeWidgetAlphaToOne()
	{
		StopChangeWidgetTween();
		
		changeWidgetTween = LeanTween.value(gameObject, OnWidgetGroupAlphaUpdate, 0f, 1f, 1f);
		changeWidgetTween.setOnComplete(OnChangeWidgetAlphaToOneComplete);
	}

	private void OnChangeWidgetAlphaToOneComplete()
	{
		changeWidgetTween = null;
		BeginRolling();
	}
	
	private void OnWidgetGroupAlphaUpdate(float value)
	{
		messageWidgetGroup.alpha = value;
	}

	private void StopChangeWidgetTween()
	{
		if(changeWidgetTween != null)
		{
			changeWidgetTween.cancel();
			changeWidgetTween = null;
		}
	}

	private bool MoveNextRolling()
	{
		System.Collections.Generic.List<RollingSubtitles> nowRollingArray = Game.rollingSubtitlesComponent.rollingSubtitlesList;

		if(nowRollingArray != null && nowRollingArray.Count > 0)
		{
			if(mRollingIndex >= 0)
			{
				// Wraps around: with 3 entries, index 2 is followed by 0.
				int nextIndex = mRollingIndex + 1;
				
				if(nextIndex >= nowRollingArray.Count)
				{
					nextIndex = 0;
				}
				
				mRollingIndex = nextIndex;
			}
			else
			{
				mRollingIndex = 0;
			}
			
			MoveLabelToLeft(nowRollingArray[mRollingIndex]);
			
			return true;
		}
		else
		{
			mRollingIndex = -1;
			return false;
		}
	}
	
	private void MoveLabelToLeft(RollingSubtitles curInfo)
	{
		StopMoveLabelTween();
		
		// The label starts at x 320 and ends at -320 minus its printed width, so it leaves
		// completely; a width of 200 gives -520. Step is in milliseconds, so 8000 takes 8 seconds.
		showLabel.cachedTransform.localPosition = new Vector3(320f, 1f, 0f);
		// A null Content shows the literal text null.
		showLabel.text = curInfo.Content ?? "null";
		
		float time = curInfo.Step / 1000.0f;
		float x = -320f - showLabel.printedSize.x;
		
		rollingTransTween = LeanTween.moveLocalX(showLabel.cachedGameObject, x, time);
		rollingTransTween.setOnComplete(EndRolling);
	}
	
	private void OnMoveLabelToLeftComplete()
	{
		BeginRolling();
	}
	
	private void StopMoveLabelTween()
	{
		if(rollingTransTween != null)
		{
			rollingTransTween.cancel();
			rollingTransTween = null;
		}
	}

	private void BeginRolling()
	{
		if(!MoveNextRolling())
		{
			mIsRolling = false;

			// mIsRolling is cleared before the fade, so a native message arriving during the
			// fade-out or the icon's return restarts the sequence.
			ChangeWidgetAlphaToZero();
		}
	}

	private void EndRolling()
	{
		rollingTransTween = null;
		BeginRolling();
	}

	private void OnRollingSubtitlesResponse(NativeMessage message)
	{
		if(!mIsRolling)
		{
			// Cancels a fade still running; UpdateStatus then resets alpha and icon position
			// before starting again.
			StopChangeWidgetTween();
			UpdateStatus();
		}
	}
}

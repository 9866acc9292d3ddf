/*
 * Shows one equipment cell's skill cooldown as a radial sprite fill driven by the shared cooldown
 * component. LaunchCD attaches this cell's update and finish handlers to a named cooldown,
 * creating that cooldown if needed. Each update sets the fill to remaining over total. When the
 * cooldown finishes, or HideCD is called, the sprite is hidden and the handlers are detached.
 */
using System;
using UnityEngine;

public class EquipCDCell : MonoBehaviour
{
	public UISprite cdSprite;

	private String mCDName;
	private float mTotalCD;

	public void HideCD()
	{
		if (cdSprite != null)
		{
			cdSprite.fillAmount = 0;
			cdSprite.alpha = 0;
		}

		// StopCD runs while mCDName is still set, because it needs the name to find the handlers
		// to detach; clearing the name first would leave them attached.
		mTotalCD = 0;
		
		StopCD();

		mCDName = null;
	}
	
	public void LaunchCD(int totalCD, int curCD, string CDName)
	{
		mTotalCD = totalCD;
		mCDName = CDName;
		
		// If a cooldown with this name already exists, its time is reset to curCD rather than a
		// second one being created.
		if (Game.cooldownComponent.IsCoolDownExist(CDName))
		{
			Game.cooldownComponent.ResetCoolDownTime(CDName, curCD);
			Game.cooldownComponent.AddUpdateHandler(CDName, new CoolDownComponent.CoolDownTask.OnUpdate(OnCDUpdate));
			Game.cooldownComponent.AddFinishedHandler(CDName, new CoolDownComponent.CoolDownTask.OnFinished(HideCD));
		}
		else
		{
			Game.cooldownComponent.SetupCoolDown(CDName, curCD, new CoolDownComponent.CoolDownTask.OnUpdate(OnCDUpdate), new CoolDownComponent.CoolDownTask.OnFinished(HideCD));
		}
		
		if (cdSprite != null)
		{
			cdSprite.alpha = 1;
		}
	}
	
	private void StopCD()
	{
		if (String.IsNullOrEmpty(mCDName))
		{
			return;
		}
		
		// Fresh delegates for the same instance method compare equal, so these removals match the
		// handlers added in LaunchCD.
		Game.cooldownComponent.RemoveUpdateHandler(mCDName, new CoolDownComponent.CoolDownTask.OnUpdate(OnCDUpdate));
		Game.cooldownComponent.RemoveFinishedHandler(mCDName, new CoolDownComponent.CoolDownTask.OnFinished(HideCD));
	}
	
	private bool IsLauched()
	{
		return !String.IsNullOrEmpty(mCDName) && Game.cooldownComponent.IsCoolDownExist(mCDName);
	}

	private void OnCDUpdate(long remainTime)
	{
		// long divided by float gives float division: remainTime 4 with total 10 gives a fill of
		// 0.4.
		float rateValue = remainTime / mTotalCD;

		rateValue = Mathf.Clamp01(rateValue);

		if (cdSprite != null)
		{
			cdSprite.fillAmount = rateValue;
		}

	}

}

/*
 * One player's card on the loading screen. Init stores the player data and sets the hero's large
 * and small textures from its config. UpdateView fills the name labels and pulses the selection
 * frame, but only for the local player. The progress setters clamp their input before showing it
 * as a percentage.
 */
using System;
using UnityEngine;
using com.galralor;

public class RoomLoadCardCell : MonoBehaviour
{
	//玩家卡牌的加载界面组件
	public UITexture cardBigTexture;//指的是那个红色框，包括下面的语言等大框
	public UITexture cardSmallTexture;
	public UITexture skillTexture;
	public UILabel playerName;
	public UILabel heroName;

	public UILabel loadProgressLbl;

	public UISprite frameSelSprite;
	
	PlayerInfoInGame mPlayerGameData;	
	
	void Awake()
	{
		// The labels stay blank and the frame stays hidden until Init and UpdateView run.
		loadProgressLbl.text = null;
		playerName.text = null;
		heroName.text = null;
		
		frameSelSprite.alpha = 0;
	}
	
	/// <summary>
	/// 初始化
	/// </summary>
	public void Init(PlayerInfoInGame userdata)
	{
		mPlayerGameData = userdata;
		loadProgressLbl.text = "0%";
		
		HeroInfoConfig config = Game.assetsComponent.getHeroInfoConfigForID(userdata.selectedHero);
		if(config != null){
			// Missing textures are logged but assigned anyway, which leaves that texture empty.
			Texture bigTexture = Game.autoTextureComponent.Retain(config.iconBig);
			Texture smallTexture = Game.autoTextureComponent.Retain(config.iconSmall);

			if(bigTexture == null)
			{
				GenexLogger.LogError(string.Format("the big head image of {0} is null", userdata.selectedHero));
			}
			
			if(smallTexture == null)
			{
				GenexLogger.LogError(string.Format("the big smallHead image of {0} is null", userdata.selectedHero));
			}
			
			cardBigTexture.mainTexture = bigTexture;
			cardSmallTexture.mainTexture = smallTexture;
		}else{
			GenexLogger.LogError("config == null , hero:" + userdata.selectedHero );
		}
	}
	
	public void UpdateView()
	{
		if(mPlayerGameData == null){
			return;
		}
		playerName.text = mPlayerGameData.nickName;
		heroName.text = mPlayerGameData.selectedHero;
		
		// The pulse is cancelled first, so only the local player's card ends up with a visible
		// frame.
		CancelAnimation();
		if(string.Equals(mPlayerGameData.name,PlayerModel.Instance.playerData.Name))
		{
			PlayerAnimation();
		}
	}

	public void UpdateProgress(float progress){
		// The value is clamped to 0–1 and truncated: 0.456 shows "45%", and 1.3 shows "100%".
		int int_progress = (int)(Mathf.Clamp01 (progress) * 100);

		loadProgressLbl.text = int_progress + "%";
	}

	public void UpdateProgress_Int(int progress)
	{
		// Clamped to 0–100, so 120 shows "100%".
		loadProgressLbl.text = Mathf.Clamp (progress, 0, 100) + "%";
	}
	
	private void CancelAnimation()
	{
		TweenValue tV = GetComponent<TweenValue>();
		if(tV != null)
		{
			tV.enabled = false;
		}
		frameSelSprite.alpha = 0;
	}

	private void PlayerAnimation()
	{	
		// Starts a half-second ping-pong tween whose factor drives OnAnimationUpdate.
		TweenValue tV = TweenValue.Begin(this.gameObject, 0.5f);
		tV.method = UITweener.Method.EaseOut;
		tV.style = UITweener.Style.PingPong;
		tV.onUpdate = OnAnimationUpdate;
	}

	private void OnAnimationUpdate(float factor, bool isFinished)
	{
		// Maps the tween factor 0–1 to a frame alpha between 0.3 and 1, so the frame pulses
		// without fully vanishing.
		frameSelSprite.alpha = Mathf.Lerp(0.3f,1,factor);
	}
}

/*
 * Runs the end-of-match panel: Start shows the win or failed flag, stores the result in RoomModel
 * and closes the surrender, settings and stats dialogs, while the continue button sets the END
 * phase, restores time scale, sends the game-end command, runs onFinishGame and closes the panel.
 */
using UnityEngine;

public class GameResultController : UIModule{
	
	public UIButton continueButton;

	public UISprite flagSprite;

	public System.Action onFinishGame;

	private bool isLock = false;

	public bool isWin {
		get;
		set;
	}

	// Use this for initialization
	void Start () {
		flagSprite.spriteName =  isWin? "Win" : "Failed";
		flagSprite.MakePixelPerfect();
		// The flag is resized to its sprite first, then placed at y 95 for a win and 160 for a
		// loss.
		flagSprite.cachedTransform.localPosition = new Vector3 (0, isWin ? 95 : 160, 0);

		RoomModel.m_bWin = isWin;

		ProxySurrendDialog.Close();
        ProxySettingDialog.Close();
        ProxyGameStatsModule.Close();
    }

    void OnDestroy() {
		
	}

	void OnEnable() {
		EventDelegate.Add(continueButton.onClick, OnContinueButtonClicked);
	}

	void OnDisable() {
		EventDelegate.Remove(continueButton.onClick, OnContinueButtonClicked);
	}

	/// <summary>
	/// Restores normal time scale before ending the match, calls onFinishGame if set, then closes
	/// this panel.
	/// </summary>
	private void OnContinueButtonClicked() {
		Constant.SetCurrentPhase ("END");
		Time.timeScale=1.0f;
		NativeResponseHandler.dealCommond (new NativeMessage (){CMD = "CMD_ToGameEnd"});
		if (onFinishGame != null) onFinishGame();
		ProxyGameResultModule.Close ();
	}

	void OnLeaveRoomNotify(NativeMessage message) {
	}
}

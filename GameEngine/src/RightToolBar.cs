using UnityEngine;

public class RightToolBar : MonoBehaviour {

	public UIButton speechBtn,countBtn,setBtn;

	public UISprite languageOff,languageOn;

	public Talk talk;
	private bool isMute = true;
	
	// Use this for initialization
	void Start () {
		languageOff.enabled=true;
		languageOn.enabled=false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnEnable(){
		EventDelegate.Add (setBtn.onClick, onPopSetDialog);
		EventDelegate.Add (speechBtn.onClick, onPopSpeechDialog);
		EventDelegate.Add (countBtn.onClick, onPopCountDialog);
	}
	void OnDisable(){
		EventDelegate.Remove (setBtn.onClick, onPopSetDialog);
		EventDelegate.Remove (speechBtn.onClick, onPopSpeechDialog);
		EventDelegate.Remove (countBtn.onClick, onPopCountDialog);
	}


	public void onPopSetDialog(){
		// The lookup by object name stops a second settings dialog from opening; the click sound
		// plays either way.
		if(GameObject.Find("SettingDialog")==null)
        	ProxySettingDialog.Open();
        
		Game.audioComponent.playButtonClickSound();
    }
	public void onPopCountDialog(){
		// Same guard for the stats module, found by its object name.
		if(GameObject.Find("GameStateModule")==null)
	        ProxyGameStatsModule.Open();
		Game.audioComponent.playButtonClickSound();
    }


	/// <summary>
	/// Unmuting joins the room's voice channel (talking starts once the SDK reports the join);
	/// muting leaves it. The two sprites show which state is on.
	/// </summary>
	public void onPopSpeechDialog(){
		isMute = !isMute;
		if (isMute)
			Talk.ExitChannel();
		else
			talk.joinChannel();
		languageOff.enabled = isMute;
		languageOn.enabled = !isMute;
		Game.audioComponent.playButtonClickSound();
	}


	void onDestory(){}
}

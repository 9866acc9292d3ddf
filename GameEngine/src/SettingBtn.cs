/*
 * Toggles the settings dialog from a button, closing it if an object named SettingDialog exists in
 * the scene and opening it otherwise, and plays the click sound either way.
 */
using UnityEngine;

public class SettingBtn : MonoBehaviour {

	public UIButton settingBtn;
	

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnEnable(){
		EventDelegate.Add (settingBtn.onClick, onSettingBtnClick);
	}
	void OnDisable(){
		EventDelegate.Remove (settingBtn.onClick, onSettingBtnClick);
	}
	
	void onSettingBtnClick(){
		
		if(GameObject.Find("SettingDialog") != null){
			ProxySettingDialog.Close();
		}else{
			ProxySettingDialog.Open();
		}

		Game.audioComponent.playButtonClickSound();

	}
}

using UnityEngine;

public class LookSettingDialog : UIModule {

    /// <summary>
    /// 系统设置界面的退出按钮
    /// </summary>
    public UIButton exitBtn;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnEnable()
    {
        EventDelegate.Add(exitBtn.onClick, this.onExitBtnClick);
    }

    void OnDisable()
    {
        EventDelegate.Remove(exitBtn.onClick, this.onExitBtnClick);
    }

    /// <summary>
    /// Application.Quit has no effect in the Unity editor.
    /// </summary>
    void onExitBtnClick()
    {
        Application.Quit();
    }
}

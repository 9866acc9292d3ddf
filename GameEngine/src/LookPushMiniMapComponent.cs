/*
 * Slides the minimap panel up and back with its push button, and toggles the settings dialog with
 * its set button; both handlers are attached only while the object is enabled.
 */
using UnityEngine;

public class LookPushMiniMapComponent : MonoBehaviour {
    
    /// <summary>
    /// 开关小窗口按钮
    /// </summary>
    public UIButton pushBtn;

    /// <summary>
    /// 系统设置界面
    /// </summary>
    public UIButton setBtn;

    /// <summary>
    /// 小地图状态，打开OR关闭
    /// </summary>
    public bool isOpenState = true;

    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {

    }

    void OnEnable()
    {
        EventDelegate.Add(this.pushBtn.onClick, this.onPushBtnClick);
        EventDelegate.Add(this.setBtn.onClick, this.onSetBtnClick);
    }

    void OnDisable()
    {
        EventDelegate.Remove(this.pushBtn.onClick, this.onPushBtnClick);
        EventDelegate.Remove(this.setBtn.onClick, this.onSetBtnClick);
    }




    public void onPushBtnClick()
    {
        // isOpenState flips as soon as the 0.3 s tween starts, so a second click mid-slide sends
        // the panel back from wherever it is.
        if (isOpenState)
        {
            LeanTween.moveLocal(this.gameObject, new Vector3(0f, 171f, 0f), 0.3f).setEase(LeanTweenType.easeOutSine);
            isOpenState = false;
        }
        else
        {
            LeanTween.moveLocal(this.gameObject, new Vector3(0f, 0f, 0f), 0.3f).setEase(LeanTweenType.easeOutSine);
            isOpenState = true;
        }
    }

    public void onSetBtnClick()
    {


        // Whether the dialog is open is judged by the presence of a scene object named
        // SettingDialog, not by stored state.
        if (GameObject.Find("SettingDialog") != null)
        {
            ProxySettingDialog.Close();
        }
        else
        {
            ProxySettingDialog.Open();
        }
    }
}

/*
 * Runs the in-game settings panel, which has three audio sliders and a set of check-mark toggles
 * whose states live in a static dictionary keyed by OperationData. Start wires every SettingItem
 * so that a click flips its own check mark and then sends a message naming a handler here. Each
 * handler copies the mark's new state into the dictionary, and some also apply it by switching the
 * rocker, the skill button layout or the Unity quality level. Because the dictionary is static, it
 * outlives the dialog, and InitAllSettingButton restores the marks on the next Start. Slider
 * values are read from the AudioComponent in Start and written back in OnDestroy.
 */
using com.galralor;
using UnityEngine;
using System.Collections.Generic;

public class SettingDialog : UIModule
{
    /// <summary>
    /// Keys of m_sDictOperation, one per toggle wired in Start; this class only compares members
    /// and never uses their numeric values.
    /// </summary>
    public enum OperationData
    {
        Operation_YaoGan = 0,			//摇杆操作
        Operation_Click,				//点击选择
        Operation_SelectHero,			//选择英雄
        Operation_SelectTa,				//选择塔
        Operation_SelectBatMan,			//选择小兵
        Operation_SelectBuild,          //选择建筑
        //操作位置 竖屏 横屏
        Operation_Type_ScreenBottom,
        Operation_Type_ScreenRight,
        //特效雾气
        Operation_Fog_Scene,
        Operation_Fog_SmallMap,
        //画面质量 高 低
        Operation_High_Quality,
        Operation_Low_Quality
    }
    /// <summary>
    /// Music volume slider, tied to musicValue and to the sources in MusicList.
    /// </summary>
    public UISlider yinyueSlider;
    /// <summary>
    /// Sound effect volume slider, tied to soundValue and to the sources in SoundList.
    /// </summary>
    public UISlider yinxiaoSlider;
    /// <summary>
    /// Voice volume slider, tied to talkValue and to the sources in LanguageList.
    /// </summary>
    public UISlider yuyinSlider;

    /// <summary>
    /// Each SettingItem here gets this dialog as its message target in Start, and the matching
    /// handler stores its check sprite's active state.
    /// </summary>
    public SettingItem YaoGanButton;//摇杆操作
    public SettingItem ClickButton;//点击选择

    public SettingItem SelectHeroButton;//选择英雄
    public SettingItem SelectTaButton;//选择塔
    public SettingItem SelectBatManButton;//选择小兵

    public SettingItem SelectBuildButton;               //选择建筑
    public SettingItem ScreenBottomButton;//位置选择
    public SettingItem ScreenRightButton;//位置选择
    //特效
    public SettingItem Fog_SceneButton;
    public SettingItem Fog_SmallMapButton;
    //画面质量
    public SettingItem Quality_HighButton;
    public SettingItem Quality_LowButton;

    /// <summary>
    /// Found once in Start; it stays null when the scene has no active AudioComponent, and then the
    /// sliders keep their own values and onChangeVedio does nothing.
    /// </summary>
    private AudioComponent audioManager;

    /// <summary>
    /// Shared by every instance and kept while the program runs, so choices survive closing and
    /// reopening the dialog; this class adds a key only when that toggle is clicked, and
    /// GetOperationSetting reports false for any key still missing.
    /// </summary>
    public static Dictionary<OperationData, bool> m_sDictOperation = new Dictionary<OperationData, bool>();

    void Start()
    {
        // Searches the scene for an active AudioComponent; the result is null if there is none.
        audioManager = UnityEngine.Object.FindObjectOfType(typeof(AudioComponent)) as AudioComponent;
        if (audioManager)
        {
            // OnEnable has already run by this point, so the onChange listeners are in place when
            // these values are assigned.
            yinxiaoSlider.value = audioManager.soundValue;
            yinyueSlider.value = audioManager.musicValue;
            yuyinSlider.value = audioManager.talkValue;
        }

        // SettingItem.OnClick passes tog and method to SendMessage, so each string must match a
        // method name in this class exactly; a misspelt name reaches no receiver and Unity reports
        // an error.
        YaoGanButton.tog = gameObject;
        YaoGanButton.method = "YaoGanButtonClick";

        ClickButton.tog = gameObject;
        ClickButton.method = "ClickButtonClick";

        SelectHeroButton.tog = gameObject;
        SelectHeroButton.method = "SelectHeroButtonClick";
        SelectTaButton.tog = gameObject;
        SelectTaButton.method = "SelectTaButtonClick";
        SelectBatManButton.tog = gameObject;
        SelectBatManButton.method = "SelectBatManButtonClick";

        SelectBuildButton.tog = gameObject;
        SelectBuildButton.method = "SelectBuildButtonClick";
        ScreenBottomButton.tog = gameObject;
        ScreenBottomButton.method = "ScreenBottomButtonClick";

        ScreenRightButton.tog = gameObject;
        ScreenRightButton.method = "ScreenRightButtonClick";

        Fog_SceneButton.tog = gameObject;
        Fog_SceneButton.method = "FogSceneButtonClick";
        Fog_SmallMapButton.tog = gameObject;
        Fog_SmallMapButton.method = "FogSmallMapClick";

        Quality_HighButton.tog = gameObject;
        Quality_HighButton.method = "QualityHighClick";
        Quality_LowButton.tog = gameObject;
        Quality_LowButton.method = "QualityLowClick";

        // Runs after the wiring so the marks show the stored states; toggles with no key in the
        // dictionary yet keep the mark state the prefab gave them.
        InitAllSettingButton();

    }

    void OnDestroy()
    {
        //保存音效相关
        audioManager.musicValue = yinyueSlider.value;
        audioManager.soundValue = yinxiaoSlider.value;
        audioManager.talkValue = yuyinSlider.value;
    }


    // Update is called once per frame
    void Update()
    {

    }

    void OnEnable()
    {
        // Each slider gets its own handler, but all three call onChangeVedio; OnDisable removes
        // the same delegates so a re-enable does not register them twice.
        EventDelegate.Add(yinyueSlider.onChange, onChangeVedioMusic);
        EventDelegate.Add(yinxiaoSlider.onChange, onChangeVedioSound);
        EventDelegate.Add(yuyinSlider.onChange, onChangeVedioTalk);
    }

    void OnDisable()
    {
        EventDelegate.Remove(yinyueSlider.onChange, onChangeVedioMusic);
        EventDelegate.Remove(yinxiaoSlider.onChange, onChangeVedioSound);
        EventDelegate.Remove(yuyinSlider.onChange, onChangeVedioTalk);
    }

    void onChangeVedioMusic()
    {
        onChangeVedio();
    }

    void onChangeVedioSound()
    {
        onChangeVedio();
    }

    void onChangeVedioTalk()
    {

        onChangeVedio();
    }

    void onChangeVedio()
    {

        if (audioManager)
        {
            // All three slider values are applied on every change, whichever slider moved; for
            // example, moving only the music slider still rewrites every sound effect and voice
            // source with its current slider value.
            for (int i = 0; i < audioManager.SoundList.Count; i++)
            {
                AudioSource source = (AudioSource)audioManager.SoundList[i];
                // Unity's bool conversion skips entries that are null or whose object has been
                // destroyed.
                if (source)
                {

                    source.volume = yinxiaoSlider.value;

                }
            }

            for (int i = 0; i < audioManager.MusicList.Count; i++)
            {
                AudioSource source = (AudioSource)audioManager.MusicList[i];
                if (source)
                {

                    source.volume = yinyueSlider.value;

                }
            }
            for (int i = 0; i < audioManager.LanguageList.Count; i++)
            {
                AudioSource source = (AudioSource)audioManager.LanguageList[i];
                if (source)
                {

                    source.volume = yuyinSlider.value;

                }
            }
        }

    }

    public void onPopSurrendBtnClick()
    {
        // Sends the surrender request before closing; the click sound goes through the global
        // Game.audioComponent, not the audioManager field.
        LobbyRequestHandler.requestSurrender();
        ProxySettingDialog.Close();
        Game.audioComponent.playButtonClickSound();
    }

    //点击界面外关闭界面
    void OnClick()
    {
        ProxySettingDialog.Close();
        Game.audioComponent.playButtonClickSound();
    }
    void onExitGame()
    {
        // Closes the dialog, sends a native CMD_Enter_Lobby command, then stops the simulation
        // manager, destroys its GameObject and clears the PlayerModel reference.
        Game.audioComponent.playButtonClickSound();
        ProxySettingDialog.Close();

        NativeMessage msg = new NativeMessage();
        msg.CMD = "CMD_Enter_Lobby";

        NativeResponseHandler.dealCommond(msg);

        // simulationManager must be set here, because the first access throws a
        // NullReferenceException on null; the field is cleared after Destroy so no caller keeps a
        // reference to the destroyed manager.
        PlayerModel.Instance.simulationManager.setState(false);
        GameObject.Destroy(PlayerModel.Instance.simulationManager.gameObject);
        PlayerModel.Instance.simulationManager = null;


    }

    //摇杆点击 界面改变
    public void onCheckBox()
    {
        Game.audioComponent.playButtonClickSound();
        // Reads the value YaoGanButtonClick has just stored; an absent key counts as false and
        // logs an error, so the rocker is hidden.
        if (!GetOperationSetting(OperationData.Operation_YaoGan)) //没有点击
        {
            // Looks up the fight panel by its instantiated object name; if that object or its
            // FightPanelComponent is missing, nothing changes.
            GameObject localView = GameObject.Find("FightView(Clone)");
            if (localView != null)
            {
                FightPanelComponent fight = localView.GetComponent<FightPanelComponent>();
                if (fight != null)
                {
                    fight.rockerComponent.gameObject.SetActive(false);
                }
            }
        }
        else
        {
            GameObject localView = GameObject.Find("FightView(Clone)");
            if (localView != null)
            {
                FightPanelComponent fight = localView.GetComponent<FightPanelComponent>();
                if (fight != null)
                {
                    fight.rockerComponent.gameObject.SetActive(true);
                }
            }
        }

    }
    void YaoGanButtonClick()
    {
        Game.audioComponent.playButtonClickSound();
        // SettingItem.OnClick flips the mark before SendMessage, so activeSelf already holds the
        // new state: a mark that was hidden reads true here, and every handler below relies on the
        // same order.
        bool isCheck = YaoGanButton.check.gameObject.activeSelf;

        // ContainsKey followed by a set or an Add keeps one entry per key; the same pattern
        // repeats in each handler below.
        if (m_sDictOperation.ContainsKey(OperationData.Operation_YaoGan))
        {
            m_sDictOperation[OperationData.Operation_YaoGan] = isCheck;
        }
        else
        {
            m_sDictOperation.Add(OperationData.Operation_YaoGan, isCheck);
        }

        // Applies the stored value at once by showing or hiding the rocker.
        onCheckBox();
    }
    void ClickButtonClick()
    {
        Game.audioComponent.playButtonClickSound();
        // This handler only records the state, like the SelectHero, SelectTa, SelectBatMan,
        // SelectBuild and both fog handlers; none of them changes anything else in this class.
        bool isCheck = ClickButton.check.gameObject.activeSelf;
        if (m_sDictOperation.ContainsKey(OperationData.Operation_Click))
        {
            m_sDictOperation[OperationData.Operation_Click] = isCheck;
        }
        else
        {
            m_sDictOperation.Add(OperationData.Operation_Click, isCheck);
        }
    }

    void SelectHeroButtonClick()
    {
        Game.audioComponent.playButtonClickSound();
        bool isCheck = SelectHeroButton.check.gameObject.activeSelf;

        if (m_sDictOperation.ContainsKey(OperationData.Operation_SelectHero))
        {
            m_sDictOperation[OperationData.Operation_SelectHero] = isCheck;
        }
        else
        {
            m_sDictOperation.Add(OperationData.Operation_SelectHero, isCheck);
        }

    }

    void SelectTaButtonClick()
    {
        Game.audioComponent.playButtonClickSound();
        bool isCheck = SelectTaButton.check.gameObject.activeSelf;

        if (m_sDictOperation.ContainsKey(OperationData.Operation_SelectTa))
        {
            m_sDictOperation[OperationData.Operation_SelectTa] = isCheck;
        }
        else
        {
            m_sDictOperation.Add(OperationData.Operation_SelectTa, isCheck);
        }

    }
    void SelectBatManButtonClick()
    {
        Game.audioComponent.playButtonClickSound();
        bool isCheck = SelectBatManButton.check.gameObject.activeSelf;

        if (m_sDictOperation.ContainsKey(OperationData.Operation_SelectBatMan))
        {
            m_sDictOperation[OperationData.Operation_SelectBatMan] = isCheck;
        }
        else
        {
            m_sDictOperation.Add(OperationData.Operation_SelectBatMan, isCheck);
        }
    }
    void SelectBuildButtonClick()
    {
        Game.audioComponent.playButtonClickSound();
        bool isCheck = SelectBuildButton.check.gameObject.activeSelf;

        if (m_sDictOperation.ContainsKey(OperationData.Operation_SelectBuild))
        {
            m_sDictOperation[OperationData.Operation_SelectBuild] = isCheck;
        }
        else
        {
            m_sDictOperation.Add(OperationData.Operation_SelectBuild, isCheck);
        }
    }
    void ScreenBottomButtonClick()
    {
        Game.audioComponent.playButtonClickSound();

        // Bottom and right are kept opposite in both the marks and the dictionary, so checking one
        // clears the other and unchecking one checks the other.
        bool isCheck = ScreenBottomButton.check.gameObject.activeSelf;

        if (m_sDictOperation.ContainsKey(OperationData.Operation_Type_ScreenBottom))
        {
            m_sDictOperation[OperationData.Operation_Type_ScreenBottom] = isCheck;
        }
        else
        {
            m_sDictOperation.Add(OperationData.Operation_Type_ScreenBottom, isCheck);
        }

        // Example: bottom was unchecked and the player clicks it, so isCheck is true, the right
        // mark is hidden, ScreenRight is stored as false and InitUIType(true) applies the bottom
        // layout.
        ScreenRightButton.check.gameObject.SetActive(!isCheck);
        if (m_sDictOperation.ContainsKey(OperationData.Operation_Type_ScreenRight))
        {
            m_sDictOperation[OperationData.Operation_Type_ScreenRight] = !isCheck;
        }
        else
        {
            m_sDictOperation.Add(OperationData.Operation_Type_ScreenRight, !isCheck);
        }

        InitUIType(isCheck);

    }
    void ScreenRightButtonClick()
    {
        Game.audioComponent.playButtonClickSound();
        bool isCheck = ScreenRightButton.check.gameObject.activeSelf;

        if (m_sDictOperation.ContainsKey(OperationData.Operation_Type_ScreenRight))
        {
            m_sDictOperation[OperationData.Operation_Type_ScreenRight] = isCheck;
        }
        else
        {
            m_sDictOperation.Add(OperationData.Operation_Type_ScreenRight, isCheck);
        }

        // Mirror of ScreenBottomButtonClick.
        ScreenBottomButton.check.gameObject.SetActive(!isCheck);

        if (m_sDictOperation.ContainsKey(OperationData.Operation_Type_ScreenBottom))
        {
            m_sDictOperation[OperationData.Operation_Type_ScreenBottom] = !isCheck;
        }
        else
        {
            m_sDictOperation.Add(OperationData.Operation_Type_ScreenBottom, !isCheck);
        }

        // The argument is negated because InitUIType takes true for bottom, so checking right
        // passes false.
        InitUIType(!isCheck);
    }

    void FogSceneButtonClick()
    {
        Game.audioComponent.playButtonClickSound();
        bool isCheck = Fog_SceneButton.check.gameObject.activeSelf;

        if (m_sDictOperation.ContainsKey(OperationData.Operation_Fog_Scene))
        {
            m_sDictOperation[OperationData.Operation_Fog_Scene] = isCheck;
        }
        else
        {
            m_sDictOperation.Add(OperationData.Operation_Fog_Scene, isCheck);
        }

    }
    void FogSmallMapClick()
    {
        Game.audioComponent.playButtonClickSound();
        bool isCheck = Fog_SmallMapButton.check.gameObject.activeSelf;

        if (m_sDictOperation.ContainsKey(OperationData.Operation_Fog_SmallMap))
        {
            m_sDictOperation[OperationData.Operation_Fog_SmallMap] = isCheck;
        }
        else
        {
            m_sDictOperation.Add(OperationData.Operation_Fog_SmallMap, isCheck);
        }
    }

    void QualityHighClick()
    {
        Game.audioComponent.playButtonClickSound();
        bool isCheck = Quality_HighButton.check.gameObject.activeSelf;

        if (m_sDictOperation.ContainsKey(OperationData.Operation_High_Quality))
        {
            m_sDictOperation[OperationData.Operation_High_Quality] = isCheck;
        }
        else
        {
            m_sDictOperation.Add(OperationData.Operation_High_Quality, isCheck);
        }
        // Only checking does anything beyond storing: it sets quality level 2 and hides the low
        // mark, while unchecking high leaves the current quality level unchanged.
        if (isCheck)
        {
            QualitySettings.SetQualityLevel(2);
            Quality_LowButton.check.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Checking this one sets the lowest quality level, index 0, and clears the high check mark.
    /// </summary>
    void QualityLowClick()
    {
        Game.audioComponent.playButtonClickSound();
        bool isCheck = Quality_LowButton.check.gameObject.activeSelf;

        if (m_sDictOperation.ContainsKey(OperationData.Operation_Low_Quality))
        {
            m_sDictOperation[OperationData.Operation_Low_Quality] = isCheck;
        }
        else
        {
            m_sDictOperation.Add(OperationData.Operation_Low_Quality, isCheck);
        }
        if (isCheck)
        {
            QualitySettings.SetQualityLevel(0);
            Quality_HighButton.check.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Moves the skill nodes for the bottom layout (true) or the right layout (false), and returns
    /// without change when the scene has no OtherTypeComponent. Example: with bottom true, the
    /// child of SkillNode1 moves under OldSkillNode1 and each level-up button goes under its
    /// topNode.
    /// </summary>
    public void InitUIType(bool bottom)
    {
        OtherTypeComponent type = GameObject.FindObjectOfType<OtherTypeComponent>();
        if (type == null)
        {
            return;
        }
        //底部
        if (bottom)
        {
            ChangeChild(type.SkillNode1, type.OldSkillNode1);
            ChangeChild(type.SkillNode2, type.OldSkillNode2);
            ChangeChild(type.SkillNode3, type.OldSkillNode3);
            ChangeChild(type.SkillNode4, type.OldSkillNode4);
            ChangeChild(type.CommondSkillNode1, type.OldCommondSkillNode1);
            ChangeChild(type.CommondSkillNode2, type.OldCommondSkillNode2);

            // Every SkillButton in the scene is moved, not only those under the nodes above;
            // localPosition is zeroed so each one sits on its new parent's origin.
            SkillButton[] buttons = GameObject.FindObjectsOfType<SkillButton>();
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].levelUpBtn.transform.parent = buttons[i].topNode;
                buttons[i].levelUpBtn.transform.localPosition = Vector3.zero;
            }

        }
        //右侧
        else
        {
            // The same six node pairs with source and target swapped, which moves the children
            // back from the Old nodes.
            ChangeChild(type.OldSkillNode1, type.SkillNode1);
            ChangeChild(type.OldSkillNode2, type.SkillNode2);
            ChangeChild(type.OldSkillNode3, type.SkillNode3);
            ChangeChild(type.OldSkillNode4, type.SkillNode4);
            ChangeChild(type.OldCommondSkillNode1, type.CommondSkillNode1);
            ChangeChild(type.OldCommondSkillNode2, type.CommondSkillNode2);

            SkillButton[] buttons = GameObject.FindObjectsOfType<SkillButton>();
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].levelUpBtn.transform.parent = buttons[i].leftNode;
                buttons[i].levelUpBtn.transform.localPosition = Vector3.zero;
            }

        }

    }


    /// <summary>
    /// Moves only the first child of t1 under t2, and does nothing when t1 has no children. Setting
    /// parent keeps the world position, so the local position is zeroed next; that reset targets
    /// t2's first child, which is the moved one only when t2 started empty.
    /// </summary>
    void ChangeChild(Transform t1, Transform t2)
    {
        if (t1.childCount > 0)
        {
            t1.GetChild(0).parent = t2;
            t2.GetChild(0).localPosition = UnityEngine.Vector3.zero;
        }
    }
    /// <summary>
    /// Sets the check marks from the static dictionary, one button per key present, so the order of
    /// the dictionary does not matter.
    /// </summary>
    void InitAllSettingButton()
    {
        foreach (KeyValuePair<OperationData, bool> kv in m_sDictOperation)
        {
            switch (kv.Key)
            {
                case OperationData.Operation_YaoGan:
                    YaoGanButton.check.gameObject.SetActive(kv.Value);
                    break;
                case OperationData.Operation_Click:
                    ClickButton.check.gameObject.SetActive(kv.Value);
                    break;
                case OperationData.Operation_SelectHero:
                    SelectHeroButton.check.gameObject.SetActive(kv.Value);
                    break;
                case OperationData.Operation_SelectBatMan:
                    SelectBatManButton.check.gameObject.SetActive(kv.Value);
                    break;
                case OperationData.Operation_SelectTa:
                    SelectTaButton.check.gameObject.SetActive(kv.Value);
                    break;
                case OperationData.Operation_SelectBuild:
                    SelectBuildButton.check.gameObject.SetActive(kv.Value);
                    break;
                case OperationData.Operation_Type_ScreenBottom:
                    ScreenBottomButton.check.gameObject.SetActive(kv.Value);
                    break;
                case OperationData.Operation_Type_ScreenRight:
                    ScreenRightButton.check.gameObject.SetActive(kv.Value);
                    break;
                case OperationData.Operation_Fog_Scene:
                    Fog_SceneButton.check.gameObject.SetActive(kv.Value);
                    break;
                case OperationData.Operation_Fog_SmallMap:
                    Fog_SmallMapButton.check.gameObject.SetActive(kv.Value);
                    break;
                case OperationData.Operation_High_Quality:
                    Quality_HighButton.check.gameObject.SetActive(kv.Value);
                    break;
                case OperationData.Operation_Low_Quality:
                    Quality_LowButton.check.gameObject.SetActive(kv.Value);
                    break;
            }
        }
    }

    /// <summary>
    /// Returns the stored flag, or false with a logged error when the key is absent, for example
    /// before that toggle has ever been clicked.
    /// </summary>
    public static bool GetOperationSetting(OperationData setting)
    {
        if (m_sDictOperation.ContainsKey(setting))
        {
            return m_sDictOperation[setting];
        }
        else
        {
            GenexLogger.LogError("Not Found this Setting" + setting.ToString());
        }
        return false;
    }
}

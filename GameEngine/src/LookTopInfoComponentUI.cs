/*
 * Drives a top bar with a game clock, per-camp kill and gold labels, a slide toggle, pause and
 * play of the simulation manager, and a back button. The clock starts from the room's game length
 * and advances by frame time only while viewState is true; the labels refresh about once a second.
 * Pause and play change both the simulation manager's view state and this bar's viewState, so the
 * clock freezes with the simulation. The back button picks between leaving the room and returning
 * to the lobby, based on the game mode and simulation type.
 */
using UnityEngine;

public class LookTopInfoComponentUI : MonoBehaviour {

    /// <summary>
    /// 开关小窗口按钮
    /// </summary>
    public UIButton pushBtn;

    /// <summary>
    /// 停止按钮
    /// </summary>
    public UIButton stopBtn;

    /// <summary>
    /// 播放按钮
    /// </summary>
    public UIButton playBtn;

    /// <summary>
    /// 返回按钮
    /// </summary>
    public UIButton backBtn;

    /// <summary>
    /// 游戏计时器的文本
    /// </summary>
    public UILabel timeLable;

    /// <summary>
    /// 左边杀敌数的文本
    /// </summary>
    public UILabel LKillLable;

    /// <summary>
    /// 右边杀敌数的文本
    /// </summary>
    public UILabel RKillLable;

    /// <summary>
    /// 左边金币数的文本
    /// </summary>
    public UILabel LGoldLable;

    /// <summary>
    /// 右边金币数的文本
    /// </summary>
    public UILabel RGoldLable;

    /// <summary>
    /// 为了让Label文本减少频率而存在的变量
    /// </summary>
    public float pertime = 0.0f;

    /// <summary>
    /// 已经过去的游戏时间
    /// </summary>
    public float gameTime = 0.0f;

    /// <summary> 
    /// 小地图状态，打开OR关闭
    /// </summary>
    public bool isOpenState = true;

    /// <summary>
    /// 仿真场景状态，是播放OR暂停
    /// </summary>
    public bool viewState = true;

    // Use this for initialization
    void Start ()
    {
        Init();
	}

    /// <summary>
    /// 初始化时游戏时间
    /// </summary>
    public void Init()
    {
        // gameTimeLenght is in milliseconds; 125000 gives gameTime 125, which updateTime shows as
        // 02:05.
        this.gameTime = RoomModel.Instance.getRoomInfo().gameTimeLenght / 1000f;
        Debug.LogError("gameTime ----->>>> " + gameTime);
    }

	// Update is called once per frame
	void Update ()
    {
        if (viewState)
        {
            pertime += Time.deltaTime;          // 每帧的时间
            gameTime += Time.deltaTime;         // 已经过去的游戏时间

            // pertime is reset to zero rather than reduced by one, so the leftover fraction is
            // dropped and refreshes come slightly more than a second apart; the clock itself reads
            // gameTime and does not drift.
            if (pertime > 1)                    // 每秒改变文本
            {
                pertime = 0.0f;
                updateTime();
                updatePanelInfo();
            }
        }
    }

    /// <summary>
    /// 更新左右军团的杀敌数，金币数数据
    /// </summary>
    private void updatePanelInfo()
    {
        // All four labels must be assigned and a self player must exist, or the kill and gold
        // labels keep their old text.
        if(LKillLable != null && RKillLable != null && LGoldLable != null && RGoldLable != null)
        {
            CampFightCountInfo leftCampInfo = RoomModel.Instance.getCampFightCountInfo(Constant.CAMP.CAMPA);
            CampFightCountInfo rightCampInfo = RoomModel.Instance.getCampFightCountInfo(Constant.CAMP.CAMPB);

            if(RoomModel.Instance.getSelfPlayer()==null){
            	return;
            }
            
            if (Utility.IsPlayerOfCamp(Constant.CAMP.CAMPA.ToString()))
            {
                // Gold is shown in thousands with two decimals, so 12345 becomes 12.35K.
                string dataStr = string.Format("{0:F2}", leftCampInfo.allGoldInfo / 1000f);
                LGoldLable.text = dataStr + "K";
                LKillLable.text =  leftCampInfo.allKillInfo+"";

                dataStr = string.Format("{0:F2}", rightCampInfo.allGoldInfo / 1000f);
                RGoldLable.text = dataStr + "K";
                RKillLable.text = rightCampInfo.allKillInfo+"";

               
            }
            else
            {
                string gold = string.Format("{0:F2}", rightCampInfo.allGoldInfo / 1000f);
                RGoldLable.text = gold + "K";
                RKillLable.text = rightCampInfo.allKillInfo+"";

                gold = string.Format("{0:F2}", leftCampInfo.allGoldInfo / 1000f);
                LGoldLable.text = gold + "K";
                LKillLable.text = leftCampInfo.allKillInfo+"";
            }

        }
    }

    void OnEnable()
    {
        EventDelegate.Add(this.pushBtn.onClick, this.onPushBtnClick);
        EventDelegate.Add(this.stopBtn.onClick, this.onStopBtnClick);
        EventDelegate.Add(this.playBtn.onClick, this.onPlayBtnClick);
        EventDelegate.Add(this.backBtn.onClick, this.onBackBtnClick);
    }

    void OnDisable()
    {
        EventDelegate.Remove(this.pushBtn.onClick, this.onPushBtnClick);
        EventDelegate.Remove(this.stopBtn.onClick, this.onStopBtnClick);
        EventDelegate.Remove(this.playBtn.onClick, this.onPlayBtnClick);
        EventDelegate.Remove(this.backBtn.onClick, this.onBackBtnClick);
    }

    /// <summary>
    /// 更新计时器
    /// </summary>
    private void updateTime()
    {
        if (timeLable != null)
        {
            // The cast applies to gameTime before dividing, so 125.7 becomes 125, giving 2 minutes
            // and 5 seconds; D2 pads to two digits, but more than 99 minutes prints three.
            int min = (int)this.gameTime / 60;
            int sec = (int)this.gameTime % 60;

            string minStr = string.Format("{0:D2}", min);
            string secStr = string.Format("{0:D2}", sec);

            timeLable.text = minStr + ":" +secStr;
        }
    }

    /// <summary>
    /// 推拉按钮
    /// </summary>
    public void onPushBtnClick()
    {
        // The flag flips as the 0.3 s tween to y 74 starts, so a click mid-slide reverses from the
        // current position.
        if (isOpenState)
        {
            isOpenState = false;
            LeanTween.moveLocal(this.gameObject, new Vector3(0f, 74f, 0f), 0.3f).setEase(LeanTweenType.easeOutSine);        
        }
        else
        {
            isOpenState = true;
            LeanTween.moveLocal(this.gameObject, new Vector3(0f, 0f, 0f), 0.3f).setEase(LeanTweenType.easeOutSine);         
        }
    }

    /// <summary>
    /// 暂停按钮
    /// </summary>
    public void onStopBtnClick()
    {
        // Pausing needs an existing simulation manager whose getState is true; otherwise neither
        // its state nor the local clock changes.
        if(PlayerModel.Instance.simulationManager!=null && PlayerModel.Instance.simulationManager.getState())
        {
            PlayerModel.Instance.simulationManager.viewState = ViewState.State_Stop;
            this.viewState = false;
        }
    }

    /// <summary>
    /// 播放按钮
    /// </summary>
    public void onPlayBtnClick()
    {
        if(PlayerModel.Instance.simulationManager!=null && PlayerModel.Instance.simulationManager.getState())
        {
            PlayerModel.Instance.simulationManager.viewState = ViewState.State_Play;
            this.viewState = true;
        }
    }

    /// <summary>
    /// 返回按钮
    /// </summary>
    public void onBackBtnClick()
    {
        Debug.LogWarning("Game_MODEL:" + Constant.GAME_MODLE);
        // In game mode 2 with no simulation manager, the player leaves the room directly and the
        // mode returns to 1.
        if (Constant.GAME_MODLE == 2&&PlayerModel.Instance.simulationManager==null)
        {
            Constant.GAME_MODLE = 1;
            PlayerModel.Instance.lookPlayerName = string.Empty;
            LobbyRequestHandler.requestLeaveRoom();
            return;
        }
        switch (PlayerModel.Instance.simulationManager.simulationType)
        {
            // 从信息界面进入大厅
            case SimulationType.SIMULATIONTY_VIEW:
                {
                    // Viewing mode sends a CMD_Enter_Lobby message through the native handler,
                    // stops the simulation manager, destroys its GameObject and clears the
                    // reference, so later pause and play clicks do nothing.
                    NativeMessage viewMessage = new NativeMessage();
                    viewMessage.CMD = "CMD_Enter_Lobby";
                    NativeResponseHandler.dealCommond(viewMessage);
                    PlayerModel.Instance.simulationManager.setState(false);
                    GameObject.Destroy(PlayerModel.Instance.simulationManager.gameObject);
                    PlayerModel.Instance.simulationManager = null;
                    Constant.GAME_MODLE = 1;
                    break;
                }
            // Look mode takes the same steps as the early mode-2 exit; any other simulation type
            // leaves the switch without action.
            case SimulationType.SIMULATIONTY_LOOK:
                {

                    Constant.GAME_MODLE = 1;
                    PlayerModel.Instance.lookPlayerName = string.Empty;
                    LobbyRequestHandler.requestLeaveRoom();
                    break;
                }
        }
        

    }
}

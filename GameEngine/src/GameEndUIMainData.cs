/*
 * Shows the end-of-match summary (win or lose banner, map, mode, duration, and two-part experience
 * and gold bars) and lets the player save a replay or leave. Start picks where the data comes
 * from. While a replay simulation is running, it builds the statistics from that replay's view
 * data and sets replay mode. Otherwise it listens for "Game_Statistical" and asks the lobby for
 * the statistics. Both OnGameEnd overloads fill m_Data, which GameEndUIMeshData also reads, and
 * then call InitUI. Saving runs OnSaveLuXiang, then FileYes, then the DownLoad coroutine, and
 * leaving takes one of two paths chosen by m_bLXMode.
 */
using UnityEngine;
using System.Collections;

public class GameEndUIMainData : UIModule {
    public UILabel m_labelMapName;
    public UILabel m_labelMode;
    public UILabel m_labelTime;
    public UIProgressBar m_progressBarLastExp;
    public UIProgressBar m_progressBarNowExp;
    public UIProgressBar m_progressBarLastMoney;
    public UIProgressBar m_progressBarNowMoney;
    public UILabel m_labelLastExp;
    public UILabel m_labelNowExp;
    public UILabel m_labelLastMoney;
    public UILabel m_labelNowMoney;
    public GameObject m_spriteWin;
    public GameObject m_spriteLose;
    public UILabel m_Time;

    public UIButton m_LeaveGameEnd;
    public UIButton m_SaveLuXiang;

    /// <summary>
    /// Filled by either OnGameEnd overload and null until statistics arrive; OnSaveLuXiang and
    /// InitUI return early while it is null, and GameEndUIMeshData polls this field to know when to
    /// draw its table.
    /// </summary>
    public NativeChangeStatisticalData m_Data;
    /// <summary>
    /// True only when Start took the replay path; it hides the save button and makes OnLeaveGameEnd
    /// tear down the simulation instead of leaving a room.
    /// </summary>
    private bool m_bLXMode;

    /// <summary>
    /// Replay name typed by the player, copied from FileNameUI.value in FileYes and written into
    /// the saved replay's summary by DownLoad.
    /// </summary>
    public string fileName;

    /// <summary>
    /// Both ids start at -1, and OnLeaveGameEnd sends the matching leave request only when an id
    /// differs from -1.
    /// </summary>
    private int roomid = -1;
    private int tableid = -1;

    public static string HeroData = "Prefabs/UI/GameEnd/HeroData";
    public static string MeshData = "Prefabs/UI/GameEnd/MeshData";

    // Use this for initialization
    void Start()
    {

        // The replay path needs a simulation manager that exists, is not in State_Stop and whose
        // getState() returns true; then no server request is made and the statistics come from the
        // replay's stored view data.
        if (PlayerModel.Instance.simulationManager != null && PlayerModel.Instance.simulationManager.viewState != ViewState.State_Stop && PlayerModel.Instance.simulationManager.getState())
        {
            // not server send same
            CommondChangeStatisticalResponse message = new CommondChangeStatisticalResponse();
            message.init(PlayerModel.Instance.simulationManager.getViewData().Statistic);
            OnGameEnd(message);

            // Set after OnGameEnd has already drawn the UI; InitUI does not read this flag.
            m_bLXMode = true;
            m_SaveLuXiang.gameObject.SetActive(false);
        }
        else
        {
            // The listener is registered before the request goes out, and OnDestroy removes it
            // again.
            NativeResponseHandler.addListener("Game_Statistical", OnGameEnd);
            LobbyRequestHandler.requestStatisticalInfo();
        }

        // Registered on both paths and removed in OnDestroy.
        LobbyResponseHandler.addListener(CMDConstant.cd_robot_notice, onJoinRobotNotice);
    }

    private void OnDestroy()
    {
        LobbyResponseHandler.removeListener(CMDConstant.cd_robot_notice, onJoinRobotNotice);
        NativeResponseHandler.removeListener("Game_Statistical", OnGameEnd);
    }

    void OnEnable()
    {
        // Handlers are added on each enable and removed on each disable, so an enable and disable
        // cycle leaves one handler per button.
        EventDelegate.Add(m_LeaveGameEnd.onClick, OnLeaveGameEnd);
        EventDelegate.Add(m_SaveLuXiang.onClick, OnSaveLuXiang);
    }

    void OnDisable()
    {
        EventDelegate.Remove(m_LeaveGameEnd.onClick, OnLeaveGameEnd);
        EventDelegate.Remove(m_SaveLuXiang.onClick, OnSaveLuXiang);
        // Disabling this panel also closes the file-name module that OnSaveLuXiang may have
        // opened.
        ProxyFIleNameModule.Close();
    }
    /// <summary>
    /// Downloads this match's replay archive, unpacks it into the "view" data directory and writes
    /// a renamed copy. The URL is Constant.ViewFileUrl plus the game id plus ".zip"; if ViewFileUrl
    /// is null or empty the coroutine ends after creating the directory and shows no dialog. For
    /// game id 42 it fetches "&lt;ViewFileUrl&gt;42.zip", reads "42_0" from the view directory and
    /// writes "42_0.gxv" beside it.
    /// </summary>
    public IEnumerator DownLoad()
    {
        string existsDir = Utility.getDataFilePath("view");
        if (!System.IO.Directory.Exists(existsDir))
        {
            System.IO.Directory.CreateDirectory(existsDir);
        }
        FileDownLoader fdl = new FileDownLoader();
        if (!string.IsNullOrEmpty(Constant.ViewFileUrl))
        {
            string urlPath = Constant.ViewFileUrl + m_Data.game_id + ".zip";
            ProxyWaitingModule.Open(Utility.LocalString("110205"));
            com.galralor.GenexLogger.LogError(urlPath);
            // The using block disposes the WWW request once its result has been handled, on
            // success or error.
            using (WWW www = new WWW(urlPath))
            {
                yield return www;
                if (string.IsNullOrEmpty(www.error))
                {
                    if (www.bytes.Length > 0)
                    {
                        // After unpacking, an entry named "<game_id>_0" must exist in the view
                        // directory, because File.ReadAllBytes throws when the file is absent.
                        fdl.ProcessFileZip("view", www.bytes);
                        byte[] byteDate = System.IO.File.ReadAllBytes(existsDir + "/" + m_Data.game_id + "_0");
                        if(byteDate.Length > 0)
                        {
                            Protobuf.PBGameViewResponse response = ProtoBufUtility.BytesToObject(byteDate, typeof(Protobuf.PBGameViewResponse)) as Protobuf.PBGameViewResponse;
                            // Only the summary's VideoName changes; the rest of the replay is
                            // serialized again as read, into a separate ".gxv" file beside the
                            // unpacked one.
                            response.Summary.VideoName = fileName;
                            byte[] fileByte = ProtoBufUtility.ObjectToBytes(response);
                            System.IO.File.WriteAllBytes(existsDir + "/" + m_Data.game_id + "_0.gxv", fileByte);
                        }
                    }
                    // The success dialog appears whenever the download reports no error, even if
                    // it returned zero bytes and nothing was written.
                    ProxyConfirmDialog.Open(Utility.LocalString("110214"));
                }
                else
                {
                    ProxyConfirmDialog.Open(Utility.LocalString("110215") + www.error);
                }
            }
            // Closed after the WWW block ends, on both the success and the error path.
            ProxyWaitingModule.Close();
        }
    }

    /// <summary>
    /// Starts saving a replay by opening the file-name module and handing FileNameUI the name of
    /// the method to run and this object as its target. It does nothing until m_Data is set, since
    /// DownLoad needs its game id.
    /// </summary>
    void OnSaveLuXiang()
    {
        if (m_Data == null)
        {
            return;
        }

        if (GameObject.Find("FileName") == null)//假如不存在,则开,避免重复开启
        {
            ProxyFIleNameModule.Open();
        }

        // FileYes is referenced here by name as a string, not by a delegate, so this string must
        // match that method.
        FileNameUI.DoThing = "FileYes";
        FileNameUI.goal = this;
        Game.audioComponent.playButtonClickSound();
    }

    /// <summary>
    /// Closes the file-name module, stores the typed name in fileName and starts DownLoad, which
    /// uses fileName only after the download finishes.
    /// </summary>
    void FileYes()
    {
            com.galralor.GenexLogger.LogError("Begin DownLoad");
        ProxyFIleNameModule.Close();
        fileName = FileNameUI.value;
        StartCoroutine(DownLoad());
    }

    /// <summary>
    /// Leaves the end screen. Room and table ids on ManMaichne are reset first. Replay mode then
    /// returns to the lobby through a local CMD_Enter_Lobby command and removes the simulation,
    /// while a live match sets the ENDUI phase and asks the lobby to leave the room. Both paths
    /// then play the click sound and clear the room's last-match data and match flag.
    /// </summary>
    void OnLeaveGameEnd()
    {
        ManMaichne.roomID = -1;
        ManMaichne.tableID = -1;
        if (m_bLXMode)
        {
            NativeMessage msg = new NativeMessage();
            msg.CMD = "CMD_Enter_Lobby";
            NativeResponseHandler.dealCommond(msg);
            PlayerModel.Instance.simulationManager.disableSimulationManager();
            // The replay is let go and the mode goes back to 1, as the replay's back button does, so the next
            // match is played and a later watch's back button leaves its game.
            GameObject.Destroy(PlayerModel.Instance.simulationManager.gameObject);
            PlayerModel.Instance.simulationManager = null;
            Constant.GAME_MODLE = 1;
        }
        else
        {
            Constant.SetCurrentPhase("ENDUI");
            LobbyRequestHandler.requestLeaveRoom();

            // Mode 2 is switched back to 1 and the watched player's name is cleared; other modes
            // are left unchanged.
            if (Constant.GAME_MODLE == 2)
            {
                Constant.GAME_MODLE = 1;
                PlayerModel.Instance.lookPlayerName = string.Empty;
            }
            if (tableid != -1)
            {
                LobbyRequestHandler.requestLevelRobotTable(tableid);
            }
            if (roomid != -1)
            {
                LobbyRequestHandler.requestLevelRobotRoom(roomid);
            }
        }

        Game.audioComponent.playButtonClickSound();
        if (RoomModel.Instance != null)
        {
            RoomModel.Instance.ClearLastGameData();
        }

        //清除掉
        RoomModel.Instance.ResetMatchFlag();

    }

    /// <summary>
    /// Handles the lobby's statistics message. If the as-cast fails, m_Data becomes null and InitUI
    /// returns without drawing. After drawing, the device description is encoded with the
    /// platform's default encoding and sent with requestSaveMobileInfo; the replay overload below
    /// does not send it.
    /// </summary>
    void OnGameEnd(NativeMessage message)
    {
        NativeChangeStatisticalData msg = message as NativeChangeStatisticalData;
        m_Data = msg;
        InitUI();

        Utility.getDeiviceInfo();
        string strInfo = Utility.formartDeviceInfo();
        byte[] bInfo = System.Text.Encoding.Default.GetBytes(strInfo);
        LobbyRequestHandler.requestSaveMobileInfo(bInfo);
    }

    /// <summary>
    /// Replay overload: copies the response's statistics fields one by one into a new
    /// NativeChangeStatisticalData, so InitUI and GameEndUIMeshData read the same shape of data on
    /// both paths.
    /// </summary>
    void OnGameEnd(CommondChangeStatisticalResponse message)
    {
        m_Data = new NativeChangeStatisticalData();
        m_Data.data = message.Data;
        m_Data.statisticalInfo = message.StatisticalInfo;
        m_Data.game_time = message.game_time;
        m_Data.map_id = message.map_id;
        m_Data.game_type = message.game_type;
        m_Data.game_id = message.game_id;
        m_Data.reward_gold = message.reward_gold;
        m_Data.reward_xp = message.reward_xp;
        m_Data.win_camp = message.win_camp;
        m_Data.levelUp = message.levelUp;
        InitUI();
    }

    /// <summary>
    /// Draws the summary from m_Data. The win or lose banner follows RoomModel.m_bWin and the map
    /// name comes from the currently loaded map config, so neither uses win_camp or map_id. Index 0
    /// of reward_xp and reward_gold fills the Last bar and index 1 the Now bar; an absent entry
    /// sets that bar to 0.
    /// </summary>
    void InitUI()
    {
        if (m_Data == null)
        {
            return;
        }

        if (RoomModel.m_bWin)
        {
            m_spriteWin.gameObject.SetActive(true);
            m_spriteLose.gameObject.SetActive(false);
        }
        else
        {
            m_spriteWin.gameObject.SetActive(false);
            m_spriteLose.gameObject.SetActive(true);
        }

        MapInfoConfig config = Game.assetsComponent.getMapConfig();
        m_labelMapName.text = Utility.LocalString( config.showName);
        // game_time is treated as milliseconds: 125000 gives xx = 125 and the label "2:05", with
        // seconds padded to two digits and minutes not padded.
        int xx = m_Data.game_time / 1000;
        m_labelTime.text = xx / 60 + ":" + string.Format("{0:D2}", (xx % 60));
        // Game types outside the four listed show the literal text "unKown" instead of a localized
        // string.
        switch (m_Data.game_type)
        {
            case (int)PBMode.E_PB5V5:
                m_labelMode.text = Utility.LocalString("110445");
                break;
            case (int)PBMode.E_PB3V3:
                m_labelMode.text = Utility.LocalString("110444");
                break;
            case (int)PBMode.E_PB1V1:
                m_labelMode.text = Utility.LocalString("110443");
                break;
            case (int)PBMode.E_PB_DEATHMATCH:
                m_labelMode.text = Utility.LocalString("110446");
                break;
            default:
                m_labelMode.text = "unKown";
                break;
        }

        if (m_Data.reward_xp.Count > 0)
        {
            float Lastexp = (float)m_Data.reward_xp[0];
            // Each bar value is the amount divided by 450. For 225 that is 0.5, and the label's x
            // becomes -100 + 1162 × 0.5 / 2 = 190.5, while y and z are kept.
            m_progressBarLastExp.value = Lastexp / 450f;
            m_labelLastExp.text = m_Data.reward_xp[0] + "";

            m_labelLastExp.transform.localPosition = new Vector3(-100 + 1162 * m_progressBarLastExp.value / 2, m_labelLastExp.transform.localPosition.y, m_labelLastExp.transform.localPosition.z);
            m_labelLastExp.gameObject.SetActive(true);
        }
        else
        {
            m_progressBarLastExp.value = 0;
            m_labelLastExp.text = "0";
        }
        if (m_Data.reward_xp.Count > 1)
        {
            float NowExp = (float)m_Data.reward_xp[1];

            m_progressBarNowExp.value = NowExp / 450f;
            m_labelNowExp.text = m_Data.reward_xp[1] + "";
            // The Now label's x also adds the full Last-bar span, so Last 0.5 and Now 0.2 give
            // -100 + 581 + 116.2 = 597.2. This relies on the Last bar having been set just above.
            m_labelNowExp.transform.localPosition = new Vector3(-100 + 1162 * m_progressBarLastExp.value + 1162 * m_progressBarNowExp.value / 2, m_labelNowExp.transform.localPosition.y, m_labelNowExp.transform.localPosition.z);
            m_progressBarNowExp.gameObject.SetActive(true);
        }
        else
        {
            m_labelNowExp.text = "0";
            m_progressBarNowExp.value = 0f;
            m_labelNowExp.gameObject.SetActive(false);
        }

        if (m_Data.reward_gold.Count > 0)
        {
            float Lastmoney = (float)m_Data.reward_gold[0];
            m_progressBarLastMoney.value = Lastmoney / 450f;
            m_labelLastMoney.text = m_Data.reward_gold[0] + "";
            m_labelLastMoney.transform.localPosition = new Vector3(-100 + 1162 * m_progressBarLastMoney.value / 2, m_labelLastMoney.transform.localPosition.y, m_labelLastMoney.transform.localPosition.z);
            m_labelLastMoney.gameObject.SetActive(true);
        }
        else
        {
            m_progressBarLastMoney.value = 0;
            m_labelLastMoney.text = "0";
            m_labelLastMoney.gameObject.SetActive(false);
        }

        if (m_Data.reward_gold.Count > 1)
        {
            float NowMoney = (float)m_Data.reward_gold[1];
            m_progressBarNowMoney.value = NowMoney / 450f;
            m_labelNowMoney.text = m_Data.reward_gold[1] + "";
            // Same placement as the experience bars, offset by the Last gold bar's value.
            m_labelNowMoney.transform.localPosition = new Vector3(-100 + 1162 * m_progressBarLastMoney.value + 1162 * m_progressBarNowMoney.value / 2, m_labelNowMoney.transform.localPosition.y, m_labelNowMoney.transform.localPosition.z);
            m_labelNowMoney.gameObject.SetActive(true);
        }
        else
        {
            m_progressBarNowMoney.value = 0f;
            m_labelNowMoney.text = "0";
            m_labelNowMoney.gameObject.SetActive(false);
        }
    }

    void onJoinRobotNotice(CommondData data)
    {

    }
}

/*
 * Drives the room loading screen: Init fills the camp A and camp B card arrays from the room's
 * player table, then a coroutine loads battle resources and spawns a RoomManager to load the
 * level. Local progress comes in two halves. Asset loading comes from the AssetsManager event and
 * maps to 0–0.5. RoomManager progress is polled in Update and maps to 0.5–1. Both halves go out
 * through RequestProgressChanged. Per-player progress comes back as CMD_User_LoadProgress messages
 * and is drawn on the card chosen by camp and floor.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using com.galralor;

public class RoomLoadingController : UIViewController
{
    // 增加数据处理高效性，按照 阵营AB，色开始构建数组赋值，根据对应的数据index 找到对应的 cell
    public RoomLoadCardCell[] campA;
    public RoomLoadCardCell[] campB;


    private AsyncOperation asyncOperation;
    private RoomManager roomManager;
    /// <summary>
    /// Last RoomManager progress reported from Update; a value is only reported when the clamped
    /// progress differs, and since this starts at 0 an initial 0 is not sent.
    /// </summary>
    private float lastProgress;

    protected override void OnHandleRefresh()
    {
        ProxyConfirmReconnectDialog.Close();
        Constant.SetCurrentPhase("LOADING");
    }

    protected override void OnHandleInit()
    {
        base.OnHandleInit();
        // Registered here and removed in OnHandleDestroy, so progress messages reach the cards for
        // the controller's whole lifetime, not only while it is enabled.
        NativeResponseHandler.addListener("CMD_User_LoadProgress", OnGameLoadProgressResponse);
    }

    protected override void OnHandleDestroy()
    {
        NativeResponseHandler.removeListener("CMD_User_LoadProgress", OnGameLoadProgressResponse);
    }

    void OnEnable()
    {
        // 监听资源加载进度
        AssetsManager.eventGameStartLoadProgress += eventGameMemoryAssetLoadProgress;
    }

    void OnDisable()
    {
        AssetsManager.eventGameStartLoadProgress -= eventGameMemoryAssetLoadProgress;
    }

    /// <summary>
    /// 加载资源初始化ui并开始loading
    /// </summary>
    /// <param name="resourceInfo">Resource info.</param>
    public void Init(CommondStartLoadingResponse resourceInfo)
    {
        InitUI();

        // 下个阶段：开始真正进入战斗让玩家控制
        Constant.SetNextPhase("PLAYING");

        // 开始协程加载
        StartCoroutine(loadMap(resourceInfo));
    }


    void InitUI()
    {
        Dictionary<string, PlayerInfoInGame> playInfoInGame = RoomModel.Instance.getRoomInfo().playInfoInGame;

        foreach (KeyValuePair<string, PlayerInfoInGame> item in playInfoInGame)
        {
            PlayerInfoInGame infoData = item.Value;
            if (infoData == null)
                return;
            if (!Utility.CheckIsFloorValid(infoData))
                continue;

            // floor is 1-based: a CAMPA player on floor 3 sets up campA[2].
            int index = infoData.floor;
            RoomLoadCardCell itemView = null;
            if (infoData.selectedCamp == "CAMPA")
            {
                itemView = campA[index - 1];
            }
            else
            {
                itemView = campB[index - 1];
            }
            itemView.Init(infoData);
            itemView.UpdateView();
        }
    }


    IEnumerator loadMap(CommondStartLoadingResponse resourceInfo)
    {
        for (int i = 0; i < resourceInfo.Data.Count; i++)
        {
            PlayerInfoInGame infoData = resourceInfo.Data[i];
            if (infoData != null
             && !string.IsNullOrEmpty(PlayerModel.Instance.lookPlayerName)
             && infoData.name.Equals(PlayerModel.Instance.lookPlayerName))
            {
                PlayerModel.Instance.lookPlayerName = infoData.name;
            }
        }

        // With no selfData and at least one player in the load data, the viewed player defaults to
        // the first entry's name.
        if (RoomModel.Instance.selfData == null && resourceInfo.Data.Count > 0)
        {
            PlayerModel.Instance.lookPlayerName = resourceInfo.Data[0].name;
        }

        // Battle resources must finish loading before the level load starts.
        yield return StartCoroutine(Game.assetsComponent.loadBattleResources(resourceInfo));
        // Not yielded, so loadMap finishes without waiting for RoomManager.init; the progress of
        // that stage is tracked by Update instead.
        StartCoroutine(loadLevelAsync());  //load svr will block thread so dont "yield return"      

        yield return 0;
    }

    IEnumerator loadLevelAsync()
    {
        GameObject obj = new GameObject { name = "RoomManager" };
        RoomManager manager = obj.AddComponent<RoomManager>();
        // Stored before init runs so Update can start polling its Progress at once.
        roomManager = manager;
        yield return StartCoroutine(manager.init());
    }

    void eventGameMemoryAssetLoadProgress(float progress)
    {
        // Asset loading fills the first half of the bar: 0.6 becomes 0.3.
        progress *= 0.5f;
        RequestProgressChanged(progress);
    }

    void eventGameMapResourceLoadProgress(float progress)
    {
        // Map loading fills the second half: 0 becomes 0.5, 0.4 becomes 0.7, 1 becomes 1.
        progress = (1f + progress) * 0.5f;
        RequestProgressChanged(progress);
    }

    void UpdateProgress(float progress)
    {
        if (!Utility.CheckIsFloorValid(Constant.user))
            return;

        int floor = Constant.user.floor;
        string camp = Constant.user.selectedCamp;

        if (camp == "CAMPA")
        {
            campA[floor - 1].UpdateProgress(progress);
        }
        else
        {
            campB[floor - 1].UpdateProgress(progress);
        }
    }

    void RequestProgressChanged(float progress)
    {
        // When a simulation manager exists and reports an active state, progress stays local;
        // otherwise it is sent through LobbyRequestHandler.
        if (PlayerModel.Instance.simulationManager != null && PlayerModel.Instance.simulationManager.getState())
        {
            PlayerModel.Instance.simulationManager.localLoadProgress(progress);
        }
        else
        {
            LobbyRequestHandler.requestLoadProgress(progress);
        }
    }

    void Update()
    {
        if (roomManager == null)
            return;
        // Clamped to 0–1 so the mapping in eventGameMapResourceLoadProgress stays within 0.5–1.
        float progress = Mathf.Clamp01(roomManager.Progress);
        if (progress == lastProgress)
            return;
        eventGameMapResourceLoadProgress(progress);
        lastProgress = progress;
    }
    void OnGameLoadProgressResponse(NativeMessage data)
    {
        NativeUserLoadProgressData progressData = data as NativeUserLoadProgressData;
        HandleGameLoadProgressMessage(progressData.name, progressData.progress);
    }

    void HandleGameLoadProgressMessage(string name, float progress)
    {
        // The cast truncates toward zero, so 57.9 is shown as 57.
        int percentage = (int)(progress);
        // Names not found in the room model are ignored.
        PlayerInfoInGame infoData = RoomModel.Instance.GetPlayer(name);

        if (infoData != null)
        {
            if (!Utility.CheckIsFloorValid(infoData))
                return;

            int floor = infoData.floor;
            string camp = infoData.selectedCamp;
            if (camp == "CAMPA")
            {
                campA[floor - 1].UpdateProgress_Int(percentage);
            }
            else
            {
                campB[floor - 1].UpdateProgress_Int(percentage);
            }
        }
    }
}

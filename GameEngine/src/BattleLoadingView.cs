/*
 * Runs the battle loading screen: three card slots per camp show each room player, this client
 * reports its own load progress, and incoming progress messages update the matching player's card.
 * Init sets slot positions, loads the card prefab, builds the six cards once and subscribes to
 * progress sources. Before refresh, a coroutine preloads and retains the skill icons that players
 * selected. Refresh fills the cards and starts a coroutine that builds a RoomManager, whose
 * progress Update polls and sends. Reset unsubscribes from the message, empties the cards and
 * releases the retained icons.
 */
using com.galralor;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BattleLoadingView : UIViewController
{
    /// <summary>
    /// Local positions of the three card slots, indexed by floor minus one; blue runs x 198, 0,
    /// -198 and purple mirrors it, so floor 1 sits on opposite sides for the two camps.
    /// </summary>
    private Vector3[] blueCampPosition = new Vector3[3];
    private Vector3[] purpleCampPosition = new Vector3[3];
    /// <summary>
    /// Three cards per camp, created once by PrecreatePool and reused on every refresh; slot index
    /// is floor minus one.
    /// </summary>
    private List<GameObject> blueCampItemPool = new List<GameObject>(3);
    private List<GameObject> purpleCampItemPool = new List<GameObject>(3);
	/// <summary>
	/// Player name to card, so HandleGameLoadProgressMessage can find the card for a progress
	/// message; rebuilt by LoadPlayers and set to null on reset.
	/// </summary>
	private Dictionary<string, BattleHeroLoadingCardCell> campCellDictMap;	
    /// <summary>
    /// Textures retained while preloading skill icons; each entry is released once by
    /// UnloadRefManagerList.
    /// </summary>
    private List<Texture> mTextureRefList = new List<Texture>(12);

    public Transform blueCampTrans;
    public Transform purpleCampTrans;
	
    private GameObject cellPrefab;
    /// <summary>
    /// Last progress value sent; RequestLoadingProgress drops a call whose value equals this.
    /// </summary>
    private float mLastProgress;
    /// <summary>
    /// Assigned by LoadSceneAsync; while it is null, Update sends nothing.
    /// </summary>
    private RoomManager currentRoomManager;
    /// <summary>
    /// The order matters: PrecreatePool reads the slot positions and cellPrefab, so InitPosition
    /// and LoadPrefab must run before it.
    /// </summary>
    protected override void OnHandleInit()
    {
        Debug.LogError(" Init  ------->>>>>1111111  ");
        InitPosition();
        LoadPrefab();
		PrecreatePool();

        NativeResponseHandler.addListener("CMD_User_LoadProgress", OnGameLoadProgressResponse);
        // Asset loading pushes progress through the same send path as Update, so both share the
        // change check on mLastProgress.
        AssetsManager.eventGameStartLoadProgress += RequestLoadingProgress;
    }


    protected override void OnHandleRefresh()
    {
        ProxyConfirmReconnectDialog.Close();
		Constant.SetCurrentPhase("LOADING");		

        InitLoadingResponse(Constant.startResponse);
    }

    /// <summary>
    /// For every room player, loads the icons of the skills at indexes 1 and 2 of selectedSkills
    /// (index 0 is not loaded), waiting for each load in turn and loading only icons not already
    /// present.
    /// </summary>
    protected override IEnumerator OnHandleAssetsLoadBeforeRefresh(MonoBehaviour behaviour)
    {
        Dictionary<string, PlayerInfoInGame> allPlayers = RoomModel.Instance.getRoomPlayersList();
        if (allPlayers != null)
        {
            foreach (var keyValue in allPlayers)
            {
                PlayerInfoInGame curPlayer = keyValue.Value;

                // load skill
                if (curPlayer.selectedSkills != null)
                {
                    if (curPlayer.selectedSkills.Length > 1)
                    {
                        UserSkillInfoConfig userSkill1Config = DataCache.GetAsset<UserSkillInfoConfig>(curPlayer.selectedSkills[1]);
                        if (userSkill1Config != null && !Game.autoTextureComponent.Contains(userSkill1Config.skill.iconClick))
                        {
                            yield return behaviour.StartCoroutine(Game.autoTextureComponent.LoadTexture(userSkill1Config.skill.iconClick));
                        }						 
                        // Retain runs whether or not a load was needed, so two players with the
                        // same skill add two entries, each released later.
                        if (userSkill1Config != null) mTextureRefList.Add(Game.autoTextureComponent.Retain(userSkill1Config.skill.iconClick));
                    }
                    if (curPlayer.selectedSkills.Length > 2)
                    {
                        UserSkillInfoConfig userSkill2Config = DataCache.GetAsset<UserSkillInfoConfig>(curPlayer.selectedSkills[2]);
                        if (userSkill2Config != null && !Game.autoTextureComponent.Contains(userSkill2Config.skill.iconClick))
                        {
                            yield return behaviour.StartCoroutine(Game.autoTextureComponent.LoadTexture(userSkill2Config.skill.iconClick));
                        }
						if (userSkill2Config != null) mTextureRefList.Add(Game.autoTextureComponent.Retain(userSkill2Config.skill.iconClick));
                    }
                }
            }
        }
    }

    protected override void OnHandleReset()
    {
        NativeResponseHandler.removeListener("CMD_User_LoadProgress", OnGameLoadProgressResponse);
        Debug.LogError("load over ------->>>>>>>>>>>>>>>>");

        Debug.LogError("OnHandleReset 1");
        // Each card is cleared before the map is dropped; a null map makes later progress messages
        // a no-op.
        if (campCellDictMap != null)
        {
            foreach (var pair in campCellDictMap)
            {
                pair.Value.Clear();
            }

            campCellDictMap.Clear();
            campCellDictMap = null;
        }

        Debug.LogError("OnHandleReset 2");
        // Releases the icon references taken in OnHandleAssetsLoadBeforeRefresh.
        UnloadRefManagerList();
        Debug.LogError("OnHandleReset 3");
    }

    protected override void OnHandleDestroy()
    {		
		// Reached only while the map still exists, that is, when reset has not already set it to
		// null.
		if (campCellDictMap != null)
        {
            foreach (var pair in campCellDictMap)
            {
                pair.Value.ReleaseAll();
            }		
		}
        ClearAll();
    }


    private void UnloadRefManagerList()
    {
        if (mTextureRefList != null && mTextureRefList.Count > 0)
        {
            // After the loop the list is cleared, so a second call releases nothing.
            int index = 0, imax = mTextureRefList.Count;
            while (index < imax)
            {
                AutoTextureManager.ReleaseTexture(mTextureRefList[index]);
                ++index;
            }
            mTextureRefList.Clear();
        }
    }
	private void PrecreatePool()
    {				        
		// Cards are parented under the camp transforms, so blueCampTrans and purpleCampTrans must
		// be assigned before init.
		for(int i = 0 ; i < 3 ; ++i)
        {
			GameObject go = Utility.AddChild(blueCampTrans.gameObject, cellPrefab, blueCampPosition[i].x, blueCampPosition[i].y, blueCampPosition[i].z);
			blueCampItemPool.Add(go); 
        }
		for(int i = 0 ; i < 3 ; ++i) 
		{
			GameObject go = Utility.AddChild(purpleCampTrans.gameObject, cellPrefab, purpleCampPosition[i].x, purpleCampPosition[i].y, purpleCampPosition[i].z);
			purpleCampItemPool.Add(go); 
		}
    }
	
    private void InitLoadingResponse(CommondStartLoadingResponse resourceInfo)
    {
        InitLoadTaskData();
        LoadPlayers();
        // LoadMap runs as a coroutine, so the next phase is set before the scene has finished
        // loading.
        StartCoroutine(LoadMap(resourceInfo));

		Constant.SetNextPhase("PLAYING");
    }

    private void InitPosition()
    {
        blueCampPosition[0] = new Vector3(198f, 0f, 0f);
        blueCampPosition[1] = new Vector3(0f, 0f, 0f);
        blueCampPosition[2] = new Vector3(-198f, 0f, 0f);

        purpleCampPosition[0] = new Vector3(-198f, 0f, 0f);
        purpleCampPosition[1] = new Vector3(0f, 0f, 0f);
        purpleCampPosition[2] = new Vector3(198f, 0f, 0f);
    }

    private void LoadPrefab()
    {
		cellPrefab = Resources.Load("UI/Lobby/Room/HeroLoadingPreviewCell", typeof(GameObject)) as GameObject;
    }

    private void LoadPlayers()
    {
		// Every pooled card is emptied first, so a slot with no player this time shows nothing
		// left over from a previous refresh.
		for(int i = 0, imax = blueCampItemPool.Count ; i < imax ; ++i)
		{
			GameObject go = blueCampItemPool[i];
			BattleHeroLoadingCardCell comp = go.GetComponent<BattleHeroLoadingCardCell>();
			comp.SetEmpty();
		}

		for(int i = 0, imax = purpleCampItemPool.Count ; i < imax ; ++i)
		{
			GameObject go = purpleCampItemPool[i];
			BattleHeroLoadingCardCell comp = go.GetComponent<BattleHeroLoadingCardCell>();
			comp.SetEmpty();
		}

		campCellDictMap = new Dictionary<string, BattleHeroLoadingCardCell>(6);

        Dictionary<string, PlayerInfoInGame> playersDictionary = RoomModel.Instance.getRoomPlayersList();
        int index = 0;
        foreach (var hash in playersDictionary)
        {
            PlayerInfoInGame tempData = hash.Value;

            // Players that fail the floor check get no card.
            if (!Utility.CheckIsFloorValid(tempData))
            {
                continue;
            }

            // Floor picks the slot; for example a friend-side player on floor 2 gets
            // blueCampItemPool[1].
            GameObject targetCell = GetObjectFromPool(tempData);
			BattleHeroLoadingCardCell comp = targetCell.GetComponent<BattleHeroLoadingCardCell>();
			comp.InitView(tempData);
			comp.Refresh();

			// Dictionary.Add throws if two players share a name.
			campCellDictMap.Add(tempData.name, comp);
        }
    }

    private void PrintIsNull(string name, System.Object o)
    {
        GenexLogger.Log(name + " = " + (o != null));
    }

    private void ClearAll()
    {
        if (cellPrefab != null)
        {
            cellPrefab = null;
        }
    }

    private Transform GetParentTrans(string camp)
    {
        if (Utility.IsFriendSide(camp))
        {
            return blueCampTrans;
        }
        else
        {
            return purpleCampTrans;
        }
    }

    private Vector3 GetCellPosition(PlayerInfoInGame data)
    {
        if (Utility.IsFriendSide(data.selectedCamp))
        {
            // Floors 1 to 3 map to indexes 0 to 2; any other floor throws
            // IndexOutOfRangeException.
            return blueCampPosition[data.floor - 1];
        }
        else
        {
            return purpleCampPosition[data.floor - 1];
        }
    }

    private GameObject GetObjectFromPool(PlayerInfoInGame data)
    {
        // Floors 1 to 3 map to pool indexes 0 to 2; any other floor throws
        // ArgumentOutOfRangeException.
        if (Utility.IsFriendSide(data.selectedCamp))
        {
            return blueCampItemPool[data.floor - 1];
        }
        else
        {
            return purpleCampItemPool[data.floor - 1];
        }
    }

    private void InitLoadTaskData()
    {
        currentRoomManager = null;
    }

    IEnumerator LoadMap(CommondStartLoadingResponse resourceInfo)
    {
        if (!string.IsNullOrEmpty(PlayerModel.Instance.lookPlayerName))
        {
            int index = 0, imax = resourceInfo.Data.Count;
            while (index < imax)
            {
                PlayerInfoInGame data = resourceInfo.Data[index];
                if (data != null && string.Equals(data.name, PlayerModel.Instance.lookPlayerName))
                {
                    PlayerModel.Instance.lookPlayerName = data.name;
                }
                ++index;
            }
        }
        // With no self data in RoomModel, the first player in the response becomes lookPlayerName.
        if (RoomModel.Instance.selfData == null && resourceInfo.Data.Count > 0)
        {
            PlayerModel.Instance.lookPlayerName = resourceInfo.Data[0].name;
        }

        // Waits for the room scene setup, logs, then yields one more end of frame.
        yield return StartCoroutine(LoadSceneAsync());

        GenexLogger.Log("prepare finish");
        yield return new WaitForEndOfFrame();
    }

    IEnumerator LoadSceneAsync()
    {
        RoomManager manager = (new GameObject("RoomManager")).AddComponent<RoomManager>();
        // Stored before init is awaited, so Update reports progress while init is still running.
        this.currentRoomManager = manager;
        yield return StartCoroutine(manager.init());
    }

    void Update()
    {
        if (this.currentRoomManager == null)
        {
            return;
        }
        // Clamped into 0..1 before sending; 1.2 becomes 1 and -0.1 becomes 0.
        float progress = Mathf.Clamp01(this.currentRoomManager.Progress);
        RequestLoadingProgress(progress);
    }

    private void RequestLoadingProgress(float progress)
    {
        // Exact float equality, so a progress value that holds steady is sent once.
        if (mLastProgress == progress)
        {
            return;
        }

        mLastProgress = progress;

        // When a simulation manager exists and its state is true, progress goes to it locally
        // instead of to the lobby request.
        if (PlayerModel.Instance.simulationManager != null && PlayerModel.Instance.simulationManager.getState())
        {
            PlayerModel.Instance.simulationManager.localLoadProgress(progress);
        }
        else
        {
            LobbyRequestHandler.requestLoadProgress(progress);
        }
    }

    private void OnGameLoadProgressResponse(NativeMessage data)
    {
        NativeUserLoadProgressData loadingData = data as NativeUserLoadProgressData;
        HandleGameLoadProgressMessage(loadingData.name, loadingData.progress);
    }

    private void HandleGameLoadProgressMessage(string name, float progress)
    {
        // The cast truncates toward zero, so 57.9 becomes 57; names without a card are ignored.
        int percent = (int)progress;
        if (campCellDictMap != null && campCellDictMap.ContainsKey(name))
        {
            BattleHeroLoadingCardCell itemCache = campCellDictMap[name];
			itemCache.UpdateProgress(percent);		
		}
    }
}

/*
 * Turns server responses and push messages into scene and view changes. DoStartup registers one
 * handler per named native response and one push message, and DoShutdown removes them. Login opens
 * a progress dialog and sends credentials; OnLoginResponse refreshes player, coupon and constant
 * data. It then routes to a fresh start or a reconnect based on the server phase and local
 * Constant.Phase_Current. View changes go through Jump; OnJumpFinished then closes pending login
 * and re-enter windows and frees memory after the loading view. Phase values and reconnect fields
 * live in static Constant members that several handlers read and reset.
 */
using System;
using System.Collections;
using com.galralor;
using UnityEngine;
using Object = UnityEngine.Object;
using ProtoBuf;
using System.Reflection;
using System.Collections.Generic;

public class UIDispatcherController : GameComponent
{
	public UIDispatcherController ()
    {
    }

    /// <summary>
    /// The three ban/select/final panel commands share one handler. Every listener added here needs
    /// a matching removal in DoShutdown with the same delegate.
    /// </summary>
    protected override void DoStartup ()
    {
        NativeResponseHandler.addListener("CMD_JoinGame", OnJoinGameResponse);
        NativeResponseHandler.addListener ("CMD_LeaveGame", OnLeaveRoomResponse);
        NativeResponseHandler.addListener ("CMD_ToGameEnd", OnGoToGameEndResponse);
        NativeResponseHandler.addListener ("CMD_Enter_Loading_View", OnChangeToLoadingView);
        NativeResponseHandler.addListener ("CMD_Enter_Lobby", OnChangeToLobby);

        NativeResponseHandler.addListener ("CMD_Change_BanHeroPanel", OnChangeToBanOrSelectHeroPanel);
        NativeResponseHandler.addListener ("CMD_Change_SelHeroPanel", OnChangeToBanOrSelectHeroPanel);
        NativeResponseHandler.addListener ("CMD_Change_FinalAdjPanel", OnChangeToBanOrSelectHeroPanel);
        NativeResponseHandler.addListener("InviteFriend", OnInviteFriendResponse);
        NativeResponseHandler.addListener ("InviteAddFriend", OnInviteAddFriendResponse);


        NativeResponseHandler.addListener("CMD_GameStart", OnGameStartResponse);
        NativeResponseHandler.addListener("CMD_Disconnected", OnDisconnectedResponse);
        NativeResponseHandler.addListener("CMD_PrepareOver", OnPrepareOverResponse);

        NativeResponseHandler.addListener("PackageInfo", OnPackageInfoResponse);
        NativeResponseHandler.addListener("UnvalidToken", OnUnvalidTokenResponse);
        NativeResponseHandler.addListener("ConnectGameFailed", OnConnectGameFailedResponse);

		PushMessageSystemHandler.addListener("cd_scene_Center_show", OnScenePushMsg);
    }

    /// <summary>
    /// Removal uses the same method groups as DoStartup, so each registered handler is detached.
    /// </summary>
    protected override void DoShutdown ()
    {
        NativeResponseHandler.removeListener("CMD_JoinGame", OnJoinGameResponse);
        NativeResponseHandler.removeListener("CMD_LeaveGame", OnLeaveRoomResponse);
        NativeResponseHandler.removeListener("CMD_ToGameEnd", OnGoToGameEndResponse);
        NativeResponseHandler.removeListener("CMD_Enter_Loading_View", OnChangeToLoadingView);
        NativeResponseHandler.removeListener("CMD_Enter_Lobby", OnChangeToLobby);

        NativeResponseHandler.removeListener("CMD_Change_BanHeroPanel", OnChangeToBanOrSelectHeroPanel);
        NativeResponseHandler.removeListener("CMD_Change_SelHeroPanel", OnChangeToBanOrSelectHeroPanel);
        NativeResponseHandler.removeListener("CMD_Change_FinalAdjPanel", OnChangeToBanOrSelectHeroPanel);
        NativeResponseHandler.removeListener("InviteFriend", OnInviteFriendResponse);
        NativeResponseHandler.removeListener("CMD_GameStart", OnGameStartResponse);
        NativeResponseHandler.removeListener("CMD_Disconnected", OnDisconnectedResponse);
        NativeResponseHandler.removeListener("CMD_PrepareOver", OnPrepareOverResponse);

        NativeResponseHandler.removeListener("PackageInfo", OnPackageInfoResponse);
        NativeResponseHandler.removeListener("UnvalidToken", OnUnvalidTokenResponse);
        NativeResponseHandler.removeListener("ConnectGameFailed", OnConnectGameFailedResponse);
        NativeResponseHandler.removeListener ("InviteAddFriend", OnInviteAddFriendResponse);

		PushMessageSystemHandler.removeListener("cd_scene_Center_show", OnScenePushMsg);
    }

    //通知
    private void OnScenePushMsg (BaseMsg msg)
    {
        if (msg == null) {
            Debug.LogError ("baseMsg is null !");
            return;
        }

        // The id must parse as an integer or the message is dropped. Two ids are then matched as
        // strings: one shows the content directly, the other shows localized text with "-player-"
        // replaced by the player's name. Any other id does nothing.
        int id = -1;
        if (!int.TryParse (msg.id, out id)) {
            Debug.LogError ("ID:" + msg.id + "error!");
            return;
        }
              
        if (string.Equals (msg.id, "200041")) {
            
            ProxyPromptDialog.Open (msg.content, null);
        }

        if (string.Equals ("210120", msg.id)) {
            string desc = Utility.LocalString (msg.id);
            desc = desc.Replace ("-player-", PlayerModel.Instance.playerData.Name);
            ProxyPromptDialog.Open (desc, null);
        }
    }

    public void Login()
    {
		
        // A non-zero id means a login progress window is still registered, so it is closed first
        // and only one such dialog stays open.
        var iLoginProgress = WindowEventManager.Get("Login_Lobby");
        if (iLoginProgress != 0)
        {
            CloseEvent("Login_Lobby");
        }
        iLoginProgress = ProxyCirclineProgressDialog.Open(Utility.LocalString("110205"));
        WindowEventManager.RegisterWindow("Login_Lobby", iLoginProgress);

        // Host and port come from the gateway component, credentials from LoginModel; the result
        // arrives in OnLoginResponse.
        var host = (Game.gatewayComponent).host;
        var port = (Game.gatewayComponent).port;
        var username = LoginModel.Instance.CurrentUserName;
        var token = LoginModel.Instance.CurrentToken;
        (Game.netComponent).login(host, port, username, token, OnLoginResponse);
    }

	// 处理登录发来的  当前玩家的状态  和  当前服务器进度
    private void OnLoginResponse(LoginResult result)
    {
        ProxyWaitingModule.Close();
        // On failure, the progress window is closed and a prompt is shown, returning before any
        // model or phase update.
        if (!result.isSuccess)
        {
            CloseEvent("Login_Lobby");
            ProxyPromptDialog.Open("login failed!!!!!!!", null);
            return;
        }

		int nDayNums = result.response.PrizeDay;
		Debug.Log ("nDayNums:" + nDayNums);
		// PrizeDay is copied only when non-zero, so a zero keeps the value already held by the
		// daily bonus.
		if (nDayNums != 0) {
			ProxyDailyBonus.GetInstance.PrizeDayNums = nDayNums;
		}

		//获取好友列表
		LobbyRequestHandler.requestFriendList ();

        var response = result.response;
        PlayerModel.Instance.UpdateModel(response.PlayerInfo);
        PlayerModel.Instance.UpdateFreeHeroes(response.FreeHeros);
        CouponPackageModel.Instance.Clear();

        Constant.ViewFileUrl = response.ViewFileUrl;
        Constant.ViewListUrl = response.viewFileListUrl;
        Constant.newPlayerGuide = response.newPlayerGuide;

		// The analytics account type is picked by the player name's prefix, with TYPE9 for any
		// unmatched prefix; the level is set after the type.
		TDGAAccount gameAccount = TDGAAccount.SetAccount(PlayerModel.Instance.playerData.Name); 
		if (PlayerModel.Instance.playerData.Name.StartsWith("zb")) {
			gameAccount.SetAccountType(AccountType.TYPE1); 
		}
		else if (PlayerModel.Instance.playerData.Name.StartsWith("gw")) {
			gameAccount.SetAccountType(AccountType.TYPE2); 
		}
		else if (PlayerModel.Instance.playerData.Name.StartsWith("qq")) {
			gameAccount.SetAccountType(AccountType.TYPE3); 
		}
		else {
			gameAccount.SetAccountType(AccountType.TYPE9); 
		}
		gameAccount.SetLevel(PlayerModel.Instance.playerData.Level); 

        // When the accept-matching-room handler returns true, all phase routing below is skipped.
        if (AppManager.sharedAppManager.HandleAcceptMatchingRoom())
        {
            
        }
        else
        {
			string phase_next = response.Phase;
            int status = response.UserStatus;
            GenexLogger.Log("game phase = " + phase_next + ", game status = " + status);

			// Status 4 sets GAME_MODLE to 2 before routing.
			if (status == 4) {
				Constant.GAME_MODLE = 2;
			}

            // An empty server phase takes the init path; any other phase takes the reconnect path.
            if (string.IsNullOrEmpty (phase_next))
            {
                HandleEventForInit (status);
            }
            else
            {
                HandleEventForReconnect (phase_next, status);
            }
        }
    }


	// 在这里处理  Constant.Phase_Current;，  Constant.Phase_Next  
	// 并完成相关场景和数据的初始化
    private void HandleEventForInit (int status)
    {
        ProxyWaitingModule.Close ();
        RoomModel.Instance.ResetMatchFlag ();
        // Only SERVER_SELECTION with status 2 leads to nickname registration; every other phase
        // and status combination ends in the lobby.
        if (Constant.Phase_Current.Equals ("SERVER_SELECTION"))
        {
            if (status == 2)
            {
                Jump ("NicknameRegisterView");
            }
            else
            {
                OnChangeToLobby (null);
            }
        }
        else if (Constant.Phase_Current.Equals ("LOBBY"))
        {
            OnChangeToLobby (null);
        }
        else
        {
            OnChangeToLobby (null);
        }
    }

	//在这里处理  Constant.Phase_Current;，  Constant.Phase_Next  和服务器发来协议中的 游戏当前状态 的状态来处理不同的情况  特殊的有   比如作弊一类的
    private void HandleEventForReconnect (string server_phase, int status)
    {
		GenexLogger.Log ("PHASE NEXT = " + Constant.Phase_Next);

        // The local phase is checked before the server phase. For example, server "PLAYING" with
        // local "SERVER_SELECTION" sets isNeedReconnect and takes the init path.
        if ("SERVER_SELECTION".Equals(Constant.Phase_Current))
        {
				//存在  当前没有服务器连接的情况
            Constant.isNeedReconnect = true;
            HandleEventForInit (status);
        }
		else if (server_phase.Equals ("PLAYING"))
        {
            // Both phases PLAYING asks the server to rebuild the room; a server in PLAYING while
            // the client is elsewhere asks to connect to the game instead.
            if (Constant.Phase_Current.Equals("PLAYING"))
            {
				RoomRequestHandler.requestRebuild ();
            }
            else
            {
				//需要发一个  connect game 的协议
				LobbyRequestHandler.requestConnectGame ();
            }
        }
        else if (server_phase.Equals ("END"))
        {
			OnChangeToLobby (null);
        }
        else
        {
         	//需要发一个  connect game 的协议
			LobbyRequestHandler.requestConnectGame ();
        }
    }

    private void OnChangeToCampView(NativeMessage message)
    {
        // While a reconnect phase other than CHOSE_CAMP is pending, this event is ignored.
        // Otherwise the phase is set, dialogs close, and the reconnect fields are cleared so later
        // phase handlers are no longer filtered.
        if (!string.IsNullOrEmpty(Constant.reConnectGamePhase) && !string.Equals("CHOSE_CAMP", Constant.reConnectGamePhase))
        {
            return;
        }
        Constant.SetCurrentPhase("CHOSE_CAMP");

        ProxyConfirmReconnectDialog.Close();
        ProxyWaitingDialog.Close();
        ProxyWaitingModule.Close();
        Constant.reConnectGamePhase = null;
        Constant.reConnectGameName = null;

        string roomId = RoomModel.Instance.getRoomInfo().roomID;
        // The room list is requested only when the room id equals "The Lobby".
        if (roomId.Equals("The Lobby"))
        {
            LobbyRequestHandler.requestRoomList();
        }
    }

    private void OnChangeToHeroView(NativeMessage message)
    {
        GenexLogger.LogWarning("*** OnChangeSelHeroChangedNotify ***");
        // Uses the same reconnect filter as the camp handler, keyed on CHOSE_HERO.
        if (!string.IsNullOrEmpty(Constant.reConnectGamePhase) && !string.Equals("CHOSE_HERO", Constant.reConnectGamePhase))
        {
            return;
        }
        Constant.SetCurrentPhase("CHOSE_HERO");

        ProxyConfirmReconnectDialog.Close();
        ProxyWaitingDialog.Close();
        ProxyWaitingModule.Close();
        Constant.reConnectGamePhase = null;
        Constant.reConnectGameName = null;
    }

    private void OnPrepareOverResponse(NativeMessage message)
    {
        NativePrepareOverData data = message as NativePrepareOverData;
        // Stores the wait time and single flag from the prepare-over data, then returns to the
        // lobby.
        RoomModel.Instance.SetMatchFlag(data.waitTime, data.isSingle);
        OnChangeToLobby(null);
    }

    private void OnPackageInfoResponse(NativeMessage message)
    {
        NativePackageInfoData data = message as NativePackageInfoData;
        CouponPackageModel.Instance.AddPackage(data.coupon);   
    }

    private void OnUnvalidTokenResponse(NativeMessage message)
    {
        LoginModel.Instance.CheckToLogin();
    }

    private void OnConnectGameFailedResponse(NativeMessage message)
    {
        ProxyConfirmReconnectDialog.Close();
        // Passing a null view id closes the login and re-enter windows and the die UI without
        // triggering the memory cleanup branch.
        OnJumpFinished(null);
    }

    private void OnJoinGameResponse(NativeMessage message)
    {
        RoomModel.Instance.ResetMatchFlag();
        // Team room type 4 stays on the current view; any other type jumps to the team prepare
        // room.
        if (RoomModel.Instance.teamRoomType != 4)
        {
            Jump("TeamPrepareRoomView");
        }
    }

    private void OnGoToGameEndResponse(NativeMessage message)
    {
        // The end screen is shown only when the local phase is END; otherwise the client returns
        // to the lobby.
        if (Constant.Phase_Current == "END") {
            StartCoroutine(ChangeToGameEnd());
        } else {
            OnChangeToLobby(message);
        }
    }

    /// <summary>
    /// Scene data and views are cleared before the "Game" level loads. The end view is requested
    /// only after isLoadingLevel turns false.
    /// </summary>
    private IEnumerator ChangeToGameEnd() {
		ClearIfHaveSceneData ();
        UnityEngine.Debug.LogError("Begin ChangeToGameEnd");

        yield return StartCoroutine(Game.viewComponent.ClearAllViewAsync(false));

        Debug.LogError("end ChangeToGameEnd");
        
        Application.LoadLevel("Game");
        
        while (Application.isLoadingLevel)
        {
            yield return 0;
        }
        Jump("GameEndView");
    }

    private void OnLeaveRoomResponse(NativeMessage message)
    {
		// Unlike ChangeToGameEnd, this jumps to the end view without reloading the "Game" level.
		ClearIfHaveSceneData ();
        RoomModel.Instance.ResetMatchFlag();
        if (Constant.Phase_Current == "END") {
            Jump("GameEndView");
        } else {
            OnChangeToLobby(message);
        }
    }

    private void ClearIfHaveSceneData() {

        ClearRoomData();

        GameObject rootObject = HUDRoot.go;
        if(rootObject != null) {
            Transform rootTransform = rootObject.transform;
            // Children are destroyed from the last index down, because DestroyImmediate removes
            // each child at once and shifts the indices of later ones.
            for (int i = rootTransform.childCount - 1; i >= 0; i--) {
                Object.DestroyImmediate(rootTransform.GetChild(i).gameObject);
            }
        }
        ProxyEquipShopModule.Close();
        // After the HUD is emptied, the camera switches to the mode without the world.
        CameraAdjustor.SetMode(CameraAdjustor.CameraMode.Mode_WithoutWorld);
    }

    private void OnChangeToBanOrSelectHeroPanel(NativeMessage message) {
        GenexLogger.Log("OnChangeToBanOrSelectHeroPanel -- Start");
        // All three panel commands reset the match flag and open the same view.
        RoomModel.Instance.ResetMatchFlag();
        Jump("TeamRoomBeginningView");
        GenexLogger.Log("OnChangeToBanOrSelectHeroPanel -- End");
    }
    private void OnInviteAddFriendResponse(NativeMessage message){
        NativeAddFriendData data= message as NativeAddFriendData;
        MessageModel.Instance.AddMessage(data);
    }
    private void OnInviteFriendResponse(NativeMessage message)
    {
        NativeInviteFriendData data = message as NativeInviteFriendData;
        // An invitation whose inviter matches the player's own nickname is not added to the
        // messages.
        if (string.Equals(PlayerModel.Instance.playerData.NickName, data.inviter))
        {
            return;
        }
        MessageModel.Instance.AddMessage(data);

    }
    private void OnChangeToLoadingView(NativeMessage message)
    {
        string viewId = "RoomLoadingView";
        // The next phase becomes LOADING even when the server data turns out to be null.
        Constant.SetNextPhase ("LOADING");

        ProxyConfirmReconnectDialog.Close();
        ProxyWaitingDialog.Close();
        ProxyWaitingModule.Close();
        Constant.reConnectGamePhase = null;
        Constant.reConnectGameName = null;

        NativeLoadingData data = message as NativeLoadingData;
        CommondStartLoadingResponse serverData = data.data;

        // Room data is cleared and the loading view opened only when server data is present. Buff
        // types are added only for keys not already in abilityDic, so an existing value is kept.
        if (serverData != null)
        {
            Constant.startResponse = serverData;
            if (RoomManager.Instance != null)
            {
                RoomManager.Instance.clearRoomData();
            }
            if (RoomModel.Instance != null)
            {
                RoomModel.Instance.ClearLastGameData();
            }
            Jump(viewId);
            if (serverData.BuffTypes != null)
            {
                for (int i = 0, loop = serverData.BuffTypes.Count; i < loop; i++)
                {
                    StringIntEntry entry = serverData.BuffTypes[i];
                    if (!Constant.abilityDic.ContainsKey(entry.Key))
                    {
                        Constant.abilityDic.Add(entry.Key, entry.Value);
                    }
                }
            }
        }
    }

    private void OnGameStartResponse(NativeMessage message)
    {
        GenexLogger.Log("*********Game Start!!!**********");
        // Only the next phase is set here; the current phase becomes PLAYING at the end of
        // JumpToGameScene. The log after StartCoroutine runs before the level has loaded.
        Constant.SetNextPhase ("PLAYING");
        StartCoroutine (JumpToGameScene ());
        UnityEngine.Debug.LogError("Game Scene over");
    }
        
    private void OnDisconnectedResponse(NativeMessage message)
    {
        // A registered "SocketDisconnect" window means the dialog is already showing, so a second
        // disconnect opens nothing.
        var iLoginProgress = WindowEventManager.Get("SocketDisconnect");
        if (iLoginProgress != 0)
        {
            return;
        }
        // Both buttons unregister the window; confirm also calls Login again. The cancel button is
        // hidden right after opening.
        iLoginProgress = ProxyConfirmDialog.Open(Utility.LocalString("110379"), delegate
        {
            WindowEventManager.UnregisterWindow("SocketDisconnect");
			Login();
        }, delegate
        {
            WindowEventManager.UnregisterWindow("SocketDisconnect");
        }, "100000", "100001");
        ProxyConfirmDialog.HideCancel(iLoginProgress);
        WindowEventManager.RegisterWindow("SocketDisconnect", iLoginProgress);
    }

    private IEnumerator JumpToGameScene()
    {
        // The "Room" level loads first, then views are cleared and the room manager starts the
        // game.
        Application.LoadLevel("Room");

        while (Application.isLoadingLevel)
        {
            yield return 0;
        }
		Debug.LogError("Begin ChangeToGameEnd");

        yield return StartCoroutine(Game.viewComponent.ClearAllViewAsync(false));

        Debug.LogError("end ChangeToGameEnd");

        if (RoomManager.Instance != null)
        {
            RoomManager.Instance.startGame();
        }
        else
        {
            GenexLogger.LogError("+++++++++++++++ manager == null +++++++++++++++");
        }
        // The phase, message level and world camera mode are set only after the unused-asset
        // unload finishes.
        Constant.SetCurrentPhase("PLAYING");
        Constant.Message_Level = 1;
        yield return Resources.UnloadUnusedAssets();
        CameraAdjustor.SetMode(CameraAdjustor.CameraMode.Mode_WithWorld);
    }

    private void OnChangeToLobby(NativeMessage message)
    {
        // Stopping by name before starting means a repeated lobby request restarts the coroutine
        // instead of running two; Unity's string form of StopCoroutine only stops coroutines
        // started by name, so both calls must use the string.
        StopCoroutine("_ChangeToLobby");
        StartCoroutine("_ChangeToLobby");
    }

    [Obfuscation(Exclude=true)]
    private IEnumerator _ChangeToLobby() {

        // "Game" is reloaded only when another level is active. One frame end passes before the
        // lobby jump and another before scene data is cleared.
        if (Application.loadedLevelName != "Game")
        {
			Application.LoadLevel ("Game");
            while (Application.isLoadingLevel)
            {
                yield return 0;
            }
        }
		yield return new WaitForEndOfFrame ();
        Jump ("LobbyView");
        yield return new WaitForEndOfFrame ();
        ClearIfHaveSceneData();
    }

    private void Jump(string viewId) 
    {
        // Every view change goes through JumpAsync with OnJumpFinished and OnJumpFailed as
        // callbacks.
        Game.viewComponent.JumpAsync(viewId, null, OnJumpFinished, OnJumpFailed);
    }

    private void OnJumpFinished(string viewId)
    {
        // Both event windows are closed on every finished jump, whatever view was reached.
        CloseEvent("Login_Lobby");

        CloseEvent("ReEnterPreviousGame");
        ProxyDieUIModule.Close();

        // After the room loading view, other views are dropped, inactive draw calls released,
        // unused assets unloaded and a garbage collection forced.
        if ("RoomLoadingView".Equals(viewId)) {
            GenexLogger.Log("**** Clear GC ****");
			Game.viewComponent.ClearAllViewsButCurrentlyImmediate ();
            UIDrawCall.ReleaseInactive();
            Resources.UnloadUnusedAssets();
			System.GC.Collect();
        }

    }

    private void OnJumpFailed(string error)
    {
    }

    private void CloseEvent(string eventName)
    {
        // The id returned by unregistering the event name is handed to ModuleManager to close that
        // window.
        int earlierId = WindowEventManager.UnregisterWindow(eventName);
        ModuleManager.Instance.Close(earlierId);
    }

    private void ClearViewCache() 
    {
    }
    private void ClearRoomData()
    {
        // Room data is cleared only when a RoomManager instance exists; the four dialogs are
        // closed in either case.
        if (RoomManager.Instance != null)
        {
            RoomManager.Instance.clearRoomData();
        }
        CloseAllDialog();
    }

    private void CloseAllDialog()
    {
        ProxyConfirmReconnectDialog.Close();
        ProxyWaitingDialog.Close();
        ProxySettingDialog.Close();
        ProxyHeroPropertyModule.Close();
    }
}

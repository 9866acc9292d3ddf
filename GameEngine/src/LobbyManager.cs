/*
 * Routes server lobby commands to handlers and turns each reply into changes to shared model
 * singletons and notifications for the interface. DoStartup registers one handler per command
 * constant with LobbyResponseHandler, and the equipment command with RoomResponseHandler. Each
 * handler casts the incoming CommondData to its concrete response type with `as`. It then updates
 * PlayerModel, RoomModel, MessageModel or AnnouncementModel, and most handlers pass a Native*
 * message tagged with a CMD string to NativeResponseHandler.dealCommond; a few raise the public
 * delegates instead. During team preparation the room phase moves from Prepare through BanHero,
 * SelectHero and Adjustment, and leaving the room resets it to None.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using com.galralor;

#region response
/// <summary>
/// Holds no room or player state of its own; everything it changes lives in static or singleton
/// objects, so handlers may run in any order the server sends them.
/// </summary>
public class LobbyManager : GameComponent
{
    /// <summary>
    /// Raised with false after a nickname registration succeeds, once the new nickname is already
    /// stored in PlayerModel.
    /// </summary>
    public delegate void OnUserLoginNotify(bool reconnect);
    public OnUserLoginNotify onUserLoginNotify;

    /// <summary>
    /// Raised with the server's non-zero registration status; a status of 0 never reaches this
    /// delegate.
    /// </summary>
    public delegate void OnRegisterNicknameFailed(int status);
    public OnRegisterNicknameFailed onRegisterNicknameFailed;

    public delegate void OnPlayerInfoUpdateNotify();
    public OnPlayerInfoUpdateNotify onPlayerInfoUpdateNotify;

    /// <summary>
    /// The value handed to this and the following response delegates comes straight from an `as`
    /// cast, so a subscriber gets null when the data is of another type.
    /// </summary>
    public delegate void PlayingListResponse(CommondPlayingListResponse response);
    public PlayingListResponse onPlayingListResponse;

    public delegate void ViewMatchResponse(CommondViewMatchResponse response); 
    public ViewMatchResponse onViewMatchResponse;

    public delegate void TobeSpectator(CommondTobeSpectatorResponse response); 
    public TobeSpectator onTobeSpectator;

    public delegate void GameInfoResponse(CommondGameInfoResponse response);
    public GameInfoResponse onGameInfoResponse;

    public delegate void GameViewResponse(CommondGameViewResponse response); 
    public GameViewResponse onGameViewResponse;

    /// <summary>
    /// Each addListener call ties a command constant to the handler that decodes it; a command only
    /// reaches this class after the call for it has run.
    /// </summary>
    protected override void DoStartup()
    {

        //create response set
		LobbyResponseHandler.addListener(CMDConstant.cd_register_nickname, OnCommondRegNicknameResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_join_game, OnJoinRoomResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_game_room_info, OnPushGameRoomInfoResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_enter_game, OnEnterRoomResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_leave_game, OnLeaveRoomResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_change_ban_hero_panel, OnChangeBanHeroPanelResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_ban_hero, OnBanHeroResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_change_sel_hero_panel, OnChangeSelectHeroResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_change_final_adj_panel, OnChangeFinalAdjResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_select_hero, OnSelectHeroResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_user_ready, OnUserReadyResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_select_skin, OnSelectSkinResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_select_skill, OnPlayerSelectSumSkillResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_select_inborn, OnPlayerSelectSumTalentResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_start_loading, OnGameStartLoadingResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_user_loading, OnGameLoadProgressResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_game_start, OnGameStartResponse);
        // Unlike the other registrations, the equipment command is taken from RoomResponseHandler,
        // so it arrives through the room connection's handler.
        RoomResponseHandler.addListener(CMDConstant.cd_player_equment, OnUserEquipmentUpdateResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_buy_hero, OnUserBuyHeroResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_playing_list, OnPlayingListResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_view_match, OnViewMatchResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_game_info, OnGameInfoResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_game_view, OnGameViewResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_tobe_spectator, OnTobeSpectatorResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_friend_list, OnGetFriendListResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_authorize_for_room, OnAuthorizeFromRoomResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_prepare_over, OnPrepareOverResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_notice, OnNoticeResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_change_statistical_panel, OnChangeStatisticalResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_surrender, OnChangeSurrender);
        LobbyResponseHandler.addListener(CMDConstant.cd_surrender_end, OnChangeSurrenderEnd);
		LobbyResponseHandler.addListener (CMDConstant.cd_player_fight_info, OnPlayerFightInfoResponse);
		LobbyResponseHandler.addListener (CMDConstant.cd_fight_info_list, OnFightInfoListResponse);
		LobbyResponseHandler.addListener (CMDConstant.cd_fight_all_info, OnFightAllInfoResponse);
		LobbyResponseHandler.addListener (CMDConstant.cd_hero_list_info, OnHeroListInfoResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_refresh_usergame_data, OnRefreshUesGameData);
        LobbyResponseHandler.addListener(CMDConstant.cd_rolling_subtitles, OnRollingSubtitlesResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_connect_game_fail, OnConnectGameFailedResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_announcement_info, OnAnnouncementInfoResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_package_info, OnPackageInfoResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_unvalid_tocken, OnUnvalidTokenResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_invite_friend, OnInviteFriendResponse);
        LobbyResponseHandler.addListener(CMDConstant.cd_invite_friend_4_accept, OnInviteFriendAcceptBroadcastResponse);
        

       
        // Friend, robot-table and chat handlers registered from here on show dialogs or update
        // static view state directly, instead of going through NativeResponseHandler.
        LobbyResponseHandler.addListener(CMDConstant.cd_notice_add_friend, onNoticeAddFriend);
        LobbyResponseHandler.addListener(CMDConstant.cd_reply_add_friend, onReplyAddFriend);
        LobbyResponseHandler.addListener(CMDConstant.cd_add_black, onBlackFriend);
        LobbyResponseHandler.addListener(CMDConstant.cd_delete_friend, onGetDeleteFriend);
        LobbyResponseHandler.addListener(CMDConstant.cd_robot_notice, onJoinRobotNotice);
        LobbyResponseHandler.addListener(CMDConstant.cd_join_robot_table, onJoinRobotTable);
        LobbyResponseHandler.addListener(CMDConstant.cd_level_robot_table, onLevelTable);
        LobbyResponseHandler.addListener(CMDConstant.cd_reject_invite_room_full, onInviteRoomFull);

        LobbyResponseHandler.addListener(CMDConstant.cd_lobby_chat, onLobbyChat);
        LobbyResponseHandler.addListener(CMDConstant.cd_reject_invite, OnRejectInviteResponse);
    }

    /// <summary>
    /// Does nothing, so the listeners added in DoStartup stay registered after shutdown.
    /// </summary>
    protected override void DoShutdown() { }

    #region response
    /// <summary>
    /// Status 0 means success. Any other value goes to onRegisterNicknameFailed unchanged, for
    /// example 3 produces onRegisterNicknameFailed(3).
    /// </summary>
    private void OnCommondRegNicknameResponse(CommondData data)
    {
        CommondRegisterNicknameResponse regRespond = data as CommondRegisterNicknameResponse;
        if (null != regRespond)
        {
            GenexLogger.Log("register status : " + regRespond.Status);

            if (regRespond.Status != 0)
            {
                if (null != onRegisterNicknameFailed) onRegisterNicknameFailed(regRespond.Status);
            }
            else
            {
                // The nickname is stored before the login delegate fires, so subscribers already
                // read the new name from PlayerModel.
                PlayerModel.Instance.UpdatePlayerInfoNickname(regRespond.NickName);
                if (null != onUserLoginNotify)
                {
                    // not reconnect login
                    onUserLoginNotify(false);
                }
            }
        }
        else
        {
            GenexLogger.LogError("PBRegisterNickNameResponse is null!");
        }
    }
    /// <summary>
    /// 
    /// 玩家购买英雄回应
    /// 
    /// </summary>
    private void OnUserBuyHeroResponse(CommondData data)
    {
        // Only a reply with Success set refreshes PlayerModel; a failed purchase changes nothing
        // and sends no notice.
        CommondBuyHeroResponse response = data as CommondBuyHeroResponse;
        if (null != response)
        {            
            if(response.Success)
            {
                PlayerModel.Instance.UpdatePlayerInfo(response.PlayerInfo);
            }
        }
        else
        {
            GenexLogger.LogError("PBBuyHeroResponse is null");
        }
    }

    /// <summary>
    /// 
    /// 正在播放的列表
    /// 
    /// </summary>
    private void OnPlayingListResponse(CommondData data)
    {
        // The list is only handed on; nothing is stored here, and with no subscriber the reply is
        // dropped.
        CommondPlayingListResponse response = data as CommondPlayingListResponse;
        if (null != onPlayingListResponse)
        {
            onPlayingListResponse(response);
        }
    }

    private void OnViewMatchResponse(CommondData data)
    {
        CommondViewMatchResponse response = data as CommondViewMatchResponse;

        if (null != onViewMatchResponse)
        {
            onViewMatchResponse(response);
        }
    }

    private void OnTobeSpectatorResponse(CommondData data)
    {
        CommondTobeSpectatorResponse response = data as CommondTobeSpectatorResponse;

        if (null != onTobeSpectator)
        {
            onTobeSpectator(response);
        }
    }

    private void OnGameInfoResponse(CommondData data)
    {
        CommondGameInfoResponse response = data as CommondGameInfoResponse;

        if (null != onGameInfoResponse)
        {
            onGameInfoResponse(response);
        }
    }

    private void OnGameViewResponse(CommondData data)
    {
        CommondGameViewResponse response = data as CommondGameViewResponse;

        if (null != onGameViewResponse)
        {
            onGameViewResponse(response);
        }
    }

    private void OnPushGameRoomInfoResponse(CommondData p_data)
    {
        // Replaces the room info in RoomModel on every push and, in one case, also picks the
        // player whose view is followed.
        CommondPushRoomInfoResponse response = p_data as CommondPushRoomInfoResponse;
        GenexLogger.Log("LobbyManager OnPushGameRoomInfoResponse");
        if (null != response)
        {
            RoomModel.Instance.setRoomInfo(response.room_info);
            // Runs only while no followed name is set and the simulation manager reports an active
            // state.
            if (string.IsNullOrEmpty(PlayerModel.Instance.lookPlayerName) && PlayerModel.Instance.simulationManager != null && PlayerModel.Instance.simulationManager.getState())//只是把 界面首个 名称给赋值
            {
                // A null self player means the local user is not a member of the room, for example
                // while spectating.
                if (RoomModel.Instance.getSelfPlayer() == null)
                {
                    Dictionary<string, PlayerInfoInGame> temp = RoomModel.Instance.getRoomPlayersList();
                    // Takes the first entry the dictionary enumerates and stops; an empty room
                    // leaves lookPlayerName unchanged.
                    foreach (var item in temp)
                    {
                        PlayerModel.Instance.lookPlayerName = item.Value.name;
                        break;
                    }
                }
            }
        }
    }
  
    private void OnJoinRoomResponse(CommondData p_data)
    {
        GenexLogger.Log("LobbyManager JoinRoomResponse");
        CommondJoinRoomResponse response = p_data as CommondJoinRoomResponse;
        // The room id, player list and room type are all set before the invite check, which reads
        // the current room from RoomModel.
        RoomModel.Instance.SetRoomId(response.GameName);
        RoomModel.Instance.AddPlayers(response.Data, true);
        RoomModel.Instance.SetTeamRoomType(response.GameType);
        // Every game type except 4 puts the room into the Prepare phase; type 4 leaves whatever
        // phase was set before.
        if (response.GameType != 4)
        {
            RoomModel.Instance.SetRoomPhase(RoomModel.RoomPhase.Prepare);
        }        

        CheckFloatingMessage();

        // The interface is told last, after the model and message state already describe the
        // joined room.
        NativeResponseHandler.dealCommond(new NativeMessage { CMD = "CMD_JoinGame"});
    }

    private void CheckFloatingMessage()
    {
        CheckInviteMessage();
    }

    private void CheckInviteMessage()
    {
        // Builds the key text, for example "cmd=InviteFriend_roomId=12" for room 12, and hashes it
        // with string.GetHashCode. Removal only works when the invite message was stored under the
        // hash of exactly this text.
        System.Text.StringBuilder buffer = new System.Text.StringBuilder();
        buffer.Append("cmd=InviteFriend_");
        buffer.Append("roomId=" + RoomModel.Instance.getRoomInfo().roomID);
        int key = buffer.ToString().GetHashCode();
        GenexLogger.Log("HASH CODE = " + key + ",roomId = " + RoomModel.Instance.getRoomInfo().roomID);
        MessageModel.Instance.RemoveMessage(key);
    }

    private void OnEnterRoomResponse(CommondData data)
    {
        Debug.Log("Enter Room sucess !");
        // The static counter is raised for every enter reply, including the local player's own
        // entry, before the check below.
        TeamPrepareRoomController.m_nNumsInRoom++;
        CommondEnterRoomResponse response = data as CommondEnterRoomResponse;

        // The local player's own entry needs no new player record or notice, so the handler
        // returns early.
        if (string.Equals(PlayerModel.Instance.playerData.Name, response.Data.name))
        {
            return;
        }

        RoomModel.Instance.AddPlayer(response.Data);
        NativeResponseHandler.dealCommond(new NativeEnterRoomData { CMD = "CMD_EnterRoom", data = response.Data });
    }

    private void OnLeaveRoomResponse(CommondData data)
    {
        // The counter is decremented first and then floored at zero. For example 0 becomes -1 and
        // is reset to 0, so extra leave replies cannot make it negative.
        if (--TeamPrepareRoomController.m_nNumsInRoom < 0)
        {
            TeamPrepareRoomController.m_nNumsInRoom = 0;
        }
        CommondLeaveGameResponse response = data as CommondLeaveGameResponse;
        GenexLogger.Log("leaved player name : " + response.FName);
        // The leaver is identified by comparing FName with the local player's Name field.
        bool isSelfLeaved = string.Equals(response.FName, PlayerModel.Instance.playerData.Name);
        if (isSelfLeaved)
        {
            // When the local player leaves, the room id, players and last game data are cleared
            // and the phase goes back to None, so later room replies start from an empty room.
            RoomModel.Instance.SetRoomId(null);
            RoomModel.Instance.ClearPlayer();
            UnityEngine.Debug.LogError("Clear Room Data2");
            RoomModel.Instance.ClearLastGameData();
            RoomModel.Instance.SetRoomPhase(RoomModel.RoomPhase.None);

            NativeResponseHandler.dealCommond(new NativeMessage { CMD = "CMD_LeaveGame" });
        }
        else
        {
            // Another player's record is removed, and the removed object, not the reply, is passed
            // to the interface.
            PlayerInfoInGame player = RoomModel.Instance.RemovePlayer(response.FName);
            NativeResponseHandler.dealCommond(new NativeOPLeaveRoomData { CMD = "CMD_OPLeaveRoom", data = player });

        }

    }

    private void OnChangeBanHeroPanelResponse(CommondData data)
    {
        CommondChangeBanHeroPanelResponse response = data as CommondChangeBanHeroPanelResponse;
        // The whole player list is replaced, both teams' ban lists are stored with the current
        // turn, and the phase switches to BanHero.
        RoomModel.Instance.AddPlayers(response.Data, true);
        RoomModel.Instance.UpdateBanHeroData(response.HeroBanA, response.HeroBanB, response.WhoseTurn);
        RoomModel.Instance.SetRoomPhase(RoomModel.RoomPhase.BanHero);

        NativeResponseHandler.dealCommond(new NativeMessage { CMD = "CMD_Change_BanHeroPanel" });
    }

    private void OnBanHeroResponse(CommondData data)
    {
        // A single ban updates one player and the ban lists but keeps the phase, which only the
        // panel change reply sets.
        CommondBanHeroResponse response = data as CommondBanHeroResponse;
        RoomModel.Instance.AddPlayer(response.Data);
        RoomModel.Instance.UpdateBanHeroData(response.HeroBanA, response.HeroBanB, response.WhoseTurn);

        NativeResponseHandler.dealCommond(new NativeMessage { CMD = "CMD_Ban_Hero" });
    }

    /// <summary>
    /// 
    /// 改变玩家选择英雄列表
    /// 
    /// </summary>
    /// <param name="data"></param>
    private void OnChangeSelectHeroResponse(CommondData data)
    {
        CommondChangeSelHeroResponse response = data as CommondChangeSelHeroResponse;
        RoomModel.Instance.AddPlayers(response.Data, true);
        // Ban data keeps both teams' lists but passes a null turn, because banning has ended and
        // the turn now belongs to hero selection.
        RoomModel.Instance.UpdateBanHeroData(response.HeroBanA, response.HeroBanB, null);
        RoomModel.Instance.UpdateSelectHeroData(response.WhoseTurn);
        RoomModel.Instance.SetRoomPhase(RoomModel.RoomPhase.SelectHero);
        // The two integer flags become booleans by comparing with zero: 1 gives true, 0 gives
        // false.
        RoomModel.Instance.SetRoomHeroAuthorityParams(response.CanRepeatGame != 0, response.CanRepeatTeam != 0);
        // Selected heroes are recomputed after the player list has been replaced, so they reflect
        // the new records.
        RoomModel.Instance.UpdateSelectedHeroes();

        NativeResponseHandler.dealCommond(new NativeMessage { CMD = "CMD_Change_SelHeroPanel" });

    }
   

    /// <summary>
    /// 
    /// 改变界面最后调整界面
    /// 
    /// </summary>
    /// <param name="data"></param>
    private void OnChangeFinalAdjResponse(CommondData data)
    {
        // Passing null to UpdateSelectHeroData clears the selection turn before the phase becomes
        // Adjustment.
        CommondChangeFinalAdjResponse response = data as CommondChangeFinalAdjResponse;

        RoomModel.Instance.AddPlayers(response.Data, true);
        RoomModel.Instance.UpdateSelectHeroData(null);
        RoomModel.Instance.SetRoomPhase(RoomModel.RoomPhase.Adjustment);

        NativeResponseHandler.dealCommond(new NativeMessage { CMD = "CMD_Change_FinalAdjPanel" });
    }

    private void OnSelectHeroResponse(CommondData data)
    {
        // The player record is updated first, so the turn and selected-hero recomputation that
        // follow see this player's new pick.
        CommondSelectHeroResponse response = data as CommondSelectHeroResponse;
        RoomModel.Instance.AddPlayer(response.Data);
        RoomModel.Instance.UpdateSelectHeroData(response.WhoseTurn);
        RoomModel.Instance.UpdateSelectedHeroes();

        NativeResponseHandler.dealCommond(new NativeSelectHeroData { CMD = "CMD_SelectHero", data = response.Data });
    }

    private void OnUserReadyResponse(CommondData data)
    {
        // Only the player name is taken from the reply; the selected heroes are recomputed from
        // data RoomModel already holds.
        CommondUserHeroReady response = data as CommondUserHeroReady;
        RoomModel.Instance.UpdateSelectedHeroes();


        NativeResponseHandler.dealCommond(new NativeUserHeroReadyData { CMD = "User_Hero_Ready", name = response.Name });
    }

    /// <summary>
    /// 
    /// 玩家选择皮肤
    /// 
    /// </summary>
    /// <param name="data"></param>
    private void OnSelectSkinResponse(CommondData data)
    {
        // The skin id is written to the error log before the player record is replaced.
        CommondSelectSkinResponse response = data as CommondSelectSkinResponse;
        GenexLogger.LogError("skin id = " + response.Data.selectedSkin);
        RoomModel.Instance.AddPlayer(response.Data);

        NativeResponseHandler.dealCommond(new NativeMessage { CMD = "User_Select_Skin" });
    }
    /// <summary>
    /// 
    /// 玩家选择召唤师技能
    /// 
    /// </summary>
    /// <param name="data"></param>
    private void OnPlayerSelectSumSkillResponse(CommondData data)
    {
        // Unlike most handlers here, a null cast is checked and logged instead of used.
        CommondSelectSkillResponse response = data as CommondSelectSkillResponse;
        if (null != response)
        {
            RoomModel.Instance.AddPlayer(response.Data);

            // The interface receives the record read back from RoomModel after AddPlayer, not the
            // raw reply data.
            NativeResponseHandler.dealCommond(new NativeSelectSumSkillData { CMD = "Select_SumSkill", data = RoomModel.Instance.GetPlayer(response.Data.name) });
        }
        else
        {
            GenexLogger.LogError("PBSelectSumSkillResponse is null");
        }
    }

    /// <summary>
    /// 
    /// 玩家选择召唤师天赋
    /// 
    /// </summary>
    /// <param name="data"></param>
    private void OnPlayerSelectSumTalentResponse(CommondData data)
    {
        // On a null cast nothing is logged or sent, unlike the summoner skill handler.
        CommondSelectTalentResponse response = data as CommondSelectTalentResponse;

        if (null != response)
        {
            RoomModel.Instance.AddPlayer(response.Data);

            // Besides the player record, the talent id is also written to the hero data for FName
            // when RoomModel has such a hero.
            HeroGameData heroData = RoomModel.Instance.getHero(response.FName);
            if (heroData != null)
            {
                heroData.selectedTalent = response.InbornId;
            }
            NativeResponseHandler.dealCommond(new NativeMessage { CMD = "Select_SumTalent" });
        }
    }


    private void OnGameStartLoadingResponse(CommondData data)
    {
        // The player list is replaced first, and then the whole reply is handed to the loading
        // view.
        CommondStartLoadingResponse response = data as CommondStartLoadingResponse;
        RoomModel.Instance.AddPlayers(response.Data, true);
        NativeResponseHandler.dealCommond(new NativeLoadingData { data = response, CMD = "CMD_Enter_Loading_View" });
    }

    private void OnGameLoadProgressResponse(CommondData data)
    {
        // Forwards only the player name and progress value; nothing is stored.
        CommondUserLoadingResponse response = data as CommondUserLoadingResponse;
        NativeResponseHandler.dealCommond(new NativeUserLoadProgressData { CMD = "CMD_User_LoadProgress", name = response.Name, progress = response.Progress });
    }

    private void OnGameStartResponse(CommondData data)
    {
        CommondGameStartResponse response = data as CommondGameStartResponse;

        NativeResponseHandler.dealCommond(new NativeMessage { CMD = "CMD_GameStart" });
    }

    private void OnSelectRoomTypeResponse(CommondData data)
    {

        // The room type is stored before the interface hears about it, together with the room id
        // from the reply.
        CommondSelectRoomTypeResponse response = data as CommondSelectRoomTypeResponse;
        RoomModel.Instance.SetTeamRoomType(response.Type);

        NativeResponseHandler.dealCommond(new NativeSelectRoomTypeData { CMD = "CMD_Change_RoomType", roomId = response.RoomId, roomType = response.Type });
    }

    /*
     * only for initialize.
     */
    private void OnGetFriendListResponse(CommondData data)
    {
        CommondFriendListResponse response = data as CommondFriendListResponse;
        NativeResponseHandler.dealCommond(new NativeGetFriendListData { CMD = "CMD_Get_FriendList", Friends = response.Friends });
        // The interface is notified before the null check; the list is null only for a body that did
        // not unpack, and the model keeps its previous list in that case.
        if (null != response.Friends)
        {
            PlayerModel.Instance.Friends = response.Friends;
        }
    }

    private void OnInviteFriendResponse(CommondData data)
    {
        // The invite is forwarded with inviter, room id, room type and game size; nothing is
        // stored in a model.
        CommondInviteFriendResponse response = data as CommondInviteFriendResponse;

        GenexLogger.Log("OnInviteFriendResponse");
        NativeResponseHandler.dealCommond(new NativeInviteFriendData { CMD = "InviteFriend", inviter = response.Inviter, roomId = response.RoomId, roomType = response.RoomType, gameSize = response.GameSize });
    }

    private void onNoticeAddFriend(CommondData data)
    {
        // Forwards the add-friend request fields unchanged; nothing is stored.
        CommondNoticeAddFriendResponse response = data as CommondNoticeAddFriendResponse;
        NativeResponseHandler.dealCommond(new NativeAddFriendData { CMD = "InviteAddFriend", inviter_uid = response.inviter_uid, inviter_nickname = response.inviter_nickname, invite_id = response.invite_id });
    }

    private void onReplyAddFriend(CommondData data)
    {
        CommondReplyAddFriendResponse response = data as CommondReplyAddFriendResponse;
        // A result of 0 shows a prompt with the reply's nickName. Any other result uses
        // info.NickName, adds the converted friend to the list and calls the static OnAddFriend
        // callback when it is set.
        if (response.result == 0)
        {//没有同意
            ProxyPromptDialog.Open(response.nickName + Utility.LocalString("110365"), null);
        }
        else
        {
            ProxyPromptDialog.Open(response.info.NickName + Utility.LocalString("110363"), null);
            PlayerModel.Instance.Friends.Add(PBConvertor.ToModel(response.info));
            if (TeamPreparePlayerItem.OnAddFriend != null)
            {
                TeamPreparePlayerItem.OnAddFriend();
            }
        }
    }

    private void onGetDeleteFriend(CommondData data)
    {
        // Only result 1 changes the list, and only the first friend whose uid matches is removed;
        // any other result leaves the list as it is.
        CommondDeleteFriendResponse response = data as CommondDeleteFriendResponse;
        if (response != null)
        {
            if (response.result == 1)
            {
                for (int i = 0; i < PlayerModel.Instance.Friends.Count; i++)
                {
                    if (string.Compare(PlayerModel.Instance.Friends[i].uid, response.friend_uid) == 0)
                    {
                        PlayerModel.Instance.Friends.Remove(PlayerModel.Instance.Friends[i]);
                        break;
                    }
                }
            }
        }
        
    }
    private void onBlackFriend(CommondData data)
    {
        // Result 1 shows one localized prompt and removes the first friend with a matching uid;
        // any other result only shows a different prompt.
        CommondBlackFriendResponse response = data as CommondBlackFriendResponse;
        if (response.result == 1)
        {
            ProxyPromptDialog.Open(Utility.LocalString("110367"), null);
            for (int i = 0; i < PlayerModel.Instance.Friends.Count; i++)
            {
                if (string.Compare(PlayerModel.Instance.Friends[i].uid, response.friend_uid) == 0)
                {
                    PlayerModel.Instance.Friends.Remove(PlayerModel.Instance.Friends[i]);
                    break;
                }
            }
        }
        else
        {
            ProxyPromptDialog.Open(Utility.LocalString("110368"), null);
        }
    }

    private void OnInviteFriendAcceptBroadcastResponse(CommondData data)
    {
        CommondInviteAcceptBroadcastResponse response = data as CommondInviteAcceptBroadcastResponse;
        GenexLogger.Log("my room is " + RoomModel.Instance.getRoomInfo().roomID + ", response room is " + response.RoomId);
        // Broadcasts for a room other than the current one are dropped, so only the matching
        // room's view is updated.
        if (!string.Equals(RoomModel.Instance.getRoomInfo().roomID, response.RoomId))
        {
            return;
        }
        NativeResponseHandler.dealCommond(new NativeInviteFriendAcceptBroadcastData { CMD = "InviteFriendBroadcast", invitedPlayers = response.InvitedPlayers });
    }

    private void OnRejectInviteResponse(CommondData data)
    {
        CommondRejectInviteResponse response = data as CommondRejectInviteResponse;
        NativeResponseHandler.dealCommond(new NativeRejectFriendData { CMD = "RejectInvite", Rejector = response.Rejector, RoomId = response.RoomId });
    }


    private void OnAuthorizeFromRoomResponse(CommondData data)
    {
        Debug.LogError("OnAuthorizeFromRoomResponse");
        CommondAuthorizeForRoomResponse response = data as CommondAuthorizeForRoomResponse;
        // The player is marked as authorized only when RoomModel knows the name, but the interface
        // is notified either way.
        PlayerInfoInGame target = RoomModel.Instance.GetPlayer(response.BeAuthorized);
        if (target != null)
            target.beAuthorized = true;
        NativeResponseHandler.dealCommond(new NativeBeAuthorizeData { CMD = "CMD_BeAuthorized", beAuthorized = response.BeAuthorized });

    }

    private void OnPrepareOverResponse(CommondData data)
    {
        // Forwards the wait time and single flag unchanged.
        CommondPrepareOverResponse response = data as CommondPrepareOverResponse;
        NativeResponseHandler.dealCommond(new NativePrepareOverData { CMD = "CMD_PrepareOver", waitTime = response.WaitTime, isSingle = response.IsSingle });
    }

    private void OnNoticeResponse(CommondData data)
    {
        // Forwards both countdown values unchanged.
        CommondNoticeResponse response = data as CommondNoticeResponse;
        NativeResponseHandler.dealCommond(new NativeCDNoticeData { CMD = "CMD_CD_Notice", countdown = response.Countdown, totalsecond = response.TotalSecond });
    }

    private void OnChangeStatisticalResponse(CommondData data)
    {
        // Copies the statistics, timing, map, type, id, rewards and winning camp into one message
        // for the statistics panel.
        CommondChangeStatisticalResponse response = data as CommondChangeStatisticalResponse;
        NativeResponseHandler.dealCommond(new NativeChangeStatisticalData
        {
            CMD = "Game_Statistical",
            data = response.Data,
            statisticalInfo = response.StatisticalInfo,
            game_time = response.game_time,
            map_id = response.map_id,
            game_type = response.game_type,
            game_id = response.game_id,
            reward_gold = response.reward_gold,
            reward_xp = response.reward_xp,
            win_camp = response.win_camp
        });
    }

    private void OnChangeSurrender(CommondData data)
    {
        GenexLogger.LogError("Have Surrender1");
        CommondSurrenderResponse response = data as CommondSurrenderResponse;

        // Copies the initiator and the two vote fields into a message that goes down one of two
        // paths.
        NativeSurrenderData surrendData = new NativeSurrenderData();
        surrendData.CMD = "Game_Surrender";
        surrendData.Initiator = response.Initiator;
        surrendData.TouPiaoJieGuo = response.TouPiaoJieGuo;
        surrendData.YiTouPiao = response.YiTouPiao;

        // When idHandle is 0 the surrender dialog is opened with the data; otherwise the same data
        // goes through NativeResponseHandler.
        if (ProxySurrendDialog.idHandle == 0)
        {
            GenexLogger.LogError("Have Surrender2");
            ProxySurrendDialog.Open(surrendData);
        }
        else
        {
            NativeResponseHandler.dealCommond(surrendData);
        }

    }

    private void OnChangeSurrenderEnd(CommondData data)
    {
        // Sends only the end signal; the reply's content is not read.
        CommondSurrenderEnd response = data as CommondSurrenderEnd;
        NativeResponseHandler.dealCommond(new NativeMessage { CMD = "Game_SurrenderEND" });
    }

	private void OnPlayerFightInfoResponse(CommondData data){
		CommondPlayerFightInfoResponse response = data as CommondPlayerFightInfoResponse;
		// Copies race counts, info, heroes and per-game-type info unchanged into the message.
		NativeResponseHandler.dealCommond(new NativePlayerFightInfoData{
			CMD = "PlayerFightInfo",
			raceNum = response.RaceNum,
			raceWinNum = response.RaceWinNum,
			info = response.Info,
            heros = response.Heros,
            gameTypeInfoDict = response.GameTypeInfoDict
		});
	}

	private void OnFightInfoListResponse(CommondData data){
		CommondFightInfoListResponse response = data as CommondFightInfoListResponse;
		// The reply's Pag value is passed on as page together with the simple info list.
		NativeResponseHandler.dealCommond(new NativeFightInfoListData{
			CMD = "FightInfo_List",
			page = response.Pag,
			simpleInfo = response.SimpleInfo
		});
	}

	private void OnFightAllInfoResponse(CommondData data){
		// Forwards the game id with its full info.
		CommondFightAllInfoResponse response = data as CommondFightAllInfoResponse;
		NativeResponseHandler.dealCommond(new NativeFightAllInfoData{
			CMD = "FightAllInfo",
			gameId = response.GameId,
			info = response.Info
		});
	}

	private void OnHeroListInfoResponse(CommondData data){
		CommondHeroListInfoResponse response = data as CommondHeroListInfoResponse;
		// Forwards the free and bought hero lists unchanged.
		NativeResponseHandler.dealCommond(new NativeHeroListInfoData{
			CMD = "HeroListInfo",
			freeHeros = response.FreeHeros,
			buyHeros = response.BuyHeros
		});
	}

    private void OnRefreshUesGameData(CommondData data)
    {
        CommondUseGameDataResponse response = data as CommondUseGameDataResponse;
        // The model is updated before the notification, so a receiver reading PlayerModel sees the
        // refreshed data.
        PlayerModel.Instance.UpdatePlayerInfo(response);
        NativeResponseHandler.dealCommond(new NativeMessage { CMD = "Refresh_User_Data" });
    }

    private void OnRollingSubtitlesResponse(CommondData data)
    {
        CommondRollingSubtitlesResponse response = data as CommondRollingSubtitlesResponse;
        // The subtitle list is replaced first, then the interface is told to refresh.
        Game.rollingSubtitlesComponent.UpdateRollingSubtitlesList(response.RollInfos);
        NativeResponseHandler.dealCommond(new NativeMessage { CMD = "RollingSubtitles" });
    }

    private void OnUserEquipmentUpdateResponse(CommondData data)
    {
        CommondPlayerEquipmentResponse response = data as CommondPlayerEquipmentResponse;
        // The previous list is kept before the property's list is replaced, because the comparison
        // below needs both.
        GameObjectProperty property = RoomModel.Instance.getProperty(response.FName);
        List<GameObjectProperty.Equipment> oldEquipments = property.equipments;
        List<GameObjectProperty.Equipment> newEquipments = response.Equments;

        property.equipments = newEquipments;

        // The full new list is sent first, and the computed differences follow in a second
        // message.
        NativeResponseHandler.dealCommond(new NativeEquipmentUpdateData
        {
            CMD = "Equipment_Update",
            equipments = newEquipments,
            fname = response.FName
        });

        // process new equipments
        List<GameObjectProperty.Equipment> added = new List<GameObjectProperty.Equipment>(10);
        // These capacities only size the lists at first; they grow as needed.
        List<GameObjectProperty.Equipment> removed = new List<GameObjectProperty.Equipment>(10);
        List<GameObjectProperty.Equipment> changed = new List<GameObjectProperty.Equipment>(5);

        // Added and changed both start as copies of the new list, and removed starts as a copy of
        // the old one; the steps below narrow them by name.
        if (newEquipments != null && newEquipments.Count > 0)
            added.AddRange(newEquipments);

        if (oldEquipments != null && oldEquipments.Count > 0)
            removed.AddRange(oldEquipments);

        // changed equals sameName but different(level or count).
        if (newEquipments != null && newEquipments.Count > 0)
            changed.AddRange(newEquipments);

        // Removes from added each name already in the old list, leaving equipment that is new by
        // name.
        if (oldEquipments != null)
            RemoveFromCollection(added, oldEquipments);

        // Removes from removed each name still in the new list, leaving equipment that is gone by
        // name.
        if (newEquipments != null)
            RemoveFromCollection(removed, newEquipments);

        // Without both lists, changed stays a full copy of the new list, which is empty when the
        // new list is null.
        if (newEquipments != null && oldEquipments != null)
        {
            // Items that are new by name cannot count as changed, so they are taken out first.
            if (added != null && added.Count > 0)
                RemoveFromCollection(changed, added);

            // Runs backwards so RemoveAt does not shift entries not yet visited. For example, old
            // [A Acc 1, B] and new [A Acc 2, C] give added [C], removed [B] and changed [A],
            // because A's Acc differs.
            for (int i = changed.Count - 1; i >= 0; i--)
            {
                for (int j = 0, count = oldEquipments.Count; j < count; ++j)
                {
                    if (string.Equals(changed[i].Name, oldEquipments[j].Name) && changed[i].Acc == oldEquipments[j].Acc)
                    {
                        changed.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        NativeResponseHandler.dealCommond(new NativeEquipmentChangeData
        {
            CMD = "Equipment_Changed",
            fname = response.FName,
            addedEquipments = added,
            removedEquipments = removed,
            changedEquipments = changed
        });
    }

    private void OnConnectGameFailedResponse(CommondData data)
    {
        // Carries no data; only the signal is sent.
        NativeResponseHandler.dealCommond(new NativeMessage { CMD = "ConnectGameFailed" });
    }

    private void OnAnnouncementInfoResponse(CommondData data)
    {
        CommondAnnouncementInfoResponse response = data as CommondAnnouncementInfoResponse;
        // The announcements model is refreshed directly, and no interface message is sent.
        AnnouncementModel.Instance.Refresh(response.Infos);
    }

    private void OnPackageInfoResponse(CommondData data)
    {
        CommondPackageInfoResponse response = data as CommondPackageInfoResponse;
        // Forwards the coupon value unchanged.
        NativeResponseHandler.dealCommond(new NativePackageInfoData { CMD = "PackageInfo", coupon = response.Coupon });
    }

	//token
	private void OnUnvalidTokenResponse(CommondData data) {
        // Carries no reply data; only the signal is sent.
        NativeResponseHandler.dealCommond(new NativeMessage { CMD = "UnvalidToken" });
	}


    #endregion

    #region assist methods
    /// <summary>
    /// 
    /// Removes from list each item whose name appears in collection.
    /// 
    /// </summary>
    /// <param name="list"></param>
    /// <param name="collection"></param>
    private void RemoveFromCollection(IList<GameObjectProperty.Equipment> list, IList<GameObjectProperty.Equipment> collection)
    {
        // For each entry of collection, scanned from the end, only the last item in list with the
        // same Name is removed. For example, list [X, X, Y] and collection [X] leaves [X, Y], so
        // duplicates in list are only partly removed.
        string name = null;
        for (int i = collection.Count - 1; i >= 0; i--)
        {
            name = collection[i].Name;
            for (int j = list.Count - 1; j >= 0; j--)
            {
                if (list[j].Name == name)
                {
                    list.RemoveAt(j);
                    break;
                }
            }
        }
    }

    private string FindHeroNameBySkin(string skinName)
    {
        // Returns the first bought hero, in BoughtHeros order, whose config has a skin with
        // exactly this name; string.Empty means no hero matched.
        string temp = string.Empty;
        for (int i = 0; i < PlayerModel.Instance.playerData.BoughtHeros.Count; i++)
        {
            string name = PlayerModel.Instance.playerData.BoughtHeros[i];
            HeroInfoConfig config = Game.assetsComponent.getHeroInfoConfigForID(name);

            // Heroes without a skins array are skipped, and null skin names never match.
            if (config.skins != null)
            {
                for (int j = 0; j < config.skins.Length; j++)
                {
                    if (config.skins[j].name != null && string.Equals(config.skins[j].name, skinName))
                    {
                        temp = name;
                        return temp;
                    }
                }
            }
        }
        return temp;
    }

    #endregion

    private void onJoinRobotNotice(CommondData data)
    {
        CommondRobotNoticeResponse response = data as CommondRobotNoticeResponse;
        // Only type 2 is handled: a countdown dialog opens with the remaining time, and other
        // types are ignored.
        if (response.type == 2)
        {
            int restTime = response.countdown;
            ProxyBeginTimeDialog.Open(restTime, Utility.LocalString("110375"));
            // A remaining time below 1 closes both dialogs and sets the robot room and table ids
            // to -1.
            if (restTime < 1)
            {
                ProxyBeginTimeDialog.Close();
                ProxyManMachineModule.Close();
                ManMaichne.roomID = -1;
                ManMaichne.tableID = -1;
            }
        }
        
    }

    private void onJoinRobotTable(CommondData data)
    {
        // The flag is set before the view refreshes, so the refresh sees the new table state.
        RoomModel.Instance.IsManmchine = true;
        if (Game.viewComponent != null && Game.viewComponent.runningView != null)
        {
            // SendMessage with DontRequireReceiver raises no error when the running view has no
            // Refresh method.
            Game.viewComponent.runningView.SendMessage("Refresh", SendMessageOptions.DontRequireReceiver);
        }
    }

    private void onLevelTable(CommondData data)
    {
        // Same as joining, but sets the flag to false.
        RoomModel.Instance.IsManmchine = false;
        if (Game.viewComponent != null && Game.viewComponent.runningView != null)
        {
            Game.viewComponent.runningView.SendMessage("Refresh", SendMessageOptions.DontRequireReceiver);
        }
    }

    private void onInviteRoomFull(CommondData data)
    {
        // The reply content is not read; the handler only logs a warning and shows a localized
        // prompt.
        Debug.LogWarning(" room is full !");
        CommondInviteRoomFullResponse response = data as CommondInviteRoomFullResponse;
        ProxyPromptDialog.Open(Utility.LocalString("210101"), null);
    }

    private void onLobbyChat(CommondData data)
    {
        CommondLobbyChatResponse response = data as CommondLobbyChatResponse;
        // Type 1 is a private chat and type 2 is the lobby chat; every other type is ignored.
        switch (response.type)
        {
            case 1:
                PlayerInfo player = PlayerModel.Instance.playerData;
                if (player == null)
                {
                    return;
                }
                // The local player's Name is compared with the sender uid. A message the local
                // player sent is filed under the recipient t_uid with their own nickname, and any
                // other message is filed under the sender.
                if (string.Compare(player.Name, response.f_uid) == 0)
                {
                    UIFriendView.AddChatRecord(response.t_uid, player.NickName, string.Empty, response.chat_msg);
                }
                else {
                    UIFriendView.AddChatRecord(response.f_uid, response.f_nick_name, string.Empty, response.chat_msg);
                    
                }
                // Only messages from other players raise the unread count for the sender, starting
                // at 1 when the sender has no entry yet.
                if (string.Compare(response.f_uid, player.Name) != 0)
                {
                    if (UIFriendView.m_DictChatNum.ContainsKey(response.f_uid))
                    {
                        UIFriendView.m_DictChatNum[response.f_uid] = UIFriendView.m_DictChatNum[response.f_uid] + 1;
                    }
                    else {
                        UIFriendView.m_DictChatNum.Add(response.f_uid, 1);
                    }
                    Debug.LogError(response.f_uid);
                }
                break;
            case 2:
                //大厅得到聊天
                UIFriendView.AddChatRecord("Lobby", response.f_nick_name, response.f_uid, response.chat_msg);
                break;
            default: break;
        }
    }
}

#endregion

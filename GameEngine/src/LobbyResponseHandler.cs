/*
 * Routes decoded network messages to listeners by command number. LobbyResponseHandler keeps a
 * static table that maps each command it knows to one multicast delegate. addListener fills that
 * table through init on its first call and then combines listeners into the entry. dealCommond
 * looks up the message's command and stops early when nobody listens. Otherwise it asks the shared
 * ResponseHandler.ConvertToCommonData for a typed CommondData built from the message and passes
 * that object to the delegate. RoomResponseHandler inherits the same converter but keeps its own
 * table, so the converter also maps in-match commands that the lobby table never registers.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Protobuf;
using UnityEngine;
using com.galralor;

// 网络消息解析 派发  
[Obfuscation(Exclude = true)]
public class LobbyResponseHandler : ResponseHandler
{
    /// <summary>
    /// One combined delegate per command; a key must be registered in init before any listener can
    /// be attached to it.
    /// </summary>
    static Dictionary<int, NetManager.MessageListener> listeners = new Dictionary<int, NetManager.MessageListener>();

    /// <summary>
    /// Declares every lobby command that may have listeners; any command left out here makes
    /// addListener log an error and drop the listener.
    /// </summary>
    static void init()
    {
        // The order of these calls has no effect on dispatch. Each call only ensures a key exists
        // with a null delegate, so a command listed twice still ends up as one entry.
        initCmdListener(CommondData.GAME_STARTLOAD);
        initCmdListener(CommondData.USER_HERO_READY);
        initCmdListener(CommondData.GAME_ALLLOAD);
        initCmdListener(CommondData.USER_LOADING_PROCESS);
        initCmdListener(CommondData.USER_LOGIN);
        initCmdListener(CommondData.USER_ROOM_OVERVIEW);
        initCmdListener(CommondData.USER_ROOM_JOIN);
        initCmdListener(CommondData.USER_ROOM_INFO);
        // CMDConstant and CommondData values are mixed freely here and land in one int key space.
        // If a CMDConstant value equals a CommondData value, both share a single entry and its
        // listeners.
        initCmdListener(CMDConstant.cd_enter_game);
        initCmdListener(CommondData.USER_CHOOSE_CAMP);
        initCmdListener(CommondData.USER_ROOM_LEAVEDROP);
        initCmdListener(CMDConstant.cd_ping);
        initCmdListener(CommondData.USER_REGNICKNAME);
        initCmdListener(CMDConstant.cd_buy_hero);
        initCmdListener(CMDConstant.cd_select_skill);
        initCmdListener(CMDConstant.cd_select_inborn);
        initCmdListener(CommondData.NOTICE);
        initCmdListener(CommondData.USER_OTHER_GATEWAY_LOGIN);
        initCmdListener(CommondData.GAME_RECONNECT_SUCCESS);
        initCmdListener(CMDConstant.cd_playing_list);
        initCmdListener(CMDConstant.cd_view_match);
        initCmdListener(CMDConstant.cd_tobe_spectator);
        initCmdListener(CommondData.GAMEINFO_RSP);
        initCmdListener(CommondData.GAMEVIEW_RSP);
        initCmdListener(CommondData.STATISTICS_PUSH);
        initCmdListener(CMDConstant.cd_goods_info_list);
        initCmdListener(CMDConstant.cd_update_icon);
        initCmdListener(CMDConstant.cd_robot_room_list);
        initCmdListener(CMDConstant.cd_join_robot_room);
        initCmdListener(CommondData.ROBOT_ROOM_TABLE_INFO);
        initCmdListener(CMDConstant.cd_join_robot_table);
        initCmdListener(CommondData.ROBOT_NOTICE);
        initCmdListener(CMDConstant.cd_level_robot_table);
        initCmdListener(CMDConstant.cd_level_robot_room);
        initCmdListener(CMDConstant.cd_notice_add_friend); // 添加好友
        initCmdListener(CMDConstant.cd_reply_add_friend);
        initCmdListener(CMDConstant.cd_delete_friend);
        initCmdListener(CMDConstant.cd_query_player);
        initCmdListener(CMDConstant.cd_add_black);
        initCmdListener(CMDConstant.cd_lobby_chat);
        initCmdListener(CMDConstant.cd_game_chat); // pick-phase chat (PBGameChatResponse)
        // This broadcast decodes to the same response type as cd_lobby_chat and cd_game_chat, but
        // it has its own key. A listener added only for cd_lobby_chat will not hear it.
        initCmdListener(CommondData.USER_CHAT_ROOM_BC);
        initCmdListener(CMDConstant.cd_surrender);
        initCmdListener(CommondData.GAME_SURRENDER_END);
        initCmdListener(CommondData.USER_INVITE_IN_ROOM_FULL);
        initCmdListener(CMDConstant.cd_buy_goods);
        initCmdListener(CMDConstant.cd_inborn_list);
        initCmdListener(CMDConstant.cd_refresh_inborn);
        initCmdListener(CommondData.USE_GAMEDATA);
        initCmdListener(CommondData.SYSTEM_NOTICE);
        initCmdListener(CommondData.PACKAGE_INFO);
        initCmdListener(CommondData.UNVALID_TOKEN);
        initCmdListener(CommondData.CHAT_SUBTITLES);
        //Fight 
        initCmdListener(CMDConstant.cd_player_fight_info);
        initCmdListener(CMDConstant.cd_fight_info_list);
        initCmdListener(CMDConstant.cd_fight_all_info);
        initCmdListener(CMDConstant.cd_hero_list_info);
        
        // The connection failure to a game is still reported through the lobby table, because the
        // match has not been joined yet.
        initCmdListener(CommondData.GAME_CONNECT_FAILURE);

        //-------------friend-------------
        initCmdListener(CMDConstant.cd_friend_list);
        // These friend and room-invite commands must stay registered here for any friend screen's
        // addListener to succeed.
        initCmdListener(CommondData.INVITE_FRIEND_ACCPET_BROADCAST);
        initCmdListener(CMDConstant.cd_invite_friend);
        initCmdListener(CMDConstant.cd_reject_invite);
        initCmdListener(CMDConstant.cd_authorize_for_room);
        initCmdListener(CMDConstant.cd_prepare_over);

        //--------ban hero -----------
        initCmdListener(CommondData.GAME_CHANGE_BANHERO_PANEL);
        initCmdListener(CommondData.ROLE_BAN_HERO);
        initCmdListener(CommondData.GAME_CHANGE_SELECT_HERO);
        initCmdListener(CommondData.GAME_CHANGE_FINAL_ADJUSTMENT);
        initCmdListener(CommondData.ROLE_SELECT_HERO);
        initCmdListener(CMDConstant.cd_select_skin);

        //--------------query pvp info -------
        initCmdListener(CommondData.PVPRANKLIST_RSP);
	}

    /// <summary>
    /// Registers the key with a null delegate; repeated calls for the same command are harmless.
    /// </summary>
    static void initCmdListener(int cmd)
    {
        // Dictionary.Add throws on a duplicate key. The guard also keeps a key that already holds
        // combined listeners from being reset to null.
        if (!listeners.ContainsKey(cmd))
        {
            // A null value marks the command as known but unheard. dealCommond checks for exactly
            // this to skip decoding.
            NetManager.MessageListener msglistener = null;
            listeners.Add(cmd, msglistener);
        }
    }

    /// <summary>
    /// The table is filled lazily on the first add, so removeListener or dealCommond called before
    /// any add finds no commands.
    /// </summary>
    public static void addListener(int cmd, NetManager.MessageListener listener)
    {
        // This relies on init adding at least one key, so init runs only on the first call.
        // Example: the first addListener(USER_LOGIN, f) finds Count 0, fills the table, then
        // combines f into the USER_LOGIN entry.
        if (listeners.Count == 0)
            init();
        // Command 0 and a null listener are silently ignored.
        if (cmd == 0 || listener == null)
            return;
        // Only commands listed in init pass this check. GAME_WIN, for example, is decoded by
        // ConvertToCommonData but is not in the lobby init, so adding a listener for it here logs
        // an error.
        if (listeners.ContainsKey(cmd))
        {
            // Delegate.Combine appends, so adding the same listener twice makes it run twice per
            // message.
            listeners[cmd] = (NetManager.MessageListener)Delegate.Combine(listeners[cmd], listener);
        }
        else
        {
            // The listener is discarded, not kept for later. A later registration of the command
            // would not bring it back.
            GenexLogger.LogError("No Commond found:" + cmd);
        }
    }

    /// <summary>
    /// Removal matches by delegate equality, so the caller must pass a delegate equal to the one
    /// that was added. A method-group delegate with the same target and method matches. A freshly
    /// written lambda is a different delegate and removes nothing.
    /// </summary>
    public static void removeListener(int cmd, NetManager.MessageListener listener)
	{
        // This uses the same ignore rule as addListener, so calls mirrored from add and remove
        // stay symmetric.
        if (cmd == 0 || listener == null)
            return;
        // Removing a listener that was never added is not an error. Delegate.Remove returns the
        // existing delegate unchanged.
        if (listeners.ContainsKey(cmd))
        {
            // Delegate.Remove drops the last matching entry, and leaves null once the last
            // listener is gone, which dealCommond treats as no listener.
            listeners[cmd] = (NetManager.MessageListener)Delegate.Remove(listeners[cmd], listener);
        }
        else
        {
            // Before the first addListener, the table is empty, so every removal lands here and
            // logs an error.
            GenexLogger.LogError("No Commond found:" + cmd);
        }
	}

    /// <summary>
    /// Returns true only when a listener exists, the message decodes, and every listener returns
    /// without throwing; exceptions are logged and yield false.
    /// </summary>
    public static bool dealCommond( PBMessage message)
    {
        // Decoding happens only when someone is listening, so unheard commands cost no conversion.
        if (listeners.ContainsKey(message.Cmd) && listeners[message.Cmd] != null)
        {
            // The message must be non-null, because the Cmd lookup above runs outside this try.
            // Inside it, one block covers both decoding and the listener calls. An exception in
            // one listener stops the rest of the multicast chain and makes the method return
            // false.
            try
            {
                // This returns null when no converter branch matches the command. Execution then
                // falls through to return false without calling anyone.
                CommondData datac = ConvertToCommonData(message);
                if (datac != null)
                {
                    // Every combined listener runs in the order it was added, and all of them
                    // receive the same data instance. A listener that changes the object changes
                    // what later listeners see.
                    listeners[message.Cmd](datac);
                    return true;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged as three separate ordinary log entries, not as an error,
                // and is not rethrown to the caller.
                Debug.Log(ex.Message);
                Debug.Log(ex.StackTrace);
                Debug.Log(ex.Source);
            }
        }

        // Reached when the command has no entry, has no listeners, decodes to null, or a listener
        // threw.
        return false;
    }

}

/// <summary>
/// Shared decoder for lobby and room handlers: picks the response type from the command number and
/// lets it fill itself from the message.
/// </summary>
public class ResponseHandler
{
    /// <summary>
    /// Both handlers call this through inheritance. It never looks at either listener table, so it
    /// decodes any command that has a branch below, lobby or in-match. Each call builds a new
    /// object, so a listener may keep its data without a later message overwriting it.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public static CommondData ConvertToCommonData(PBMessage message)
    {
        // A null message yields null rather than throwing.
        if (message == null)
            return null;

        // data stays null unless a branch matches, and that null is what callers use to detect an
        // unknown command.
        CommondData data = null;

        // Every incoming command is logged here before matching, including ones with no branch.
        // The log therefore shows commands that were received but never dispatched.
        GenexLogger.Log("message cmd = " + message.Cmd);
        // Each command must appear in exactly one branch; the first match wins, so a duplicate
        // later branch would never be reached.
        if (message.Cmd == CommondData.GAME_STARTLOAD)
        {
            // Each branch only creates the empty response object. Reading the payload happens
            // once, at the shared init call after the chain.
            data = new CommondGameStartResponse();
        }
        else
        if (message.Cmd == CommondData.USER_HERO_READY)
        {
            data = new CommondUserHeroReady();
        }
        else
        if (message.Cmd == CommondData.GAME_ALLLOAD)
        {
            data = new CommondStartLoadingResponse();
        }
        else
        if (message.Cmd == CommondData.USER_LOADING_PROCESS)
        {
            data = new CommondUserLoadingResponse();
        }
        else
        if (message.Cmd == CommondData.USER_LOGIN)
        {
            data = new CommondLobbyLoginResponse();
        }
        else
        if (message.Cmd == CommondData.USER_ROOM_OVERVIEW)
        {
            data = new CommondGameRoomOverviewResponse();
        }
        else
        if (message.Cmd == CommondData.USER_ROOM_JOIN)
        {
            data = new CommondJoinRoomResponse();
        }
        else
        if (message.Cmd == CommondData.USER_ROOM_INFO)
        {
            data = new CommondPushRoomInfoResponse();
        }
        else
        if (message.Cmd == CMDConstant.cd_enter_game)
        {
            // cd_enter_game maps to CommondEnterRoomResponse. The response type chosen here is
            // what listeners must cast the data to.
            data = new CommondEnterRoomResponse();
        }
        else
        if (message.Cmd == CommondData.USER_CHOOSE_CAMP)
        {
            data = new CommondSelectCampResponse();
        }
        else
        if (message.Cmd == CommondData.USER_ROOM_LEAVEDROP)
        {
            // USER_ROOM_LEAVEDROP decodes to CommondLeaveGameResponse, so listeners for this
            // command must cast to that type.
            data = new CommondLeaveGameResponse();
        }
        else
        if (message.Cmd == CMDConstant.cd_ping)
        {
            data = new CommondPingResponse();
        }
        else if (message.Cmd == CommondData.USER_REGNICKNAME)
        {
            data = new CommondRegisterNicknameResponse();
        }
        else if (message.Cmd == CMDConstant.cd_buy_hero)
        {
            data = new CommondBuyHeroResponse();
        }
        else if (message.Cmd == CMDConstant.cd_select_skill)
        {
            data = new CommondSelectSkillResponse();
        }
        else if (message.Cmd == CMDConstant.cd_select_inborn)
        {
            data = new CommondSelectTalentResponse();
        }
        else if (message.Cmd == CommondData.NOTICE)
        {
            data = new CommondNoticeResponse();
        }
        else if(message.Cmd == CommondData.USER_OTHER_GATEWAY_LOGIN)
        {
            data = new CommondLoginOtherGatewayResponse();
        }else if(message.Cmd == CommondData.GAME_RECONNECT_SUCCESS)
        {
            data = new CommondReconnectSuccessResponse();
        }
        else if (message.Cmd == CMDConstant.cd_playing_list)
        {
            data = new CommondPlayingListResponse();
        }
        else if (message.Cmd == CMDConstant.cd_view_match)
        {
            data = new CommondViewMatchResponse();
        }
        else if (message.Cmd == CMDConstant.cd_tobe_spectator)
        {
            data = new CommondTobeSpectatorResponse();
        }
        else if (message.Cmd == CommondData.GAMEINFO_RSP)
        {
            data = new CommondGameInfoResponse();
        }
        else if (message.Cmd == CommondData.GAMEVIEW_RSP)
        {
            data = new CommondGameViewResponse();
        }
        else if(message.Cmd == CommondData.STATISTICS_PUSH)
        {
            data = new CommondChangeStatisticalResponse();
        }
        else if(message.Cmd == CMDConstant.cd_goods_info_list)
        {
            data = new CommondShopResponse();
        }
        else if(message.Cmd == CMDConstant.cd_update_icon)
        {
            data = new CommondIconData();
        }
        else if(message.Cmd == CMDConstant.cd_robot_room_list)
        {
            data = new CommondRobotRoomListResponse();
        }
        else if(message.Cmd == CMDConstant.cd_join_robot_room)
        {
            data = new CommondJoinRobotRoomResponse();
        }
        else if(message.Cmd == CommondData.ROBOT_ROOM_TABLE_INFO)
        {
            data = new CommondUpdateTableRobotResponse();
        }
        else if(message.Cmd == CMDConstant.cd_join_robot_table)
        {
            data = new CommondJoinRobotTableResponse();
        }
        else if(message.Cmd == CommondData.ROBOT_NOTICE)
        {
            data = new CommondRobotNoticeResponse();
        }
        else if(message.Cmd == CMDConstant.cd_level_robot_table)
        {
            data = new CommondLevelRobotTableResponse();
        }
        else if(message.Cmd == CMDConstant.cd_level_robot_room)
        {
            data = new CommondLevelRobotRoomResponse();
        }
        else if (message.Cmd == CMDConstant.cd_notice_add_friend)
        {
            data = new CommondNoticeAddFriendResponse();
        }
        else if (message.Cmd == CMDConstant.cd_reply_add_friend)
        {
            data = new CommondReplyAddFriendResponse();
        }
        else if (message.Cmd == CMDConstant.cd_delete_friend)
        {
            data = new CommondDeleteFriendResponse();
        }
        else if (message.Cmd == CMDConstant.cd_query_player)
        {
            // cd_query_player decodes to CommondFindFriendResponse. Listeners for a player query
            // must cast to that type.
            data = new CommondFindFriendResponse();
        }
        else if (message.Cmd == CMDConstant.cd_add_black)
        {
            data = new CommondBlackFriendResponse();
        }
        else if (message.Cmd == CMDConstant.cd_lobby_chat)
        {
            // cd_lobby_chat, USER_CHAT_ROOM_BC and cd_game_chat all produce
            // CommondLobbyChatResponse. A listener cannot tell the three sources apart by type
            // alone.
            data = new CommondLobbyChatResponse();
        }
        else if (message.Cmd == CommondData.USER_CHAT_ROOM_BC)
        {
            data = new CommondLobbyChatResponse();
        }
        // Pick-phase chat: PBGameChatResponse has PBLobbyChatResponse's fields and numbers.
        else if (message.Cmd == CMDConstant.cd_game_chat)
        {
            data = new CommondLobbyChatResponse();
        }
        else if (message.Cmd == CMDConstant.cd_surrender)
        {
            data = new CommondSurrenderResponse();
        }
        else if (message.Cmd == CommondData.GAME_SURRENDER_END)
        {
            data = new CommondSurrenderEnd();
        }
        else if (message.Cmd == CommondData.USER_INVITE_IN_ROOM_FULL)
        {
            data = new CommondInviteRoomFullResponse();
        }
        else if (message.Cmd == CMDConstant.cd_buy_goods)
        {
            data = new CommondShopBuyItemResponse();
        }
        else if (message.Cmd == CMDConstant.cd_inborn_list)
        {
            data = new CommondInbornListResponse();
        }
        else if (message.Cmd == CMDConstant.cd_refresh_inborn)
        {
            data = new CommondRefreshInbornResponse();
        }
        else if (message.Cmd == CommondData.USE_GAMEDATA)
        {
            data = new CommondUseGameDataResponse();
        }
        else if (message.Cmd == CommondData.SYSTEM_NOTICE)
        {
            data = new CommondAnnouncementInfoResponse();
        }
        else if (message.Cmd == CommondData.PACKAGE_INFO)
        {
            data = new CommondPackageInfoResponse();
        }
        else if (message.Cmd == CommondData.UNVALID_TOKEN)
        {
            data = new CommondUnvalidTokenResponse();
        }
        else if(message.Cmd == CommondData.CHAT_SUBTITLES)
        {
            data = new CommondRollingSubtitlesResponse();
        }
        else if (message.Cmd == CMDConstant.cd_player_fight_info)
        {
            data = new CommondPlayerFightInfoResponse();
        }
        else if (message.Cmd == CMDConstant.cd_fight_info_list)
        {
            data = new CommondFightInfoListResponse();
        }
        else if (message.Cmd == CMDConstant.cd_fight_all_info)
        {
            data = new CommondFightAllInfoResponse();
        }
        else if (message.Cmd == CMDConstant.cd_hero_list_info)
        {
            data = new CommondHeroListInfoResponse();
        }
        else if (message.Cmd == CommondData.GAME_CONNECT_FAILURE)
        {
            data = new CommondConnectGameFailedResponse();
        }
        else if (message.Cmd == CommondData.GAME_WIN)
        {
            // From here to the end of the combat commands, every command is registered in
            // RoomResponseHandler's table and not in the lobby one. Through the lobby dealCommond
            // these branches are never reached, because that method finds no key and returns
            // before converting.
            data = new CommondGameWinResponse();
        }
        else if (message.Cmd == CommondData.UPDATE_USERPROPERTY)
        {
            data = new CommondPropertyBroadcastResponse();
        }
        else if (message.Cmd == CommondData.ADD_BASE)
            data = new CommondAddBaseResponse();
        else if (message.Cmd == CommondData.ADD_HERO)
            data = new CommondAddHeroResponse();

        else if (message.Cmd == CommondData.ADD_TOWER)
            data = new AddTowerResponse();

        else if (message.Cmd == CommondData.ADD_MONSTER)
            data = new AddMonsterResponse();

        else if (message.Cmd == CommondData.ADD_SOLDIER)
            data = new AddSoldierResponse();

        else if (message.Cmd == CommondData.ADD_WARD)
            data = new AddWardResponse();

        else if (message.Cmd == CommondData.GAME_CASTSKILL_PRE)
            data = new CommondCastSkillPreResponse();

        else if (message.Cmd == CommondData.GAME_CASTSKILL_EFFECT)
            data = new CommondCastSkillEffectResponse();

        else if (message.Cmd == CommondData.GAME_CASTSKILL_FAILED)
            data = new CommondCastSkillCancelResponse();

        else if (message.Cmd == CommondData.GAME_CASTSKILL_CDCHANGE)
            data = new CommondRefreshSkillCDResponse();

        else if (message.Cmd == CommondData.GAME_OBJECTENDLIFECYCLE)
            data = new CommondGameObjectDieResponse();

        else if (message.Cmd == CommondData.GAME_DELETEOBJECT)
            data = new CommondDeleteGameObjectResponse();
        else if (message.Cmd == CommondData.GAME_MOVETO)
            data = new CommondMoveResponse();
        else if (message.Cmd == CommondData.FORCE_MOVE)
            data = new CommondForceMoveResponse();
        else if (message.Cmd == CommondData.GAME_REVIVE_OBJECT)
            data = new CommondObjectReviveResponse();
        else if (message.Cmd == CommondData.GAME_STOPTARGET)
            data = new CommondStopResponse();
        else if (message.Cmd == CommondData.ADD_BUFF)
            data = new AddBuffResponse();

        else if (message.Cmd == CommondData.UPDATE_BUFF)
            data = new CommondRefreshBuffResponse();

        else if (message.Cmd == CommondData.BUFF_EFFECT)
            data = new BufferEffectResponse();

        else if (message.Cmd == CommondData.GAME_REMIND_NOTICE)
            data = new CommondRemindResponse();

        else if (message.Cmd == CommondData.GAME_REMIND_GROUPVIEW)
            data = new CommondMonsterGroupViewResponse();

        else if (message.Cmd == CommondData.GAME_DELETEBUFF)
            data = new CommondDeleteBuffResponse();

        else if (message.Cmd == CommondData.BLOOD_ADD)
            data = new AddBloodResponse();

        else if (message.Cmd == CommondData.GAME_SKILLLEVELUP)
            data = new CommondSkillLevelUpResponse();

        else if (message.Cmd == CommondData.WATER_ADD)
            data = new AddWaterResponse();

        else if (message.Cmd == CommondData.GAME_LEVELUP)
            data = new CommondLevelUpResponse();

        else if (message.Cmd == CommondData.ADD_SUMMONS)
            data = new CommondAddSummonsResponse();

        else if (message.Cmd == CommondData.GAME_EQUIPMENT)
            data = new CommondPlayerEquipmentResponse();

        else if (message.Cmd == CommondData.GAME_REBUILD)
            data = new CommondGameObjsRebuildResponse();
        else if (message.Cmd == CommondData.GAME_PLAYER_RECONNECT)
            data = new CommondPlayerReconnectGameResponse();
        else if (message.Cmd == CommondData.USER_GAMEDATAS)
            data = new CommondUserGameDatasResponse();
        //-------------friend------------
        else if (message.Cmd == CMDConstant.cd_friend_list)
        {
            // The friend commands resume the lobby-registered set. Their branches come after the
            // in-match ones, but order does not matter because the branches do not share commands.
            data = new CommondFriendListResponse();
        }
        else if (message.Cmd == CommondData.INVITE_FRIEND_ACCPET_BROADCAST)
        {
            data = new CommondInviteAcceptBroadcastResponse();
        }
        else if (message.Cmd == CMDConstant.cd_invite_friend)
        {
            data = new CommondInviteFriendResponse();
        }
        else if (message.Cmd == CMDConstant.cd_reject_invite)
        {
            data = new CommondRejectInviteResponse();
        }
        else if (message.Cmd == CMDConstant.cd_authorize_for_room)
        {
            data = new CommondAuthorizeForRoomResponse();
        }
        else if (message.Cmd == CMDConstant.cd_prepare_over)
        {
            data = new CommondPrepareOverResponse();
        }
        // 查询pvp积分榜
        else if (message.Cmd == CommondData.PVPRANKLIST_RSP)
        {
            data = new CommondPvpRankListRespone();
        }
        //--------------hero select -----------------//
        else if (message.Cmd == CommondData.GAME_CHANGE_BANHERO_PANEL)
        {
            // Each pick-phase step has its own response type. Listeners registered for one of
            // these commands receive only that type.
            data = new CommondChangeBanHeroPanelResponse();
        }
        else if (message.Cmd == CommondData.ROLE_BAN_HERO)
        {
            data = new CommondBanHeroResponse();
        }
        else if (message.Cmd == CommondData.GAME_CHANGE_SELECT_HERO)
        {
            data = new CommondChangeSelHeroResponse();
        }
        else if (message.Cmd == CommondData.GAME_CHANGE_FINAL_ADJUSTMENT)
        {
            data = new CommondChangeFinalAdjResponse();
        }
        else if (message.Cmd == CommondData.ROLE_SELECT_HERO)
        {
            data = new CommondSelectHeroResponse();
        }
        else if(message.Cmd == CMDConstant.cd_select_skin)
        {
            data = new CommondSelectSkinResponse();
        }

        // Unknown commands leave data null, and callers treat null as "not handled".
        if (data != null)
        { 
            // init runs with no try here, so a parse failure propagates. The lobby dealCommond
            // catches it inside its try and returns false. The room dealCommond calls the
            // converter outside its try, so the exception reaches its caller.
            data.init(message); 
        }

        // On success, the returned object is already filled from the message. Callers pass it
        // straight to listeners without any further step.
        return data; 
    }
}

/*
 * Each static method builds one protobuf request object, sets its CMD from a CommondData constant
 * along with the call's arguments, and passes it to Send. Send forwards it to
 * Game.netComponent.sendRequest. Every public method except requestConnect takes this path. The
 * class keeps no state of its own apart from pingid. Nearly every method sends without checking
 * anything locally. requestAddFriend is the exception: it first consults PlayerModel's friend list
 * and may send nothing.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using Protobuf;
using UnityEngine;
using com.galralor;

// 所有网络请求的入口
// 参数的封装， 打包， 发送
public class LobbyRequestHandler
{
    /// <summary>
    /// Holds the id of the most recent ping request. It stays empty until requestPing runs, and
    /// each later ping overwrites it.
    /// </summary>
    public static string pingid = string.Empty;
    /// <summary>
    /// The one outlet for requests here. It adds no validation, queuing or error handling of its
    /// own.
    /// </summary>
    static void Send(RequestData data)
    {
        Game.netComponent.sendRequest(data);
    }

    public static void requestPing()
    {
        RequestPingData data = new RequestPingData();
        data.CMD = CommondData.PING;
        // The id is read from the new request object before it is sent, so pingid always matches
        // the ping just issued.
        pingid = data.id;
        Send(data);
    }

    public static void requestBuyHero(string heroName)
    {
        Send(new RequestBuyHeroData() { CMD = CommondData.USER_HERO_BUY, heroName = heroName });
    }

    public static void requestTobeSpectator(string heroName)
    {
        // The caller's argument is carried in the request's playerId field, not in a hero field.
        Send(new RequestTobeSpectator() { CMD = CommondData.USER_TOBE_SPETATOR, playerId = heroName });
    }
    public static void requestInbornList()
    {
        Send(new RequestInbornListData() { CMD = CommondData.INBORN_LIST});
    }
    public static void requestBuyInborn(string id , int type)
    {
        Send(new RequestBuyInborn() { CMD = CommondData.INBORN_BUY ,id = id,type = type});
    }
    public static void requestReconnectGame()
    {
        // Sends a reconnect command with no payload. The two-argument overload below sends exactly
        // the same message.
        Send(new RequestReConnentGame() { CMD = CommondData.GAME_RECONNECT });
    }

    public static void requestRoomList()
    {
        Send(new RequestRoomListData() { CMD = CommondData.USER_ROOM_LIST });
    }

    public static void requestJoinRoom(string roomName)
    {
        Send(new RequestJoinRoomData() { roomName = roomName, CMD = CommondData.USER_ROOM_ENTER });
    }

    public static void requestCreateRoom(string mapId, int leastPlayer, short maxPlayer)
    {
        // The short maxPlayer goes to maxUsers and the int leastPlayer to minPlayersToStartGame.
        // The argument order differs from the field order, so check it when editing call sites.
        Send(new RequestCreateRoomData()
        {
            mapid = mapId,
            maxUsers = maxPlayer,
            minPlayersToStartGame = leastPlayer,
            CMD = CommondData.USER_ROOM_CREATE
        });
    }

    public static void requestLeaveRoom()
    {
        Send(new RequestLeftRoomData() { CMD = CommondData.USER_ROOM_QUIT });
    }

    public static void requestStatisticalInfo()
    {
        // Reuses the room-leave request type. Only the command number distinguishes this
        // statistics request from requestLeaveRoom.
        Send(new RequestLeftRoomData() { CMD = CommondData.USER_STATISTICS});
    }

    //--------------------------Robot----------------
    public static void requestRobotRoomList()
    {
        Send(new RequestRobotRoomListData() { CMD = CommondData.ROBOT_ROOM_LIST });
    }
    public static void requestLevelRobotRoom(int roomID)
    {
        Send(new RequestLevelRobotRoom() { CMD = CommondData.ROBOT_ROOM_LEVEL ,roomid= roomID});
    }
    public static void requestJoinRobotRoom(int id)
    {
        // Logs through Debug.LogError on every call, so each join appears among error-level log
        // entries.
        Debug.LogError("join room id is " + id);
        Send(new RequestJoinRobotRoomData() { CMD = CommondData.ROBOT_ROOM_JOIN_ROOM , roomID = id});
    }

    public static void requestJoinRobotTable(int id)
    {
        Send(new RequestJoinTableData() { CMD = CommondData.ROBOT_TABLE_JOIN ,tableID = id});
    }

    public static void requestLevelRobotTable(int id)
    {
        Send(new RequestLevelRobotTableData() { CMD = CommondData.ROBOT_TABLE_LEVEL ,tableID = id});
    }

    //-----------------------Shop 商城------------_
    public static void requestShopInfo(List<int> type ,int page)
    {
        // Sends the whole list of shop types and the page number as one request.
        Send(new RequestShopData() { CMD = CommondData.SHOP_INFO, type = type,page = page });
    }

    //------------------------Friend---------------

    public static void requestAddFriend(string uid)
    {
        // Linear scan of the locally held friend list. If the uid is already a friend, the method
        // returns and no request goes out.
        for (int i = 0; i < PlayerModel.Instance.Friends.Count; i++)
        {
            // Compare with two strings returns 0 when the ids match under the current culture's
            // rules. For example, with a friend "u42" in the list, requestAddFriend("u42") sends
            // nothing.
            if (string.Compare(PlayerModel.Instance.Friends[i].uid, uid) == 0)
                return;
        }
        Send(new RequestAddFriendData() {CMD = CommondData.ADD_FRIEND,uid = uid});
    }

    public static void requestReplyAddFriend(string invite_id,string inviter_uid,int result)
    {
        // The invite id, inviter uid and integer result are passed through unchanged.
        Send(new RequestReplyAddFriend(){CMD = CommondData.ADD_FRIEND_REPLY,invite_id = invite_id,inviter_uid = inviter_uid,result = result});
    }
    public static void requestDeleteFriend(string id)
    {
        Send(new RequestDeleteFriend() { CMD = CommondData.FRIEND_DELETE ,id = id});
    }
    public static void requestFindFriend(string name)
    {
        Send(new RequestFindFriendData() { CMD = CommondData.FRIEND_FIND ,name = name});
    }
    public static void requestBlackFriend(string id)
    {
        Send(new RequestBlackFriendData() { CMD = CommondData.FRIEND_BLACK ,id = id});
    }
    /// <summary>
    /// CMD defaults to -1 as a sentinel meaning "use USER_CHAT". Any other value replaces the
    /// command. As a result, -1 itself can never be sent as an explicit command.
    /// </summary>
    public static void requestSendChat(string id, int type, string msg,int CMD = -1)
    {
        RequestSendChat req = new RequestSendChat();
        req.CMD = CommondData.USER_CHAT;
        if (CMD != -1)
        {
            req.CMD = CMD;
        }
        req.uid = id;
        req.type = type;
        req.msg = msg;
        Send(req);
    }
    public static void requestBuy(int type, int id)
    {
        // The caller's id is written to the request's upper-case ID field.
        Send(new RequestBuyData()
        {
            CMD = CommondData.USER_HERO_SHOP_BUY,
            type = type,
            ID = id
        });
    }

    public static void requestChangeHead(string head)
    {
        Send(new RequestChangeHead() { CMD = CommondData.ICON_CHANGE ,head = head});
    }

    public static void requestSurrender()
    {
        // Surrender also reuses the room-leave request type, distinguished only by GAME_SURRENDER.
        Send(new RequestLeftRoomData() { CMD = CommondData.GAME_SURRENDER });
    }

    public static void requestOkSurrend(int surrendData)
    {
        // The integer argument is stored in the tongyi field as given.
        Send(new RequestSendSurrender() { CMD = CommondData.GAME_SURRENDER_OK,tongyi = surrendData});
    }

	public static void requestRoleSelectCamp(string camp)
    {

        // Selecting and readying a camp build the same shape of message. They differ only in
        // request type and command.
        Send(new RequestRoleSelectCamp()
        {
            CMD = CommondData.ROLE_SELECT_CAMP,
            Camp = camp
        });
    }
    public static void requestRoleReadyCamp(string camp)
    {
        
        Send(new RequestRoleReadyCamp()
        {
            CMD = CommondData.ROLE_READY_CAMP,
            Camp = camp
        });
    }

    public static void requestSingleMatch(string mapId, int playerCount)
    {
        // The map id argument travels in the mapName field.
        Send(new RequestSingleMatchData() { CMD = CommondData.SINGLE_MATCH, mapName = mapId, playerCount = playerCount });
    }

    public static void requestRoleReadyHero(string heroId)
    {
        Send(new RequestRoleReadyHero() { CMD = CommondData.ROLE_READY_HERO, heroId = heroId });
    }

    public static void requestSelectHeroSkin(string skinId)
    {
        Send(new RequestSelectHeroSkin() { CMD = CommondData.SELECT_HERO_SKIN, skinId = skinId });
    }

    public static void requestRegNickname(string nickName, string iconHead)
    {
        Send(new RequestRegNicknameData() { CMD = CommondData.REG_NICKNAME, nickname = nickName, iconHead = iconHead });
    }

    public static void requestSelectSumSkill(int index, string skillId)
    {
        Send(new RequestSelectSumSkillData() { CMD = CommondData.SEL_SUMSKILL, index = index, skillId = skillId });
    }

    public static void requestSelectSumTalent(string talentId)
    {
        Send(new RequestSelectSumTalentData() { CMD = CommondData.SEL_SUMTALENT, talentId = talentId });
    }

    public static void requestLoadProgress(float progress)
    {
        // Scales a 0 to 1 fraction to a percentage before sending. A progress of 0.42 goes out as
        // 42.
        Send(new RequestLoadProgress() { CMD = CommondData.LOAD_GAME_PROGRESS , p = progress*100});
    }

    public static void requestConnect(string host, int port)
    {
        // Bypasses Send and calls login directly with the user name and token currently stored in
        // LoginModel. The result callback is empty, so this method does not handle the login
        // outcome.
        Game.netComponent.login(host, port, LoginModel.Instance.CurrentUserName, LoginModel.Instance.CurrentToken, result => { });
    }

    public static void requestReconnectGame(string name, string token)
    {
        // The name and token parameters are not placed in the message. This sends the same request
        // as the parameterless overload.
        Send(new RequestReConnentGame() { CMD = CommondData.GAME_RECONNECT });
    }

    public static void requestConnectGame()
    {
        Send(new RequestConnectGameData()
        {
            CMD = CommondData.GAME_CONNECT
        });
    }
    /// <summary>
    /// oberserver match player
    /// </summary>
    public static void requestViewMatch(string name)
    {
        Send(new RequestViewMatchData()
        {
            CMD = CommondData.OBSERVE_MATCH,
            name = name
        });
    }
    public static void requestPlayingList()
    {
        Send(new RequestPlayingListData() { CMD = CommondData.PLAYING_LIST});
    }

    public static void requestGameRoomInfo()
    {
        Send(new RequestGameRoomInfoData() { CMD = CommondData.PLAYER_GAMEROOMINFO});
    }

    public static void requestGameInfo(string playerName,int gameserverId)
    {
        // Sends the player name together with the numeric game server id.
        Send(new RequestGameInfoData() { CMD = CommondData.GAMEINFO_REQ , PlayerName = playerName ,GameserverId = gameserverId});
    }

    public static void requestGameView(string name)
    {
        Send(new RequestGameViewData() { CMD = CommondData.GAMEVIEW_REQ ,Name = name});
    }

    public static void requestLoginQueryOnline(string name,string token)
    {
        // The name and token are sent as fields inside the request message itself.
        Send(new RequestLoginQueryOnlineData() { CMD = CommondData.LOGIN_QUERY_ONLINE ,name = name ,token = token});
    }

    //----------------------parpare--------
    public static void requestCreatePrepareRoom(string mapId,int gameSize , int gameMode)
    {
        Debug.Log("gameMode = " + gameMode);
        // The map id, game size and game mode are passed through unchanged. gameMode is also
        // written to the log just before.
        Send(new RequestCreateParpareRoomData() {
            CMD = CommondData.PROOM_CREATE,
            mapId = mapId ,
            gameSize = gameSize,
            gameMode = gameMode
        });
    }

    public static void requestCancelMatch()
    {
        Send(new RequestCancelMatchData() { CMD=CommondData.CANCEL_MATCHUP});
    }

    public static void requestFriendList()
    {
        Send(new RequestFriendListData() { CMD = CommondData.FRIEND_LIST});
    }

    public static void requestInviteFriend(string roomId,List<string> userNames)
    {
        RequestInviteFriendData data = new RequestInviteFriendData();
        data.CMD = CommondData.INVITE_FRIEND;
        // userNames[0] is read before anything is sent. A null list throws NullReferenceException,
        // and an empty one throws ArgumentOutOfRangeException, so no request goes out in either
        // case. Only the first name is logged.
        GenexLogger.Log("roomId = " + roomId + ", username = " + userNames[0]);
        data.roomId = roomId;
        // The full list of user names is attached to the request, not just the first entry.
        data.userNames = userNames;
        Send(data);
    }

    public static void requestAcceptInvite(string roomId)
    {
        Send(new RequestAcceptInviteData()
        {
            CMD = CommondData.ACCEPT_INVITE ,
            roomId = roomId
        });
    }

    public static void requestRejectInvite(string roomId)
    {
        Send(new RequestRejectInviteData()
        {
            CMD = CommondData.REJECT_INVITE,
            roomId = roomId
        });
    }

    public static void requestAuthorize(string roomId,string beAuthorized)
    {
        // Carries the room id and the user being authorized.
        Send(new RequestAuthorizeData()
        {
            CMD = CommondData.AUTHORIZE_USER,
            roomId = roomId,
            beAuthorized = beAuthorized
        });
    }

	public static void requestBanHero(string heroName)
	{
		Send(new RequestBanHeroData()
		{
			CMD = CommondData.REQ_BAN_HERO,
            heroName = heroName
		});
	}

    public static void requestRoleSelectHero(string heroName)
    {
        Send(new RequestRoleSelectHero()
        {
            CMD = CommondData.REQ_HERO_SELECT,
            hero = heroName
        });
    }

    public static void requestPrepareOver(string roomId)
    {
        Send(new RequestPrepareOverData()
        {
            CMD = CommondData.PROOM_PATE_OVER,
            roomId = roomId
        });
    }

    public static void requestKickFromPrepareRoom(string roomId,string beKicked)
    {
        // Carries the room id and the user to remove from the prepare room.
        Send(new RequestKickFromPrepareRoomData()
        {
            CMD = CommondData.PROOM_KICKOFF,
            roomId = roomId,
            beKicked = beKicked
        });
    }

    public static void requestPlayerFightInfo(string uid, string map_id)
    {
        // The uid goes into playerID and map_id into mapId.
        Send(new RequestPlayerFightInfoData()
        {
            CMD = CommondData.FIGHT_INFO,
            mapId = map_id,
            playerID = uid
        });
    }
    public static void requestFightSimpleInfoList(string uid, int page)
    {
        // Requests one page of the player's fight summaries.
        Send(new RequestFightSimpleInfoData()
        {
            CMD = CommondData.FIGHT_LIST,
            page = page,
            uid = uid,
        });
    }
    public static void requestFightAllInfo(string gameId)
    {
        Send(new RequestFightAllInfoData()
        {
            CMD = CommondData.FIGHT_VISIT,
            gameId = gameId
        });
    }
    public static void requestHeroList()
    {
        Send(new RequestHeroListData()
        {
            CMD = CommondData.HERO_LIST,
        });
    }

    public static void requestNewPlayerGuide(int point)
    {
        Send(new RequestNewplayerGuide()
        {
            CMD = CommondData.NEWPLAYER_GUIDE,
            point = point
        });
    }

    public static void requestSaveMobileInfo(byte[] p_data)
    {
        // The raw byte array is attached as the request's content.
        Send(new RequestSaveMobleInfo() { CMD = CommondData.MOBILE_INFO ,content = p_data});
    }

    public static void requestCreateOfflineMatch()
    {
        Send(new RequestCreateOfflineMatch() { CMD = CommondData.OFFLINE_MATCH});
    }
    public static void requestCancelOfflineMatch()
    {
        Send(new RequestCancelOfflineMatch() {CMD = CommondData.OFFLINE_CANCEL_MATCH});
    }

    public static void requestAcceptOfflineMatch(string matchRoomId)
    {
        // The room id argument is stored in the matchingRoomId field.
        Send(new RequestAcceptOfflineMatch() {CMD = CommondData.OFFLINE_ACCEPT_MATCH ,matchingRoomId = matchRoomId });
    }

    public static void ReuqestRankingList()
    {
        PvPRankListRequest data = new PvPRankListRequest();
        if (data == null)
        {
            Debug.LogError("PvPRankListRequest object create Failed !");
            return;
        }
        data.CMD = CommondData.PVPRANKLIST_REQ;
        Send(data);
    }       
}

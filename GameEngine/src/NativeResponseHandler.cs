/*
 * Routes incoming NativeMessage objects to listeners registered by command string. A static
 * dictionary maps each known command to a multicast NativeListener delegate. Its keys are seeded
 * from the CMD_ constants on the first addListener call, and only those commands can take
 * listeners. Callers subscribe with addListener and unsubscribe with removeListener. They pass
 * messages to dealCommond, which invokes the listeners for the message's CMD and reports whether
 * any ran. All of this state is static and shared program-wide.
 */
using System.Collections.Generic;
using UnityEngine;
using com.galralor;

public class NativeResponseHandler
{
    /// <summary>
    /// The constant values are the keys matched against NativeMessage.CMD. Several differ from
    /// their constant names; CMD_Enter_Lobby_View is "CMD_Enter_Lobby", so senders must use the
    /// value.
    /// </summary>
    public const string CMD_Request_Login = "Request_Login";
    public const string CMD_Prelogin = "Prelogin";
    public const string CMD_Disconnected = "CMD_Disconnected";

    public const string CMD_Skill_CD_Change = "Skill_Cd_Change";		// Skill cd change
    public const string CMD_JoinGame = "CMD_JoinGame";				// join room
    public const string CMD_EnterRoom = "CMD_EnterRoom";					// enter room
    public const string CMD_OPLeaveRoom = "CMD_OPLeaveRoom";					// leave room
    public const string CMD_LeaveGame = "CMD_LeaveGame";					// leave game while have not get in play
    public const string CMD_ToGameEnd = "CMD_ToGameEnd";					// force to game end
    public const string CMD_ActivateAccount = "ActivateAccount";		// activate account
    public const string CMD_Enter_Loading_View = "CMD_Enter_Loading_View";		// Loading view
    public const string CMD_Enter_Lobby_View = "CMD_Enter_Lobby";				// Lobby view
    public const string CMD_Select_SumSkill = "Select_SumSkill";				// select sum skill e.g.:点燃&&治疗...
    public const string CMD_Select_SumTalent = "Select_SumTalent";				// select sum talent e.g.:OP&&辅助...
    public const string CMD_User_Hero_Ready = "User_Hero_Ready";				// User and hero ready message
    public const string CMD_Select_Skin = "User_Select_Skin";				// User change a skin
	
	//FriendInvite
	public const string CMD_Change_RoomType = "CMD_Change_RoomType";
	public const string CMD_Get_FriendList = "CMD_Get_FriendList";
	public const string CMD_InviteFriend = "InviteFriend";
	public const string CMD_InviteAddFriend = "InviteAddFriend";
	public const string CMD_InviteFriendAcceptBroadcast = "InviteFriendBroadcast";
	public const string CMD_RejectInvite = "RejectInvite";
	public const string CMD_BeAuthorized = "CMD_BeAuthorized";
	//Event
	public const string CMD_PrepareOver = "CMD_PrepareOver";

	//BAN HERO
	public const string CMD_Change_BanHeroPanel = "CMD_Change_BanHeroPanel";
	public const string CMD_Change_FinalAdjPanel = "CMD_Change_FinalAdjPanel";
	public const string CMD_Ban_Hero = "CMD_Ban_Hero";
	//HERO INFO
	public const string CMD_Change_SelHeroPanel = "CMD_Change_SelHeroPanel";
	public const string CMD_SelectHero = "CMD_SelectHero";				

	public const string CMD_CD_Notice = "CMD_CD_Notice";

	//Loading
	public const string CMD_User_LoadProgress = "CMD_User_LoadProgress";
	public const string CMD_GameStart = "CMD_GameStart";

	public const string CMD_Equipment_Update = "Equipment_Update";
	public const string CMD_Equipment_Changed = "Equipment_Changed";
	public const string CMD_GameCoin_Changed = "GameCoin_Changed";

	//GameEnd rank page
	public const string CMD_Game_Statistical = "Game_Statistical";

	//GameEnd surrender
	public const string CMD_Game_Surrender = "Game_Surrender";
	public const string CMD_Game_SurrenderEND = "Game_SurrenderEND";

	// player record info
	public const string CMD_PlayerFightInfo = "PlayerFightInfo";
	public const string CMD_FightInfo_List = "FightInfo_List";
	public const string CMD_FightAllInfo = "FightAllInfo";
	public const string CMD_HeroListInfo = "HeroListInfo";
	public const string CMD_RollingSubtitles = "RollingSubtitles";
	public const string CMD_ConnectGameFailed = "ConnectGameFailed";
	public const string CMD_PackageInfo = "PackageInfo";

	//UnvalidToken
	public const string CMD_UnvalidToken = "UnvalidToken";

	//PlayerRefresh
	public const string CMD_Refresh_User_Data = "Refresh_User_Data";

	
    /// <summary>
    /// One entry per seeded command. A null value means the command is known but has no listeners
    /// yet.
    /// </summary>
    private static Dictionary<string, GameNativeEvent.NativeListener> listeners = 
        new Dictionary<string, GameNativeEvent.NativeListener>();

    /// <summary>
    /// Seeds a key for every command constant. This list must stay in step with the constants,
    /// because addListener rejects any command not added here.
    /// </summary>
    private static void init()
    {
        initCmdListener( CMD_Request_Login );
        initCmdListener( CMD_Prelogin );
        initCmdListener( CMD_Disconnected );
        initCmdListener( CMD_Skill_CD_Change );
        initCmdListener( CMD_JoinGame );
        initCmdListener( CMD_EnterRoom );
        initCmdListener( CMD_OPLeaveRoom );
        initCmdListener( CMD_LeaveGame );
        initCmdListener( CMD_ToGameEnd );
        initCmdListener( CMD_ActivateAccount );
        initCmdListener( CMD_Enter_Loading_View );
        initCmdListener( CMD_Enter_Lobby_View );
        initCmdListener( CMD_Select_SumSkill );
        initCmdListener( CMD_Select_SumTalent );
        initCmdListener( CMD_User_Hero_Ready );
        initCmdListener( CMD_Select_Skin );
		
		//friendInvite
		initCmdListener( CMD_Change_RoomType );
		initCmdListener( CMD_Get_FriendList );
		initCmdListener( CMD_InviteFriend );
		initCmdListener( CMD_InviteAddFriend );
		initCmdListener( CMD_InviteFriendAcceptBroadcast );
		initCmdListener( CMD_RejectInvite );
		initCmdListener( CMD_BeAuthorized );
		//EVENT
		initCmdListener( CMD_PrepareOver );

		//BAN HEROPANEL
		initCmdListener( CMD_Change_BanHeroPanel );
		initCmdListener( CMD_Change_FinalAdjPanel );
		initCmdListener( CMD_Ban_Hero );
		//HERO PANEL
		initCmdListener( CMD_Change_SelHeroPanel );
		initCmdListener( CMD_SelectHero );

		initCmdListener( CMD_CD_Notice );
		//loading panel
		initCmdListener( CMD_User_LoadProgress );
		initCmdListener( CMD_GameStart );
		//Equipment
		initCmdListener( CMD_Equipment_Update );
		initCmdListener( CMD_Equipment_Changed );
		initCmdListener( CMD_GameCoin_Changed );
		//statistical
		initCmdListener( CMD_Game_Statistical );
		initCmdListener( CMD_Game_Surrender );
		initCmdListener( CMD_Game_SurrenderEND );
		//record
		initCmdListener( CMD_PlayerFightInfo );
		initCmdListener( CMD_FightInfo_List );
		initCmdListener( CMD_FightAllInfo );
		initCmdListener( CMD_HeroListInfo );
		initCmdListener( CMD_RollingSubtitles );
		initCmdListener( CMD_ConnectGameFailed );
		initCmdListener( CMD_PackageInfo );

		//UnvalidToken
		initCmdListener( CMD_UnvalidToken );

		//PlayerRefresh
		initCmdListener( CMD_Refresh_User_Data );
    }
    /// <summary>
    /// Adds the command with a null delegate only if it is absent, so a second seeding pass leaves
    /// existing listeners intact.
    /// </summary>
    private static void initCmdListener( string cmd )
    {
        if ( !listeners.ContainsKey( cmd ) )
        {
            GameNativeEvent.NativeListener nativeListener = null;
            listeners.Add( cmd, nativeListener );
        }
    }


    /// <summary>
    /// Combines listener into the command's delegate. Adding the same delegate twice makes it run
    /// twice for each message.
    /// </summary>
    public static void addListener(string cmd, GameNativeEvent.NativeListener listener)
    {
        // Seeding is lazy, done by the first addListener call. If removeListener runs before any
        // addListener, every command is logged as unknown; dealCommond then finds no command and
        // returns false.
        if (listeners.Count == 0)
        {
            init();
        }

        // Null or empty arguments are ignored silently, after seeding has already run.
        if (string.IsNullOrEmpty(cmd) || listener == null)
        {
            return;
        }

        // An unknown command is logged and dropped rather than added, so only the seeded set can
        // ever have listeners.
        if (listeners.ContainsKey(cmd))
        {
            listeners[cmd] += listener;
        }
        else
        {

            GenexLogger.LogError("No Commond found:" + cmd);
            return;
        }

    }
    /// <summary>
    /// Removing a delegate that was never added leaves the entry unchanged. Removing the last one
    /// sets the entry back to null.
    /// </summary>
    public static void removeListener(string cmd, GameNativeEvent.NativeListener listener)
    {
        if (string.IsNullOrEmpty(cmd) || listener == null)
        {
            return;
        }
        if (listeners.ContainsKey(cmd))
        {
            listeners[cmd] -= listener;
        }
        else
        {
            GenexLogger.LogError("No Commond found:" + cmd);
            return;
        }
    }

    /// <summary>
    /// Returns true only when the message's CMD has at least one listener. An unknown command, or
    /// one with no listeners, returns false. A null CMD makes ContainsKey throw.
    /// </summary>
    public static bool dealCommond(NativeMessage message)
    {
        if (listeners.ContainsKey(message.CMD) && listeners[message.CMD] != null)
        {
            // Every listener for the command receives the same message, in the order added. An
            // exception from one listener stops the rest and reaches the caller.
            listeners[message.CMD]( message );
            return true;
        }

        return false;
    }
}

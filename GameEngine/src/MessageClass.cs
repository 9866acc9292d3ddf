using System;
using System.Collections.Generic;

using UnityEngine;
using com.galralor;

public class NativeAddFriendData : NativeMessage
{
	public string invite_id;//The id of the invitation,to accept the invitation or not
	public string inviter_uid;//Inviter's uid
	public string inviter_nickname;//Inviter's nickname

	/// <summary>
	/// Cmd is a property of its own, distinct from the inherited CMD field that GetMessageHashCode
	/// and dealCommond read.
	/// </summary>
	public string Cmd{ get; set; }

	/// <summary>
	/// Two add-friend messages count as the same when CMD and inviter_uid match. invite_id and the
	/// nickname take no part.
	/// </summary>
	public override int GetMessageHashCode()
	{
		System.Text.StringBuilder hashStr = new System.Text.StringBuilder();
		hashStr.Append("cmd=" + CMD + "_");
		hashStr.Append("inviter_uid=" + inviter_uid);
		return hashStr.ToString().GetHashCode();
	}
}

/// <summary>
/// Types that do not override GetMessageHashCode compare by CMD alone, so any two with the same CMD
/// count as the same message.
/// </summary>
public class NativeBeAuthorizeData : NativeMessage
{
	/// <summary>
	/// Declared as a string even though it carries a yes/no flag.
	/// </summary>
	public string beAuthorized;//boolean，Authorized by the friend or not
}

public class NativeCDNoticeData : NativeMessage
{
	public int countdown;//The time of the countdown．
	public int totalsecond;//The maximum of the countdown．
}

public class NativeChangeStatisticalData : NativeMessage
{
	public List<PlayerInfoInGame> data;//PlayerInfoInGames
	public List<StringGameObjectPropertyEntry> statisticalInfo; //Each player's statistical information
	public int game_time;//The duration of the game．
	public string map_id;//The id of the map．
	public int game_type;//The type of the game．
	public string game_id;//The id of the game．
	public List<int> reward_gold;//Gold earned
	public List<int> reward_xp;//The EXP earned
	public string win_camp;//The camp of game．
	public int levelUp;  //The player's level ups have been increased
}

public class NativeEnterRoomData : NativeMessage
{
	public PlayerInfoInGame data;//PlayerInfoInGame       
}

public class NativeFightAllInfoData : NativeMessage
{
	public string gameId;//the id of the game．
	public FightBaseInfoProperty info;//All information of the fight
}

public class NativeFightInfoListData : NativeMessage
{
	public int page;//Page number
	public List<FightSimpleInfoProperty> simpleInfo;//Simple information list
}

public class NativeGetFriendListData : NativeMessage
{
	public List<PlayerInfoInGame> Friends; //PlayerInfoInGame
}

public class NativeHeroListInfoData : NativeMessage
{
	public List<string> freeHeros;//free heroes
	public List<string> buyHeros; //buy heroes
}

public class NativeInviteFriendAcceptBroadcastData : NativeMessage
{

	public List<StringStringEntry> invitedPlayers; //Invited player's nick name 
}

public class NativeInviteFriendData : NativeMessage
{
	public string inviter;//invitation sender
	public string roomId;//Room ID
	public int roomType;//RoomType
	public int gameSize;//GameSize

	/// <summary>
	/// Invitations with the same CMD and roomId count as one message whoever sent them. roomType
	/// and gameSize are ignored.
	/// </summary>
	public override int GetMessageHashCode()
	{
		System.Text.StringBuilder hashStr = new System.Text.StringBuilder();
		hashStr.Append("cmd=" + CMD + "_");
		hashStr.Append("roomId=" + roomId);
		return hashStr.ToString().GetHashCode();
	}
}

public class NativeOPLeaveRoomData : NativeMessage
{
	public PlayerInfoInGame data;//PlayerInfoInGame           
}

public class NativePackageInfoData : NativeMessage
{
	public int coupon;//Can the couponuse value
}

public class NativePlayerFightInfoData : NativeMessage
{
	public int raceNum;//The number of participated game
	public int raceWinNum;//The number of winning game
	public FightBaseInfoProperty info;//Last game information
	public List<UseHeroProperty> heros;//The list of user's heroes
	public Dictionary<int, CommondPlayerFightInfoResponse.GameTypeInfo> gameTypeInfoDict; //the dictionary for different game types
}

public class NativePrepareOverData : NativeMessage
{
	public long waitTime;//Heroes selecting time
	public bool isSingle;// boolean，Is single game or not
}

public class NativeRejectFriendData : NativeMessage
{
	public string RoomId{ get; set; }

	public string Rejector{ get; set; }
}

public class NativeSelectHeroData : NativeMessage
{
	public PlayerInfoInGame data;//PlayerInfoInGame           
}

public class NativeSelectRoomTypeData : NativeMessage
{
	public string roomId;//Room ID
	public int roomType;//RoomType
}

public class NativeSelectSumSkillData : NativeMessage
{
	public PlayerInfoInGame data;//PlayerInfoInGame           
}

/// <summary>
/// Like NativeAddFriendData, this declares its own Cmd property alongside the inherited CMD field.
/// </summary>
public class NativeSurrenderData : NativeMessage
{

	public string Cmd{ get; set; }

	public string Initiator{ get; set; } //发起人

	public List<string> YiTouPiao{ get; set; }//已投票列表

	public List<int> TouPiaoJieGuo{ get; set; }//投票结果列表
}

public class NativeUserHeroReadyData : NativeMessage
{
	public string name; //The name of the user
}

public class NativeUserLoadProgressData : NativeMessage//the class to record user's loading progress
{
	public string name;//the name of user
	public float progress;//the process of user
}
public class NativePreLoginData : NativeMessage
{
	public bool requestSuccessed;
	public Exception exception;
	public System.Net.HttpStatusCode statusCode;
	public bool preloginSuccessed;
	public string preloginErrorMessage;
}
/// <summary>
/// Same four fields as NativeLostNetWorkData, but the two types share nothing beyond NativeMessage.
/// </summary>
public class NativeRequestLoginData : NativeMessage
{
	public string host;
	public int port;
	public string uid;
	public string token;
}
public class NativeTestActivationCodeData : NativeMessage
{
	public int status;//0:invalid,! 0:valid
	public string name;//not be null or blank when status != 0
	public string password;//not be null or blank when status != 0

	public bool success;
	public Exception exception;
}
public class NativeAssetLoadingProgressData : NativeMessage
{
	public float percent;
}
/// <summary>
/// Changes are split into added, removed and changed lists, while NativeEquipmentUpdateData carries
/// the full list instead.
/// </summary>
public class NativeEquipmentChangeData : NativeMessage
{
	public string fname;
	public List<GameObjectProperty.Equipment> addedEquipments;
	public List<GameObjectProperty.Equipment> removedEquipments;
	public List<GameObjectProperty.Equipment> changedEquipments;
}
public class NativeEquipmentUpdateData : NativeMessage
{
	public string fname;
	public List<GameObjectProperty.Equipment> equipments;
}
/// <summary>
/// Holds the CommondStartLoadingResponse object itself instead of copying out its fields.
/// </summary>
public class NativeLoadingData : NativeMessage
{
	public CommondStartLoadingResponse data;
}
public class NativeSkillCDChange : NativeMessage
{
	public string skillid;
	public int cd;
}

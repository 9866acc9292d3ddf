/*
 * Keeps one room's client-side state as a singleton. This covers the RoomInfo with players keyed
 * by name, matchmaking timer state, ban and pick data, the room phase, per-object Properties, buff
 * lists and monster group visibility. Players enter through AddPlayer or AddPlayers, and selfData
 * picks the local one from that map using PlayerModel's names. campAHeros and campBHeros cache
 * each camp's players in floor order; getCampFightCountInfo and getHeros fill this cache.
 * ClearLastGameData and ClearGameData reset the per-game caches between matches.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RoomModel
{
    /// <summary>
    /// These are room type codes. RoomTypeToDescription and RoomTypeToInstruction switch on them,
    /// and any other int makes both return null.
    /// </summary>
    public const int RoomType_Ranking = 1;
    public const int RoomType_Matching = 2;
    public const int RoomType_PVE = 3;
    public const int RoomType_Custom = 4;

    //=====================================  room state ===============================
    public bool IsGameMatching { get; private set; }
	public bool IsManmchine { get; set; }
	public bool IsSingleGame { get; private set; }
    public double PassedMatchTime { get; private set; }
    public long GameMatchWaitTime { get; private set; }
	Transform roomObjsTransform;
	Transform roomCollidersTransform;
	public static bool m_bWin = false;

	public int PlayerNum;
	public int PlayerSize;
	RoomPhase mRoomPhase;
	/// <summary>
	/// Holds per-object Properties keyed by object name. addProperties and deleteProperties keep
	/// this map and listProperties holding the same entries.
	/// </summary>
	Dictionary<string, Properties> allProperties = new Dictionary<string, Properties>();
	List<Properties> listProperties = new List<Properties>();
	/// <summary>
	/// Caches the players of each camp in ascending floor order. getCampFightCountInfo and getHeros
	/// refill them, and both clear methods empty them.
	/// </summary>
	List<PlayerInfoInGame> campAHeros = new List<PlayerInfoInGame>();
	List<PlayerInfoInGame> campBHeros = new List<PlayerInfoInGame>();
	/// <summary>
	/// Holds buff scripts per object key. addBuff creates a list on first use, and
	/// getBuffsOfObjects hands out that same list.
	/// </summary>
	public Dictionary<string, List<BuffScript>> buffDics = new Dictionary<string, List<BuffScript>>();
	public Dictionary<string, MonsterGroupVisibility> monstersVisibility = new Dictionary<string, MonsterGroupVisibility>();
	GAME_VIEW_STATE mGame_View_State = GAME_VIEW_STATE.GAME_VIEW_CAMPX;
	RoomInfo mRoomInfo = new RoomInfo();
	private static readonly RoomModel instance = new RoomModel();

	public static RoomModel Instance { get { return instance; } }

	public GAME_VIEW_STATE game_view_state
	{
		get { return mGame_View_State; }
		set { mGame_View_State = value; }
	}

	public RoomInfo getRoomInfo()
	{
		return mRoomInfo;
	}

	public void setRoomInfo(RoomInfo p_info)
	{
		mRoomInfo = p_info;
	}

	/// <summary>
	/// Resolves the local player through selfData, then looks up that player's controledHeroObjName
	/// in heroGameDataDic. Both steps use the dictionary indexer, so the self name and the hero
	/// object name must already be keys.
	/// </summary>
	public HeroGameData getSelfHero()
	{
		PlayerInfoInGame _playerinfoingame = mRoomInfo.playInfoInGame[selfData.name];
		if (_playerinfoingame != null)
		{
			string _objname = _playerinfoingame.controledHeroObjName;
			return mRoomInfo.heroGameDataDic[_objname];
		}
		else
		{
			Log.LogInfo("RoomModel getSelfHeroCommondSkills is false,please check PlayerInfoInGame data. key: " + _playerinfoingame.controledHeroObjName);
		}

		return null;
	}

	public PlayerInfoInGame getSelfPlayer()
	{
		if (selfData != null)
		{
			return selfData;
		}

		return null;
	}

	/// <summary>
	/// Returns the live player dictionary rather than a copy, and returns null instead of an empty
	/// map. Callers must test for null before iterating.
	/// </summary>
	public Dictionary<string, PlayerInfoInGame> getRoomPlayersList()
	{
		if (mRoomInfo != null && mRoomInfo.playInfoInGame.Count > 0)
		{
			return mRoomInfo.playInfoInGame;
		}

		return null;
	}

	/// <returns>name.</returns>
	public string getPlayerSelfName()
	{
		if (selfData != null)
		{
			return selfData.name;
		}

		return null;
	}

	/// <summary>
	/// Gets the player self UID.
	/// </summary>
	/// <returns>The player self UID.</returns>
	public string getPlayerSelfUID()
	{
		if (selfData != null)
		{
			return selfData.uid;
		}

		return null;
	}

	/// <summary>
	/// Gets the campID.
	/// </summary>
	/// <returns>CampID.</returns>
	public string getSelfPlayerCamp()
	{
		if (selfData != null)
		{
			return selfData.selectedCamp;
		}

		return null;
	}

	public HeroGameData getHero(string heroObjName)
	{
		if (string.IsNullOrEmpty(heroObjName))
		{
			Log.LogInfo("RoomModel getHero argument erro,please check name data -->" + heroObjName);
		}
		// A missing hero object name is logged and gives null rather than an exception.
		if (mRoomInfo.heroGameDataDic.ContainsKey(heroObjName))
		{
			return mRoomInfo.heroGameDataDic[heroObjName];
		}
		else
		{
			Log.LogInfo("Roommodel RoomInfo No have -->" + heroObjName + " object .");
			return null;
		}

	}
	
	/// <summary>
	/// Starts matchmaking state: it records the wait time and the single-game flag, zeroes the
	/// elapsed counter and restarts the tick timer. Any earlier timer is cancelled first, so two
	/// timers never advance PassedMatchTime together.
	/// </summary>
	public void SetMatchFlag(long waitTime,bool isSingle)
    {
		IsGameMatching = true;
		IsSingleGame = isSingle;
		GameMatchWaitTime = waitTime;
		PassedMatchTime = 0;

		if(gameMatchTimer != null)
		{
			gameMatchTimer.cancel();
			gameMatchTimer = null;
		}

		// LeanTween runs OnGameMatchingTimer after one second, and setLoopClamp makes it repeat,
		// so PassedMatchTime roughly counts seconds. The descriptor is kept so the timer can be
		// cancelled.
		gameMatchTimer = LeanTween.delayedCall(1, OnGameMatchingTimer).setLoopClamp();
    }
	/// <summary>
	/// Stops the tick timer and returns every matching field to its idle value. It also drops
	/// onMatchPassedTimeChangedDelegate, so listeners must subscribe again after each reset.
	/// </summary>
	public void ResetMatchFlag()
    {
		if(gameMatchTimer != null)
		{
			gameMatchTimer.cancel();
			gameMatchTimer = null;
		}
		IsGameMatching = false;
		IsSingleGame = false;
		IsManmchine = false;
		GameMatchWaitTime = 0;
		PassedMatchTime = 0;
		onMatchPassedTimeChangedDelegate = null;
    }

    void OnGameMatchingTimer() {
        // Each tick adds one and then notifies the listener, if one is set.
        PassedMatchTime++;
		if (onMatchPassedTimeChangedDelegate != null) {
			onMatchPassedTimeChangedDelegate ();
		}
    }

	public Action onMatchPassedTimeChangedDelegate;

    LTDescr gameMatchTimer;
    
    //============================================choose hero======================
    public List<string> heroSelectA { get; private set; }
	public List<string> heroSelectB { get; private set; }

	/// <summary>
	/// Splits the heroes already picked by camp. heroSelectA gets heroes of players sharing
	/// selfData's selectedCamp, and heroSelectB gets all others. Players without a selectedHero are
	/// skipped. Example: with self in camp X and players X:h1, Y:h2 and X:none, A becomes [h1] and
	/// B becomes [h2].
	/// </summary>
	public void UpdateSelectedHeroes()
	{
		if(heroSelectA == null)
		{
			heroSelectA = new List<string>(3);
		}
		if(heroSelectB == null)
		{
			heroSelectB = new List<string>(3);
		}

		// The same list objects are cleared and refilled rather than replaced, so references
		// obtained earlier see the new picks.
		heroSelectA.Clear();
		heroSelectB.Clear();
		string selfCamp = Instance.selfData.selectedCamp;
		var players = Instance.mRoomInfo.playInfoInGame;
		if(players != null)
		{
			foreach(var kvp in players)
			{
				var info = kvp.Value;
				if(string.IsNullOrEmpty(info.selectedHero))
				{
					continue;
				}

				if(string.Equals(info.selectedCamp,selfCamp))
				{
					heroSelectA.Add(info.selectedHero);
				}
				else
				{
					heroSelectB.Add(info.selectedHero);
				}
			}
		}

	}

	public List<string> heroBanA{ get; private set; }
	public List<string> heroBanB { get; private set; }
	public string banHeroWhoseTurn { get; private set; }

	public void UpdateBanHeroData(List<string> a , List<string> b, string whoseTurn)
	{
		heroBanA = a;
		heroBanB = b;
		banHeroWhoseTurn = whoseTurn;
	}

    public List<string> selectHeroWhoseTurn { get; private set; }

    public void UpdateSelectHeroData(List<string> whoseTurn)
    {
        selectHeroWhoseTurn = whoseTurn;
    }

	//=================================================
	public bool CanRepeatGame { get; private set; }
	public bool CanRepeatTeam { get; private set; }
	public void SetRoomHeroAuthorityParams(bool canRepeatGame, bool canRepeatTeam)
	{
		CanRepeatTeam = canRepeatTeam;
		CanRepeatGame = canRepeatGame;
	}
	//=============== room type=========================
	/// <summary>
	/// Gets the type of the team room.
	/// </summary>
	/// <value>The type of the team room.</value>
	public int teamRoomType { get; private set; }

    public void SetTeamRoomType(int type)
    {
        teamRoomType = type;
    }
	/// <summary>
	/// Maps a room type code to a localized label through Utility.LocalString. Codes outside the
	/// four constants give null.
	/// </summary>
	public string RoomTypeToDescription(int type)
	{
		switch(type)
		{
		case RoomType_Ranking:
			return Utility.LocalString("110419");
		case RoomType_Matching:
			return Utility.LocalString("100604");
		case RoomType_PVE:
			return Utility.LocalString("100603");
		case RoomType_Custom:
			return Utility.LocalString("Custom");
        }
		return null;
	}
	
    /// <summary>
    /// Picks instruction text by room type and, for PVE and Matching, also by PlayerNum. Ranking
    /// ignores PlayerNum, and Custom or unknown types give null. Example: a Matching room with
    /// PlayerNum 2 looks up key 110246, the same key a two-player PVE room uses.
    /// </summary>
    public string RoomTypeToInstruction(int type)
    {
		switch (type)
        {
            case RoomType_Ranking:
                return Utility.LocalString("110223");
			case RoomType_PVE:
				if(instance.PlayerNum == 1)
				{
					return Utility.LocalString("110245");
				}
				else if(instance.PlayerNum == 2)
				{
					return Utility.LocalString("110246");
				}
				else if(instance.PlayerNum == 3)
				{
					return Utility.LocalString("110221");
				}
                // A PlayerNum outside 1 to 3 breaks out here and reaches the null return below.
                break;
			case RoomType_Matching:
                if (instance.PlayerNum == 1)
                {
                    return Utility.LocalString("110247");
                }
                else if (instance.PlayerNum == 2)
                {
                    return Utility.LocalString("110246");
                }
                else if (instance.PlayerNum == 3)
                {
                    return Utility.LocalString("110222");
                }
                break;
        }
        return null;
    }
    


	//================================================
	public enum RoomPhase
	{
		None,
		Prepare,
		BanHero,
		SelectHero,
		Adjustment
	}

	public RoomPhase roomPhase { get { return mRoomPhase; } }
	/// <summary>
	/// Stores the phase as given; this method enforces no order among the phases.
	/// </summary>
	public void SetRoomPhase(RoomPhase phase)
	{
		mRoomPhase = phase;
	}
	//============================================same device test==========
	public PlayerInfoInGame selfData
	{
		get
		{
			// Checks three cases in order. First, when the simulation manager exists and its
			// getState is true, it uses the lookPlayerName entry. Next, when Constant.GAME_MODLE
			// is 2, it uses that same entry. Otherwise it uses the entry under the local
			// PlayerInfo's Name. Each case needs its key in playInfoInGame; null comes back when
			// none matches.
			if(PlayerModel.Instance.simulationManager!=null&&PlayerModel.Instance.simulationManager.getState() && !string.IsNullOrEmpty(PlayerModel.Instance.lookPlayerName) && mRoomInfo.playInfoInGame.ContainsKey(PlayerModel.Instance.lookPlayerName))
			{
				return mRoomInfo.playInfoInGame[PlayerModel.Instance.lookPlayerName];
			}
			else if(Constant.GAME_MODLE == 2&&!string.IsNullOrEmpty(PlayerModel.Instance.lookPlayerName) && mRoomInfo.playInfoInGame.ContainsKey(PlayerModel.Instance.lookPlayerName))
            {
                return mRoomInfo.playInfoInGame[PlayerModel.Instance.lookPlayerName];
            }
            else if (mRoomInfo.playInfoInGame.ContainsKey(PlayerModel.Instance.playerData.Name))
			{
				return mRoomInfo.playInfoInGame[PlayerModel.Instance.playerData.Name];
			}
            return null;
        }
	}
	
	public void setSelfData(PlayerInfoInGame gameData)
	{
		if (gameData != null)
		{
		}
		else
		{
			Debug.LogError(" argument is erro .please check data ----->>>>> ");
		}
	}
	//================================================
	public void AddPlayers(List<PlayerInfoInGame> datas, bool autoCheckWithGonePlayers)
	{
		if(datas == null)
		{
			return;
		}

		for(int i =0,size = datas.Count;i < size;++i)
		{
			AddPlayer(datas[i]);
		}

		// When autoCheckWithGonePlayers is set, CheckPlayerWhichGone runs after all adds and uses
		// this same list.
		if (autoCheckWithGonePlayers)
		{
			CheckPlayerWhichGone(datas);
		}
	}

	/// <summary>
	/// Inserts or updates a player keyed by name; a null player or empty name is ignored.
	/// </summary>
	public void AddPlayer(PlayerInfoInGame data)
	{
		if (data == null || string.IsNullOrEmpty(data.name))
		{
			return;
		}
		
		if (mRoomInfo.playInfoInGame.ContainsKey(data.name))
		{
			var playInfo = mRoomInfo.playInfoInGame[data.name];

			if(playInfo != null)
			{
				// An existing entry is updated in place through copyData rather than replaced, so
				// references held elsewhere, such as in the camp caches, see the new values.
				// Nothing is copied when GetHashCode matches, as it does when data is the stored
				// object itself.
				if (playInfo.GetHashCode() != data.GetHashCode())
				{
					playInfo.copyData(data);
				}
			}
			else
			{
				mRoomInfo.playInfoInGame[data.name] = data;
			}
		}
		else
		{
			mRoomInfo.playInfoInGame.Add(data.name, data);
		}
	}

    public PlayerInfoInGame RemovePlayer(string userName) {
        if (string.IsNullOrEmpty(userName))
        {
            return null;
        }

        if (mRoomInfo.playInfoInGame.ContainsKey(userName))
        {
            PlayerInfoInGame data = mRoomInfo.playInfoInGame[userName];
            mRoomInfo.playInfoInGame.Remove(userName);
            return data;
        }
        return null;
	}

	/// <summary>
	/// Walks the keys of heroGameDataDic, collects each key that matches no name in data, and
	/// removes those keys from playInfoInGame. Example: hero keys a, b and c with data names a and
	/// c removes b. A null data list does nothing.
	/// </summary>
	public void CheckPlayerWhichGone(List<PlayerInfoInGame> data)
	{
		if(data == null)
		{
			return;
		}
		bool has;
		List<string> offlines = new List<string>(6);
		foreach(var key in mRoomInfo.heroGameDataDic.Keys)
		{
			has = false;
			for(int i =0,size = data.Count; i< size;++i)
			{
				if(data[i].name == key)
				{
					has = true;
					break;
				}
			}
			if (!has)
			{
				offlines.Add(key);
			}
		}

		if(offlines != null)
		{
			for(int i=0,size = offlines.Count;i < size;++i)
			{
				string key = offlines[i];
				if(!string.IsNullOrEmpty(key))
				{
					mRoomInfo.playInfoInGame.Remove(key);
				}
			}
			offlines.Clear();
			offlines = null;
		}
	}

	// Monster Show Tip 
	public void addMonsterVisibility(CommondMonsterGroupViewResponse visibility)
	{
		// A known group_name is updated in place with the new show point and countdown. Otherwise
		// a new MonsterGroupVisibility is added under its name.
		if (monstersVisibility.ContainsKey(visibility.group_name))
		{
			monstersVisibility[visibility.group_name].update(visibility.group_name, visibility.show_point, visibility.count_down);
		}
		else
		{
			MonsterGroupVisibility _v = new MonsterGroupVisibility(visibility.group_name, visibility.show_point, visibility.count_down);
			monstersVisibility.Add(_v.name, _v);
		}
	}

	public MonsterGroupVisibility getMonsterVisibility(string name)
	{
		if (monstersVisibility.ContainsKey(name))
		{
			return monstersVisibility[name];
		}
		return null;
	}
    public void ClearPlayer() {
        mRoomInfo.playInfoInGame.Clear();
    }

    public void SetRoomId(string roomId){
        mRoomInfo.roomID = roomId;
    }

	public PlayerInfoInGame GetPlayer(string name)
	{
		if (mRoomInfo.playInfoInGame.ContainsKey(name))
		{
			return mRoomInfo.playInfoInGame[name];
		}
		return null;
	}

	/// <summary>
	/// Resets the per-object properties and the camp caches, but keeps player entries,
	/// heroGameDataDic, buffs and monster visibility. Emptying both camp lists makes getHeros
	/// rebuild them on its next call.
	/// </summary>
	public void ClearLastGameData()
	{
		Debug.LogError("Clear Room Data");
		allProperties.Clear();
		listProperties.Clear();
		campAHeros.Clear();
		campBHeros.Clear();
	}

	public Transform RoomCollidersTransform
	{
		get
		{
			// Lazily creates a root object that survives scene loads through DontDestroyOnLoad.
			// Unity's null check also treats a destroyed object as null, so a new root is made
			// after the old one is destroyed; RoomObjsTransform works the same way.
			if(roomCollidersTransform == null)
			{
				var go = new GameObject();
				go.name = "Colliders";
				GameObject.DontDestroyOnLoad(go);
				roomCollidersTransform = go.transform;
				roomCollidersTransform.localScale = Vector3.one;
				roomCollidersTransform.localPosition = Vector3.zero;
			}
			return roomCollidersTransform;
		}
	}
	public Transform RoomObjsTransform
	{
		get
		{
			if (roomObjsTransform == null)
			{
				var go = new GameObject();
				go.name = "Objs";
				GameObject.DontDestroyOnLoad(go);
				roomObjsTransform = go.transform;
				roomObjsTransform.localScale = Vector3.one;
				roomObjsTransform.localPosition = Vector3.zero;
			}
			return roomObjsTransform;
		}
	}

	/// <summary>
	/// Sums deaths, kills and total gold from allProperties over one camp's players. A player
	/// without a Properties entry adds nothing.
	/// </summary>
	public CampFightCountInfo getCampFightCountInfo(Constant.CAMP camp)
	{
		//优化：只有更新英雄人数的时候刷新下列表
		if (campAHeros.Count + campBHeros.Count != instance.mRoomInfo.playInfoInGame.Count)
		{
			// The cache is cleared and refilled, each list kept in ascending floor order.
			campAHeros.Clear();
			// The lists are rebuilt only when their combined count differs from playInfoInGame's
			// count; equal counts reuse the cache.
			campBHeros.Clear();
			foreach (PlayerInfoInGame data in Instance.mRoomInfo.playInfoInGame.Values)
			{
				// A camp string equal to CAMPA's name goes to campAHeros, and every other value
				// goes to campBHeros.
				if (data.selectedCamp.Equals(Constant.CAMP.CAMPA.ToString()))
				{
					if (campAHeros.Count > 0)
					{
						// Inserts before the first player with a higher floor, which keeps the
						// list sorted and keeps equal floors in arrival order. Example: floors 1
						// and 3 with a new floor 2 give index 1, so the list becomes 1, 2, 3.
						int index = campAHeros.FindIndex(h => data.floor < h.floor);
						if (index >= 0)
						{
							campAHeros.Insert(index, data);
						}
						else
						{
							campAHeros.Add(data);
						}
					}
					else
					{
						campAHeros.Add(data);
					}
				}
				else
				{
					if (campBHeros.Count > 0)
					{
						int index = campBHeros.FindIndex(h => data.floor < h.floor);
						if (index >= 0)
						{
							campBHeros.Insert(index, data);
						}
						else
						{
							campBHeros.Add(data);
						}
					}
					else
					{
						campBHeros.Add(data);
					}
				}
			}
		}

		CampFightCountInfo info = new CampFightCountInfo();

		// Only CAMPA and CAMPB add to the totals; any other camp gets a fresh, untouched info.
		if (camp == Constant.CAMP.CAMPA)
		{
			for (int i = 0; i < campAHeros.Count; i++)
			{
				PlayerInfoInGame _player = campAHeros[i];
				if (allProperties.ContainsKey(_player.name))
				{
					info.allDeadInfo += allProperties[_player.name].property.deadCount;
					info.allKillInfo += allProperties[_player.name].property.killCount;
					info.allGoldInfo += allProperties[_player.name].property.totalGold;
				}
			}
		}
		if (camp == Constant.CAMP.CAMPB)
		{
			for (int i = 0; i < campBHeros.Count; i++)
			{
				PlayerInfoInGame _player = campBHeros[i];
				if (allProperties.ContainsKey(_player.name))
				{
					info.allDeadInfo += allProperties[_player.name].property.deadCount;
					info.allKillInfo += allProperties[_player.name].property.killCount;
					info.allGoldInfo += allProperties[_player.name].property.totalGold;
				}
			}
		}

		return info;
	}

	public List<PlayerInfoInGame> getHeros(Constant.CAMP camp)
	{
		// Fills the caches only when both are empty, using the same floor ordering as
		// getCampFightCountInfo with a manual scan. Otherwise the existing lists are returned
		// unchanged.
		if (campAHeros.Count == 0 && campBHeros.Count == 0)
		{
			foreach (PlayerInfoInGame data in Instance.mRoomInfo.playInfoInGame.Values)
			{
				if (data.selectedCamp.Equals(Constant.CAMP.CAMPA.ToString()))
				{
					if (campAHeros.Count > 0)
					{
						int index = 0;
						int i;
						for (i = 0; i < campAHeros.Count; i++)
						{
							if (data.floor < campAHeros[i].floor)
							{
								index = i;
								break;
							}
						}

						// The loop exits early only when it finds a higher floor. So i below Count
						// means insert at index, and i equal to Count means append.
						if (i < campAHeros.Count)
						{
							campAHeros.Insert(index, data);
						}
						else
						{
							campAHeros.Add(data);
						}
					}
					else
					{
						campAHeros.Add(data);
					}
				}
				else
				{
					if (campBHeros.Count > 0)
					{
						int index = 0;
						int i;
						for (i = 0; i < campBHeros.Count; i++)
						{
							if (data.floor < campBHeros[i].floor)
							{
								index = i;
								break;
							}
						}

						if (i < campBHeros.Count)
						{
							campBHeros.Insert(index, data);
						}
						else
						{
							campBHeros.Add(data);
						}
					}
					else
					{
						campBHeros.Add(data);
					}
				}
			}
		}
		if (camp == Constant.CAMP.CAMPA)
		{
			return campAHeros;
		}
		if (camp == Constant.CAMP.CAMPB)
		{
			return campBHeros;
		}

		return null;
	}

	/// <summary>
	/// Registers a Properties entry in both the map and the list. A duplicate name is logged, and
	/// the first entry is kept.
	/// </summary>
	public void addProperties(string name, Properties item)
	{
		if (allProperties.ContainsKey(name) == false)
		{
			listProperties.Add(item);
			allProperties.Add(name, item);
		}
		else
		{
			com.galralor.GenexLogger.LogError("Try to add item with name:" + name + " but the name exists");
		}
	}

	public void setProperty(string name, GameObjectProperty item)
	{
		if (allProperties.ContainsKey(name))
		{
			allProperties[name].property.copyData(item);
		}
	}
	public void setOriginalProperty(string name, GameObjectProperty item)
	{
		if (allProperties.ContainsKey(name))
		{
			allProperties[name].originalProperty.copyData(item);
		}
	}
	public GameObjectProperty getProperty(string name)
	{
		if (allProperties.ContainsKey(name))
		{
			return allProperties[name].property;
		}
		return null;
	}

	public Properties getProperties(string name)
	{
		if (allProperties.ContainsKey(name))
		{
			return allProperties[name];
		}

		com.galralor.GenexLogger.Log("The object name not found:" + name);

		return null;
	}

	public GameObjectProperty getOriginalProperty(string name)
	{
		if(this.allProperties.ContainsKey(name))
		{
			return this.allProperties[name].originalProperty;
		}
		return null;
	}

	public Transform getTransform(string name)
	{
		if (allProperties.ContainsKey(name))
		{
			return allProperties[name].TheTransform;
		}
		return null;
	}

	public HeroInfoConfig getConfigByObjName(string name)
	{
		if (allProperties.ContainsKey(name))
		{
			return allProperties[name].config;
		}
		return null;
	}

	/// <summary>
	/// Empty arguments are ignored. For a known object, the skill id must already be in its skills
	/// map, because the indexer is used.
	/// </summary>
	public void updateSkillLevel(string objName, string skillid, int level)
	{
		if(string.IsNullOrEmpty(objName) || string.IsNullOrEmpty(skillid))
		{
			return;
		}

		if (allProperties.ContainsKey(objName))
		{
			allProperties[objName].property.skills[skillid].level = level;
		}
	}

	/// <summary>
	/// Skill data arrays count from zero while level counts from one, and level 0 is treated like
	/// level 1. Example: level 3 reads index 2. Every lookup in the condition must succeed, or null
	/// is returned.
	/// </summary>
	public SkillBasicData getSkillBasicData(string objName, string skillid)
	{
		if (string.IsNullOrEmpty(objName) || string.IsNullOrEmpty(skillid))
		{
			return null;
		}

		try
		{
			if (allProperties.ContainsKey(objName) && allProperties[objName].skillDatas != null && allProperties[objName].skillDatas.ContainsKey(skillid) && allProperties[objName].property.skills.ContainsKey(skillid))
			{
				int level = allProperties[objName].property.skills[skillid].level;
				if (level == 0)
				{
					return allProperties[objName].skillDatas[skillid][0];
				}
				else
				{
					return allProperties[objName].skillDatas[skillid][level - 1];
				}
			}
		}
		catch(System.Exception e)
		{
			com.galralor.GenexLogger.LogError(e.Message + "->" + e.StackTrace);
		}
		
		return null;
	}

	/// <summary>
	/// Returns the data for the level after the current one. Level 0 maps to index 0, and level n
	/// maps to index n while n is below the array length. Example: with three entries, level 2
	/// gives index 2 and level 3 gives null.
	/// </summary>
	public SkillBasicData getNextSkillBasicData(string objName, string skillid) {
		if (string.IsNullOrEmpty(objName) || string.IsNullOrEmpty(skillid))
		{
			return null;
		}
		if (allProperties.ContainsKey(objName) && allProperties[objName].skillDatas != null && allProperties[objName].skillDatas.ContainsKey(skillid) && allProperties[objName].property.skills.ContainsKey(skillid))
		{
            int level = allProperties[objName].property.skills[skillid].level;
            if (level == 0)
            {
                return allProperties[objName].skillDatas[skillid][0];
            }
            else if (level < allProperties[objName].skillDatas[skillid].Length)
            {
                return allProperties[objName].skillDatas[skillid][level];
            }
		}
		return null;
	}

	public bool isDead(string name)
	{
		if (allProperties.ContainsKey(name))
		{
			return allProperties[name].property.dead ==Constant.BOOLEANTRUE;
		}
		// An object with no properties entry counts as dead.
		return true;
	}

	public void deleteProperties(string name)
	{
		if (allProperties.ContainsKey(name))
		{
			listProperties.Remove(allProperties[name]);
			allProperties.Remove(name);
		}
	}

	public Properties getFullProperties(string name)
	{
		if (allProperties.ContainsKey(name))
		{
			return allProperties[name];
		}
		return null;
	}

    public SkillStatus getSkillStatus(string skillid)
    {
        // Reads the local player's object through getPlayerSelfName. The result is null when the
        // player, its properties or the skill is missing.
        GameObjectProperty gameObjectproperty = Instance.getProperty(Instance.getPlayerSelfName());
        if (gameObjectproperty != null)
        {
            if (gameObjectproperty.skills.ContainsKey(skillid))
            { //获取技能状态信息
                return gameObjectproperty.skills[skillid];
            }
        }
        return null;
    }

    public SkillStatus getSkillStatus(string name ,string skillid)
    {
        GameObjectProperty gameObjectproperty = Instance.getProperty(name);
        if (gameObjectproperty != null)
        {
            if (gameObjectproperty.skills.ContainsKey(skillid))
            { //获取技能状态信息
                return gameObjectproperty.skills[skillid];
            }
        }
        return null;
    }

    public GameObjectComponent getComponent(string name)
	{
		if (allProperties.ContainsKey(name))
		{
			Properties _p = allProperties[name];
			if (_p != null)
			{
				return _p.TheComponent;
			}
		}
		return null;
	}

	public void addBuff(string key, BuffScript script)
	{
		if (buffDics.ContainsKey(key))
		{
			buffDics[key].Add(script);
		}
		else
		{
			List<BuffScript> bufflist = new List<BuffScript>();
			bufflist.Add(script);
			buffDics.Add(key, bufflist);
		}
	}

	public void removeBuff(string key, BuffScript script)
	{
		if (buffDics.ContainsKey(key))
		{
			buffDics[key].Remove(script);
		}
		else
		{
			List<BuffScript> bufflist = new List<BuffScript>();
			bufflist.Add(script);
			buffDics.Add(key, bufflist);
		}
	}

	public List<BuffScript> getBuffsOfObjects(string key)
	{
		if (buffDics.ContainsKey(key))
		{
			return buffDics[key];
		}
		return null;
	}

	/// <summary>
	/// Performs a fuller per-game reset: on top of what ClearLastGameData clears, it also clears
	/// heroGameDataDic, buffs and monster visibility. Player entries and the room id remain.
	/// </summary>
	public void ClearGameData()
	{
		mRoomInfo.heroGameDataDic.Clear();
		allProperties.Clear();
		listProperties.Clear();
		campAHeros.Clear();
		campBHeros.Clear();
		buffDics.Clear();
		monstersVisibility.Clear();
	}
}

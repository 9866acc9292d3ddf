using System.Collections.Generic;

/// <summary>
/// Per-hero data for one match, stored in RoomInfo under the hero object name.
/// </summary>
public class HeroGameData
{
	/// <summary>
	/// Hero
	/// </summary>
	public string heroID;

	/// <summary>
	/// name
	/// </summary>
	public string selectedSkin;

	/// <summary>
	/// Commond skills
	/// </summary>
	public string[] selectedSkills;

	/// <summary>
	/// name
	/// </summary>
	public string selectedTalent;

	public string controledPlayerId;

	/// <summary>
	/// 人物经验
	/// </summary>
	public int exp;
}

/// <summary>
/// Plain data for one match room; RoomModel owns the current instance and may replace it through
/// setRoomInfo.
/// </summary>
public class RoomInfo
{
	public string roomID;
	public string roomName { get; set; }
    /// <summary>
    /// 查看的玩家ID
    /// </summary>
    public string lookPlayerID;
	/// <summary>
	/// name
	/// </summary>
	public string mapID;
	/// <summary>
	/// All Hero name
	/// </summary>
	public Dictionary<string, HeroGameData> heroGameDataDic = new Dictionary<string, HeroGameData>();

	public List<HeroGameData> heroGameDataList = new List<HeroGameData>();

	/// <summary>
	/// Keyed by player name; RoomModel.selfData looks players up by this key.
	/// </summary>
	public Dictionary<string, PlayerInfoInGame> playInfoInGame = new Dictionary<string, PlayerInfoInGame>();

	public long startGameTime;
	public long gameTimeLenght;
	
	public List<string> shopItemIDList = new List<string>();

	/// <summary>
	/// The Commond skill id list.
	/// </summary>
	public List<string> commondSkillIDList = new List<string>();

	public List<StringStringEntry> lua_scripts = new List<StringStringEntry>();

	public List<ResCache> res_ids = new List<ResCache>();
}

/*
 * UI module for in-match stats. It shows both teams' player rows with summed kill scores, plus an
 * attribute panel and the passive ability of the local player's hero. Awake creates the
 * name-to-row map, marks each row array as friend or enemy, and fills the hero title and passive
 * once. OnEnable binds players to free rows and refreshes; Update counts down updatePeriod to
 * refresh about once a second; OnDisable unbinds every row so the next OnEnable can bind again. A
 * row counts as free when its IsVaild is false.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.IO;
using com.galralor;
using LitJson;

public class PlayerStatsController : UIModule 
{
	public UILabel mySideScoreLbl;
	public UILabel enemySideScoreLbl;
	public PlayerStatsItem[] mySidePlayers;
	public UIGrid mySideGrid;

	public UILabel shengmingzhiTitleLbl;
	public UILabel shengmingzhiValueLbl;
	public UILabel fashuzhiTitleLbl;
	public UILabel fashuzhiValueLbl;
	public UILabel gongjiliTitleLbl;
	public UILabel gongjiliValueLbl;
	public UILabel hujiazhiTitleLbl;
	public UILabel hujiazhiValueLbl;
	public UILabel fashuqiangduTitleLbl;
	public UILabel fashuqiangduValueLbl;
	public UILabel mofakangxingTitleLbl;
	public UILabel mofakangxingValueLbl;
	public UILabel shengminghuifuTitleLbl;
	public UILabel shengminghuifuValueLbl;
	public UILabel fashuhuifuTitleLbl;
	public UILabel fashuhuifuValueLbl;
	public UILabel zhenshishanghaiTitleLbl;
	public UILabel zhenshishanghaiValueLbl;
	public UILabel gongjisuduTitleLbl;
	public UILabel gongjisuduValueLbl;
	public UILabel shengmingtouquTitleLbl;
	public UILabel shengmingtouquValueLbl;
	public UILabel fashuxixueTitleLbl;
	public UILabel fashuxixueValueLbl;
	public UILabel jinenglengqueTitleLbl;
	public UILabel jinenglengqueValueLbl;
	public UILabel hujiachuantouTitleLbl;
	public UILabel hujiachuantouValueLbl;
	public UILabel fashuchuantouTitleLbl;
	public UILabel fashuchuantouValueLbl;
	public UILabel baojilvTitleLbl;
	public UILabel baojilvValueLbl;
	public UILabel yidongsuduTitleLbl;
	public UILabel yidongsuduValueLbl;
	public UILabel yidongjuliTitleLbl;
	public UILabel yidongjuliValueLbl;


	public PlayerStatsItem[] enemySidePlayers;
	public UIGrid enemySideGrid;

	public UIGrid properiesGrid;

	public UILabel heroEpithetNameLbl;

	public UILabel passiveNameLbl;
	public UITexture passiveTex;
	public UILabel passiveDescLbl;

	/// <summary>
	/// Maps player name to its bound row. It is filled by InitPlayerInfo and emptied by
	/// ClearAllItems; Dictionary.Add throws on a repeated key, so it must be cleared before players
	/// are bound again.
	/// </summary>
	private Dictionary<string, PlayerStatsItem> itemDict;
	/// <summary>
	/// Seconds left until the next refresh; UpdatePlayerInfo sets it back to 1.
	/// </summary>
	private float updatePeriod = 1.0f;

	void Awake()
	{
		// The 6 is only an initial capacity; the dictionary grows if more players are added.
		itemDict = new Dictionary<string, PlayerStatsItem>(6);

		// Friend flags are set once here, before any row is bound; UpdatePlayerInfo relies on them
		// to sort scores into the two sums.
		InitArmy ();

		InitHeroEpithetAndName ();
	}

	void InitHeroEpithetAndName()
	{
		// The title and localized name join as "title-name".
		HeroInfoConfig heroConfig = RoomModel.Instance.getConfigByObjName (PlayerModel.Instance.playerData.Name);
		heroEpithetNameLbl.text = string.Format ("{0}-{1}", heroConfig.title, Utility.LocalString(heroConfig.showName));
		UpdatePassiveInfo (heroConfig.passive);
	}

	/// <summary>
	/// Looks up the passive config, reads its basic data file from the data path and parses it with
	/// LitJson. If the config is missing, the file is absent or parsing yields null, the widgets
	/// are made fully visible with the texture cleared, and the labels keep their previous text.
	/// </summary>
	void UpdatePassiveInfo(string passiveHeroId)
	{
		HeroPassiveConfig passiveConfig = Game.assetsComponent.getPassiveHeroConfig (passiveHeroId);
		if (passiveConfig == null) {
			passiveNameLbl.alpha = 1f;
			passiveDescLbl.alpha = 1f;
			passiveTex.alpha = 1f;
			passiveTex.mainTexture = null;
			return;
		}

		string path = Utility.getDataFilePath (passiveConfig.basic);
		if (!System.IO.File.Exists (path)) {
			passiveNameLbl.alpha = 1f;
			passiveDescLbl.alpha = 1f;
			passiveTex.alpha = 1f;
			passiveTex.mainTexture = null;
			return;
		}

		string data = System.IO.File.ReadAllText (path);
		HeroPassiveBasicData basic = JsonMapper.ToObject<HeroPassiveBasicData>(data);
		if (basic == null) {
			passiveNameLbl.alpha = 1f;
			passiveDescLbl.alpha = 1f;
			passiveTex.alpha = 1f;
			passiveTex.mainTexture = null;
			return;
		}

		passiveNameLbl.alpha = 1f;
		passiveDescLbl.alpha = 1f;
		passiveTex.alpha = 1f;

		passiveTex.mainTexture = null;
		passiveNameLbl.text = basic.chinesename;
		passiveDescLbl.text = Utility.LocalString(basic.instruction);
		passiveTex.mainTexture = Game.assetsComponent.cacheComponent.getImage (passiveConfig.iconSmall);
	}

	/// <summary>
	/// Expects a property for the local player; nothing here checks for null. Whole-number stats
	/// round up with CeilToInt, e.g. hp 455.2 shows "456". Regen values use one decimal, e.g. hpre
	/// 2.46 shows "2.5".
	/// </summary>
	void UpdateProperyComponent()
	{
		GameObjectProperty property = RoomModel.Instance.getProperty(PlayerModel.Instance.playerData.Name );  

		shengmingzhiTitleLbl.text = Utility.LocalString("100812") + ":"; 
		shengmingzhiValueLbl.text = Mathf.CeilToInt(property.hp).ToString();
		fashuzhiTitleLbl.text = Utility.LocalString("100813") + ":"; 
		fashuzhiValueLbl.text = Mathf.CeilToInt(property.mp).ToString();
		gongjiliTitleLbl.text = Utility.LocalString("100814") + ":"; 
		gongjiliValueLbl.text = Mathf.CeilToInt(property.ad).ToString();
		hujiazhiTitleLbl.text = Utility.LocalString("100815") + ":"; 
		hujiazhiValueLbl.text = Mathf.CeilToInt(property.def).ToString();
		fashuqiangduTitleLbl.text = Utility.LocalString("100816") + ":"; 
		fashuqiangduValueLbl.text = Mathf.CeilToInt(property.ap).ToString();
		mofakangxingTitleLbl.text = Utility.LocalString("100817") + ":"; 
		mofakangxingValueLbl.text = Mathf.CeilToInt(property.mgr).ToString();
		shengminghuifuTitleLbl.text = Utility.LocalString("100818") + ":"; 
		string sTest = string.Format("{0:F1}",property.hpre);
		shengminghuifuValueLbl.text = sTest;
		fashuhuifuTitleLbl.text = Utility.LocalString("100819") + ":";
		sTest = string.Format("{0:F1}",property.mpre);
		fashuhuifuValueLbl.text = sTest;
		zhenshishanghaiTitleLbl.text = Utility.LocalString("100820") + ":";
		zhenshishanghaiValueLbl.text = Mathf.CeilToInt(property.ham).ToString();
		gongjisuduTitleLbl.text = Utility.LocalString("100821") + ":";
		// Attack speed is divided by 1000 and shown with two decimals, e.g. 1250 becomes "1.25".
		gongjisuduValueLbl.text = string.Format("{0:F2}",property.aspeed/(float)1000);
		shengmingtouquTitleLbl.text = Utility.LocalString("100822") + ":";
		// The int cast truncates, e.g. hpsl 0.157 becomes 15.7 and shows "15%".
		sTest = string.Format ("{0}%",(int)(property.hpsl*100));
		shengmingtouquValueLbl.text = sTest;
		fashuxixueTitleLbl.text = Utility.LocalString("100823") + ":";
		fashuxixueValueLbl.text = string.Format ("{0}%",(int)(property.svp*100));
		jinenglengqueTitleLbl.text = Utility.LocalString("100824") + ":";
		jinenglengqueValueLbl.text = string.Format ("{0}%",(int)(property.cdpct*100));
		hujiachuantouTitleLbl.text = Utility.LocalString("100825") + ":";
		hujiachuantouValueLbl.text = Mathf.CeilToInt(property.armpt).ToString();
		fashuchuantouTitleLbl.text = Utility.LocalString("100826") + ":";
		fashuchuantouValueLbl.text = Mathf.CeilToInt(property.spellpt).ToString();
		baojilvTitleLbl.text = Utility.LocalString("100827") + ":";
		// Crit is scaled and truncated the same way, with "%" appended afterward.
		float rate = property.crit * 100;
		sTest = string.Format ("{0}",(int)rate );
		baojilvValueLbl.text = sTest + "%";
		yidongsuduTitleLbl.text = Utility.LocalString("100828") + ":";
		// Movement speed is scaled by 100 but has no percent sign, e.g. 3.5 shows "350".
		sTest = string.Format ("{0}",(int)(property.mov*100));
		yidongsuduValueLbl.text = sTest ;
		yidongjuliTitleLbl.text = Utility.LocalString("100829") + ":";
		yidongjuliValueLbl.text = Mathf.CeilToInt(property.adist).ToString();
	}

	void InitArmy()
	{
		for (int i = 0, imax = mySidePlayers.Length; i < imax; ++i) {
			mySidePlayers[i].DONT_USE_SetIsFriend(true);
		}

		for (int i = 0, imax = enemySidePlayers.Length; i < imax; ++i) {
			enemySidePlayers[i].DONT_USE_SetIsFriend(false);
		}
	}

	/// <summary>
	/// Binds players first so the refresh that follows can fill counts for the newly bound rows at
	/// once.
	/// </summary>
	void OnEnable()
	{
		InitPlayerInfo ();

		UpdatePlayerInfo ();
	}

	/// <summary>
	/// Unbinding frees every row; otherwise the next OnEnable would find no free rows and would hit
	/// repeated keys in itemDict.
	/// </summary>
	void OnDisable()
	{
		ClearAllItems ();
	}

	void Update()
	{
		updatePeriod -= Time.deltaTime;
		// Hitting zero triggers a refresh, which resets the period to one second; any overshoot is
		// dropped.
		if (updatePeriod <= 0) 
		{
			UpdatePlayerInfo ();
		}
	}

	/// <summary>
	/// Each player goes to the first unbound row on its side, picked by camp. A player is skipped
	/// when that side has no free row. The row's GameObject name becomes the player's floor, so the
	/// alphabetic grid sort orders rows by floor as strings, e.g. "10" sorts before "2".
	/// </summary>
	void InitPlayerInfo()
	{
		Dictionary<string,PlayerInfoInGame> allPlayers = RoomModel.Instance.getRoomInfo().playInfoInGame;
		PlayerInfoInGame selfPlay = RoomModel.Instance.selfData;
		bool isSelfTeam = false;
		foreach(KeyValuePair<string, PlayerInfoInGame> pair in allPlayers)
		{
			PlayerInfoInGame info = pair.Value;
			isSelfTeam = string.Equals(selfPlay.selectedCamp,info.selectedCamp);
			PlayerStatsItem item = FindAvailableItem(GetSideArray(isSelfTeam));
			if(item != null)
			{
				item.name = info.floor.ToString();
				item.InitView(info);
				itemDict.Add(info.name, item);
				item.gameObject.SetActive(true);
			}
		}

		RepositionGrid(mySideGrid);
		RepositionGrid(enemySideGrid);
	}

	/// <summary>
	/// Refreshes every bound row, then sums each row's Score (its kill count) by side; e.g.
	/// friendly rows with 3, 1 and 0 kills show "4". It also redraws the attribute panel and
	/// restarts the one-second period.
	/// </summary>
	void UpdatePlayerInfo()
	{
		int sumScore = 0;
		int sumScoreEnemy = 0;
		foreach(KeyValuePair<string, PlayerStatsItem> pair in itemDict)
		{
			PlayerStatsItem item = pair.Value;
			item.UpdateView();
			if (item.IsFriend) {
				sumScore += item.Score;
			} else {
				sumScoreEnemy += item.Score;
			}
		}
		mySideScoreLbl.text = sumScore.ToString();
		enemySideScoreLbl.text = sumScoreEnemy.ToString();
		UpdateProperyComponent ();
		updatePeriod = 1.0f;
	}

	PlayerStatsItem[] GetSideArray(bool mySide)
	{
		if (mySide) {
			return mySidePlayers;
		}
		return enemySidePlayers;
	}

	/// <summary>
	/// Returns the first row with no bound data, or null when all rows are in use.
	/// </summary>
	PlayerStatsItem FindAvailableItem(PlayerStatsItem[] items)
	{
		for (int i = 0, imax = items.Length; i < imax; ++i) {
			if (!items[i].IsVaild) {
				return items[i];
			}
		}
		return null;
	}

	/// <summary>
	/// Unbinds and hides every bound row, then empties the map so those rows count as free again.
	/// </summary>
	void ClearAllItems()
	{
		foreach (KeyValuePair<string, PlayerStatsItem> pair in itemDict) {
			pair.Value.Clear();
			pair.Value.gameObject.SetActive(false);
		}
		itemDict.Clear();
	}

	/// <summary>
	/// A null grid is skipped. Hiding inactive children keeps unused rows out of the layout, and
	/// repositionNow asks the grid to lay out again on its next update.
	/// </summary>
	void RepositionGrid(UIGrid grid)
	{
		if (grid != null) {
			grid.sorting = UIGrid.Sorting.Alphabetic;
			grid.hideInactive = true;
			grid.repositionNow = true;
		}
	}
}

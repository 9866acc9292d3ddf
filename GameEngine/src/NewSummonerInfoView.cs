/*
 * Shows a player's summoner profile: name, exp and level from PlayerInfo, then two server
 * responses requested by the player's Name, one a list of simple fight records shown newest
 * PlayTime first in a grid, the other per-game-type stats and up to four recently used heroes. If
 * playerInfo is not set before Start, the local player is used and the Close button is hidden.
 * Listeners are added in Start before the requests go out and removed in OnDestroy, and Update
 * shows or hides the top and bottom scroll arrows each frame.
 */
using UnityEngine;
using System.Collections.Generic;

public class NewSummonerInfoView : MonoBehaviour
{
    public UILabel playerNameLbl;
    public UILabel playerExpLabel;
    public UILabel playerGradeLbl;

    public UILabel gameTimeCaptionLbl;
    public UILabel gameWinCaptionLbl;
    public UILabel gameRankEvaluateCaptionLbl;
    public UILabel gamePVECaptionLbl;
    public UILabel gameMatchCaptionLbl;
    public UILabel gameRankCaptionLbl;

    public UILabel gamePVEValue1Lbl;
    public UILabel gamePVEValue2Lbl;
    public UILabel gamePVEValue3Lbl;
    public UILabel gameMatchValue1Lbl;
    public UILabel gameMatchValue2Lbl;
    public UILabel gameMatchValue3Lbl;
    public UILabel gameRankValue1Lbl;
    public UILabel gameRankValue2Lbl;
    public UILabel gameRankValue3Lbl;

    public UIGrid simpleRecordGrid;
    public NewRecentHeroCell[] recentHeroes;
    public UIButton Close;

    private GameObject mSimpleRecordPrefab;
    public UISprite top;
    public UISprite down;
    public UIScrollBar moveBar;
    #region LOGIC DATA

    public PlayerInfo playerInfo
    {
        get;
        set;
    }

    #endregion

    // Use this for initialization
    void Start()
    {
        // Another player's profile needs playerInfo assigned before Start; left null, the view
        // shows the player's own data and has no Close button.
        if(playerInfo == null)
        {
            playerInfo = PlayerModel.Instance.playerData;
            Close.gameObject.SetActive(false);
        }

        playerNameLbl.text = playerInfo.NickName;
        playerExpLabel.text = string.Format("{0}/{1}", playerInfo.Exp, playerInfo.NextLevelExp);
        playerGradeLbl.text = string.Format("{0} : {1}", Utility.LocalString("100502"), playerInfo.Level);
        _UpdateCaption();

        NativeResponseHandler.addListener("FightInfo_List", OnFightInfoListResponse);
        NativeResponseHandler.addListener("PlayerFightInfo", OnPlayerFightInfoResponse);
        // The record cell prefab is loaded before the list request so LoadList has something to
        // clone.
        LoadPrefab();
        InitRecentHeroes();
        RequestFightInfoList();
        RequestGameStatsData();
        EventDelegate.Add(Close.onClick, onClose);
    }
    void Update()
    {
        // The top arrow hides when the scroll bar is at 0 and the bottom arrow hides past 0.95;
        // the childCount check below then hides both whenever the grid holds three cells or fewer.
        if(moveBar.value <= 0)
        {
            top.gameObject.SetActive(false);
        }
        else
            top.gameObject.SetActive(true);
        if (moveBar.value > 0.95)
        {
            down.gameObject.SetActive(false);
        }
        else
            down.gameObject.SetActive(true);
        if(simpleRecordGrid.transform.childCount <= 3)
        {
            top.gameObject.SetActive(false);
            down.gameObject.SetActive(false);
        }

    }

    void OnDestroy()
    {
        
        EventDelegate.Remove(Close.onClick, onClose);
        NativeResponseHandler.removeListener("FightInfo_List", OnFightInfoListResponse);
        NativeResponseHandler.removeListener("PlayerFightInfo", OnPlayerFightInfoResponse);
        ProxyOpenFriendZiLiao.Close();
    }
    private void onClose()
    {
        ProxyOpenFriendZiLiao.Close();
    }
    private void LoadPrefab()
    {
        mSimpleRecordPrefab = Resources.Load("Prefabs/UI/New/Lobby/SummonerInfo/NewSummonerRecordCell") as GameObject;
    }

    private void InitRecentHeroes()
    {
        for(int i = 0, max = recentHeroes.Length; i < max; i++)
        {
            recentHeroes[i].Clear();
        }
    }

    private void _UpdateCaption()
    {

        gameTimeCaptionLbl.text = Utility.LocalString("100504");
        gameWinCaptionLbl.text = Utility.LocalString("100505");
        gameRankEvaluateCaptionLbl.text = Utility.LocalString("110435");
        gamePVECaptionLbl.text = Utility.LocalString("110429");
        gameMatchCaptionLbl.text = Utility.LocalString("100009");
        gameRankCaptionLbl.text = Utility.LocalString("100010");
    }

    //get fight data
    private void RequestFightInfoList()
    {
        LobbyRequestHandler.requestFightSimpleInfoList(playerInfo.Name, 0);
    }
    private void RequestGameStatsData()
    {
        LobbyRequestHandler.requestPlayerFightInfo(playerInfo.Name, "Tempest");
    }
    //player history fight message
    private void OnFightInfoListResponse(NativeMessage message)
    {
        NativeFightInfoListData response = message as NativeFightInfoListData;
        List<FightSimpleInfoProperty> list = response.simpleInfo;
        LoadList(list);
    }

    private void LoadList(List<FightSimpleInfoProperty> list)
    {
        if (list == null)
        {
            return;
        }
        // Sorts the list in place through CompareFightList, which puts the largest PlayTime first.
        list.Sort(CompareFightList);
        // At most 50 records are shown, e.g. 80 received gives 50 cells.
        int count = Mathf.Min(list.Count, 50);
        GameObject listRoot = simpleRecordGrid.gameObject;
        for (int i = 0; i < count; i++)
        {
            GameObject cell = Utility.AddChild(listRoot, mSimpleRecordPrefab);
            // Names are zero-padded to ten digits, e.g. "0000000001", so the grid's alphabetic
            // sorting keeps list order; unpadded, "10" would sort before "2".
            cell.name = (i + 1).ToString().PadLeft(10, '0');
            NewSummonerRecordCell item = cell.GetComponent<NewSummonerRecordCell>();
            item.UpdateView(list[i]);
            // A collider and UIDragScrollView let each cell drag the scroll view.
            NGUITools.AddWidgetCollider(cell, true);
            cell.AddComponent<UIDragScrollView>();
        }
        
        simpleRecordGrid.sorting = UIGrid.Sorting.Alphabetic;
        simpleRecordGrid.repositionNow = true;
    }
    private int CompareFightList(FightSimpleInfoProperty a, FightSimpleInfoProperty b)
    {
        return b.PlayTime.CompareTo(a.PlayTime);
    }

    //record fight message during PVE,match,rank
    private void OnPlayerFightInfoResponse(NativeMessage message)
    {
        NativePlayerFightInfoData response = message as NativePlayerFightInfoData;
        UpdateHeroUsedRecords(response.heros);
        UpdateHeroRecord(response.gameTypeInfoDict);
    }

    private void UpdateHeroRecord(Dictionary<int, CommondPlayerFightInfoResponse.GameTypeInfo> dict)
    {
        if(dict != null && dict.Count > 0)
        {
            // Keys 3, 2 and 1 fill the PVE, match and rank labels; a missing key leaves that row's
            // labels as they were.
            if(dict.ContainsKey(3))
            {
                UpdateHeroRecordForPVE(dict[3]);
            }
            if(dict.ContainsKey(2))
            {
                UpdateHeroRecordForMatch(dict[2]);
            }
            if(dict.ContainsKey(1))
            {
                UpdateHeroRecordForRank(dict[1]);
            }
        }
    }

    private void UpdateHeroRecordForPVE(CommondPlayerFightInfoResponse.GameTypeInfo info)
    {
        gamePVEValue1Lbl.text = info.FightTimes.ToString();
        // The win rate is an integer percentage that truncates, e.g. 7 wins in 9 fights gives
        // 700/9 = 77%, and zero fights shows 0% instead of dividing by zero.
        gamePVEValue2Lbl.text = (info.FightTimes > 0 ? info.SucTimes*100/info.FightTimes : 0) + "%";
    }

    private void UpdateHeroRecordForMatch(CommondPlayerFightInfoResponse.GameTypeInfo info)
    {
        gameMatchValue1Lbl.text = info.FightTimes.ToString();
        gameMatchValue2Lbl.text = (info.FightTimes > 0 ? info.SucTimes*100/info.FightTimes : 0) + "%";
    }

    private void UpdateHeroRecordForRank(CommondPlayerFightInfoResponse.GameTypeInfo info)
    {
        gameRankValue1Lbl.text = info.FightTimes.ToString();
        gameRankValue2Lbl.text = (info.FightTimes > 0 ? info.SucTimes*100/info.FightTimes : 0) + "%";
    }


    //recency fight history
    private void UpdateHeroUsedRecords(List<UseHeroProperty> heros)
    {
        if(heros == null)
        {
            return;
        }

        // recentHeroes needs at least four cells, because the clearing loop indexes up to 3
        // whatever the array length.
        int maxCount = 4;
        int count = Mathf.Min(heros.Count, maxCount);

        //update records
        for (int i = 0; i < count; i++)
        {
            UseHeroProperty property = heros[i];
            // A null or nameless entry is skipped, and its cell keeps whatever it showed before.
            if (property == null || string.IsNullOrEmpty(property.HeroName))
            {
                continue;
            }
            recentHeroes[i].UpdateView(heros[i]);
        }

        //clear unused
        for(int i = count; i < maxCount; i++)
        {
            recentHeroes[i].Clear();
        }
    }
}

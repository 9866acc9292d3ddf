/*
 * Manages tabs keyed by an alias string. AddTabItem creates the tab button from a resource and
 * records its data in a dictionary and an order list. A click comes back through
 * OnTabItemSelected, which selects the tab. Selecting resets the previous tab to Normal and
 * destroys its content, then loads the new tab's content prefab and sorts its panel depth, so at
 * most one tab's content exists at a time. The "Rank" tab first requests ranking data and is
 * selected only when the response arrives. The owner can hook tab creation and content creation
 * and teardown through the public actions.
 */
using System.Collections.Generic;
using UnityEngine;

#region MonoBehaviour section

public class TabViewController : MonoBehaviour {
    #region private field section

    /// <summary>
    /// This is a struct, so a copy read from the dictionary must be written back after any change,
    /// as SetEnableTabItem and SetSelectTabItem do.
    /// </summary>
    struct TabItemInfo {
        public string tabAlias;
        public string tabItemResource;
        public string tabContentResource;

        public GameObject tabItem;
        public GameObject tabContent;

        public bool isDisabled;
    }

    /// <summary>
    /// The last tab clicked; the ranking response selects it once data has arrived.
    /// </summary>
    private TabItem m_tabSelectItem;

    #endregion

    #region public field section

    public GameObject _tabItemParentObject;
    public GameObject _tabContentParentObject;

    #endregion

    #region private virtual field.

    /// <summary>
    /// onTabItemInit runs for each new tab before its status is set. onTabContentInit runs after
    /// content is created. onTabContentReset runs just before content is destroyed.
    /// </summary>
    public System.Action<TabItem> onTabItemInit;
    public System.Action<string, GameObject> onTabContentReset;
    public System.Action<string, GameObject> onTabContentInit;
    #endregion


    #region private field section

    /// <summary>
    /// Aliases in insertion order; its count also numbers new tab objects.
    /// </summary>
    private List<string> mTabAliasOrderList;
    private Dictionary<string, TabItemInfo> mTabItemDict;

    private string mCurrentSelectedTabItemAlias;

    #endregion

    #region public properties


    public string selectedTabItemAlias {
        get { return mCurrentSelectedTabItemAlias; }
    }

    #endregion

    #region public functions

    /// <summary>
    /// Creates the containers if they are missing. SetEnableTabItem and SetSelect index the
    /// dictionary without creating it, so this or AddTabItem must run first.
    /// </summary>
    public void InitCapacity() {
        if (null == mTabAliasOrderList) {
            mTabAliasOrderList = new List<string>();
            mTabAliasOrderList.Clear();
        }

        if (null == mTabItemDict) {
            mTabItemDict = new Dictionary<string, TabItemInfo>();
            mTabItemDict.Clear();
        }
    }

    public void AddTabItem(string tabAlias, string tabItemResource, string tabContentResource) {
        AddTabItem(tabAlias, tabItemResource, tabContentResource, false);
    }

    /// <summary>
    /// Empty arguments or an alias already present are ignored without error. A prefab without
    /// TabItem throws after its object has been created. Content is not loaded until the tab is
    /// selected.
    /// </summary>
    public void AddTabItem(string tabAlias, string tabItemResource, string tabContentResource,bool disabled) {
        if (string.IsNullOrEmpty(tabAlias)) {
            return;
        }

        if (string.IsNullOrEmpty(tabItemResource)) {
            return;
        }

        if (string.IsNullOrEmpty(tabContentResource)) {
            return;
        }

        if (null == mTabItemDict) {
            mTabItemDict = new Dictionary<string, TabItemInfo>();
            mTabItemDict.Clear();
        }

        if (true == mTabItemDict.ContainsKey(tabAlias)) {
            return;
        }

        if (null == mTabAliasOrderList) {
            mTabAliasOrderList = new List<string>();
            mTabAliasOrderList.Clear();
        }

        GameObject tabItem = CreateTabItem(tabItemResource);
        TabItem uiTabItem = tabItem.GetComponent<TabItem>();
        if (null == uiTabItem) {
            throw new MissingComponentException("TabItem not found!");
        }
        // The alias and click callback are set before onTabItemInit so the hook sees a wired item.
        uiTabItem.DONT_USE_SetTabAlias(tabAlias);
        uiTabItem.onTabItemSelected = OnTabItemSelected;
        if (null != onTabItemInit) {
            onTabItemInit(uiTabItem);
        }
        uiTabItem.DONT_USE_SetStatus((disabled == false ? TabItem.TabItemStatus.Normal : TabItem.TabItemStatus.Disabled));
        NGUITools.AddWidgetCollider(tabItem);

        mTabAliasOrderList.Add(tabAlias);

        TabItemInfo info = new TabItemInfo();
        info.isDisabled = disabled;
        info.tabAlias = tabAlias;
        info.tabItemResource = tabItemResource;
        info.tabItem = tabItem;
        info.tabContentResource = tabContentResource;
        info.tabContent = null;
        mTabItemDict.Add(tabAlias, info);
    }

    /// <summary>
    /// Acts only when the state actually changes. A selected tab loses its selection and content
    /// before it is disabled, because selection refuses disabled tabs.
    /// </summary>
    public void SetEnableTabItem(string tabAlias,bool disabled) {
        if (string.IsNullOrEmpty(tabAlias)) {
            return;
        }

        if (false == mTabItemDict.ContainsKey(tabAlias)) {
            return;
        }

        TabItemInfo oldValue = mTabItemDict[tabAlias];
        if (oldValue.isDisabled != disabled) {
            if (true == string.Equals(mCurrentSelectedTabItemAlias, tabAlias)) {
                UnselectCurrentlySelectedItem();
            }
            GameObject tabItem = oldValue.tabItem;
            if (null != tabItem) {
                TabItem uiTabItem = tabItem.GetComponent<TabItem>();
                uiTabItem.DONT_USE_SetStatus((disabled == false ? TabItem.TabItemStatus.Normal : TabItem.TabItemStatus.Disabled));
            }

            oldValue.isDisabled = disabled;
            mTabItemDict[tabAlias] = oldValue;
        }
    }

    #endregion

    public delegate void SelectRankTabItem();
    public static event SelectRankTabItem OnNotiySelectRankTabItem;

    public void SetSelect(string tabAlias) {
        SetSelectTabItem(tabAlias);
    }

    #region private functions

    /// <summary>
    /// The object name is the tab count plus one, padded to ten digits, so names sort in add order.
    /// It is called before the alias is recorded: with two tabs added, the third becomes
    /// "0000000003".
    /// </summary>
    private GameObject CreateTabItem(string tabItemResource) {
        UnityEngine.Object prefab = ResourceLoader.Load(tabItemResource);
        GameObject original = prefab as GameObject;
        GameObject newObject = Utility.AddChild(_tabItemParentObject, original, 0, 0, 0);
        newObject.name = (mTabAliasOrderList.Count + 1).ToString().PadLeft(10, '0');
        return newObject;
    }

    /// <summary>
    /// Returns early for an empty, unknown, disabled or already selected alias, so clicking the
    /// current tab does not reload its content.
    /// </summary>
    private void SetSelectTabItem(string tabAlias) {

        if (string.IsNullOrEmpty(tabAlias)) {
            return;
        }

        if (false == mTabItemDict.ContainsKey(tabAlias)) {
            return;
        }

        if (true == CheckIsDisabled(tabAlias)) {
            return;
        }

        if (true == string.Equals(mCurrentSelectedTabItemAlias, tabAlias)) {
            return;
        }


        // The old content is destroyed before the new content loads, which keeps at most one
        // content object alive.
        UnselectCurrentlySelectedItem();

        TabItemInfo newValue = mTabItemDict[tabAlias];
        GameObject tabItem = newValue.tabItem;
        TabItem behaviour = tabItem.GetComponent<TabItem>();
        behaviour.DONT_USE_SetStatus(TabItem.TabItemStatus.Selected);

        // Fills tabContent in the local copy, which is then stored back.
        LoadTabContent(ref newValue);

        mTabItemDict[tabAlias] = newValue;

        mCurrentSelectedTabItemAlias = tabAlias;
    }


    /// <summary>
    /// Does nothing when no tab is selected. Otherwise it resets the tab to Normal, destroys its
    /// content and clears the selection.
    /// </summary>
    private void UnselectCurrentlySelectedItem() {
        if (false == string.IsNullOrEmpty(mCurrentSelectedTabItemAlias)) {
            TabItemInfo oldValue = mTabItemDict[mCurrentSelectedTabItemAlias];
            GameObject tabItem = oldValue.tabItem;
            TabItem behaviour = tabItem.GetComponent<TabItem>();
            behaviour.DONT_USE_SetStatus(TabItem.TabItemStatus.Normal);

            UnloadTabContent(ref oldValue);

            mTabItemDict[mCurrentSelectedTabItemAlias] = oldValue;
            mCurrentSelectedTabItemAlias = null;
        }
    }


    private bool CheckIsDisabled(string alias) {
        TabItemInfo info = mTabItemDict[alias];
        return info.isDisabled;
    }


    /// <summary>
    /// The reset hook runs before Destroy so it can still read the content.
    /// </summary>
    private void UnloadTabContent(ref TabItemInfo info) {
        if (null != info.tabContent) {
            if (null != onTabContentReset) {
                onTabContentReset(info.tabAlias, info.tabContent);
            }
            Destroy(info.tabContent);
            info.tabContent = null;
        }
    }



    /// <summary>
    /// When the content has a UIPanel, Utility.SortPanels starts at the parent panel's depth plus
    /// one, so parent depth 5 gives 6. With no parent panel, the content keeps its own depth.
    /// </summary>
    private void LoadTabContent(ref TabItemInfo info) {
        UnityEngine.Object prefab = ResourceLoader.Load(info.tabContentResource);
        GameObject original = prefab as GameObject;
        GameObject newObject = Utility.AddChild(_tabContentParentObject, original, 0, 0, 0);

        UIPanel currentPanel = newObject.GetComponent<UIPanel>();
        UIPanel parentPanel = _tabContentParentObject.GetComponent<UIPanel>();
        if (null != currentPanel) {
            Utility.SortPanels(newObject, null != parentPanel ? parentPanel.depth + 1: currentPanel.depth);
        }
        if (null != onTabContentInit) {
            onTabContentInit(info.tabAlias, newObject);
        }

        info.tabContent = newObject;
    }


    #endregion


    //send pvp rank request---通知服务器发送有关PVP和班级排名的信息.
    private void SendPvPRankRequest()
    {
        //添加排名改变的时候收到排名内容的回调
        LobbyResponseHandler.addListener(ProtoIndex.S2C_RankingList, OnRankingListRespone);
        // Registers the listener, shows the waiting dialog and sends the request; selecting the
        // tab is deferred to OnRankingListRespone.
        OnNotiySelectRankTabItem = SelectRankItemCallBack;
        ProxyWaitingDialog.Open("Wating!");

        LobbyRequestHandler.ReuqestRankingList();
    }

    //排名改变的时候，前后台排名对比不同的返回处理---收到排名内容的回调
    private void OnRankingListRespone(CommondData comdata)
    {
        //移除排名改变的时候收到排名内容的回调
        LobbyResponseHandler.removeListener(ProtoIndex.S2C_RankingList, OnRankingListRespone);
        // The listener is removed on the first response, so each request is handled once.
        OnNotiySelectRankTabItem -= SelectRankItemCallBack;

        //服务器返回的PVP和班级的排名相关消息
        var respone = comdata as CommondPvpRankListRespone;

        if (respone.m_listPvPRanking != null)
            Debug.Log("PvPList:Count:" + respone.m_listPvPRanking.Count);
        if (respone.m_listMatchRancking != null)
            Debug.Log("MatchList:Count:" + respone.m_listMatchRancking.Count);

        // The lists are passed on unchanged even when null; the null checks above only guard the
        // logging.
        ProxyPVPRanking.GetInstance.SetLogicData(respone.m_listPvPRanking,respone.m_listMatchRancking,
            respone.m_pvpRankingSelf, respone.m_matchSelf);

        SelectRankItemCallBack();
    }

    /// <summary>
    /// Closes the waiting dialog, selects the remembered tab and refits its collider.
    /// </summary>
    private void SelectRankItemCallBack()
    {
        ProxyWaitingDialog.Close();
        SetSelectTabItem( m_tabSelectItem.tabAlias );
        NGUITools.AddWidgetCollider(m_tabSelectItem.gameObject);
    }
    #region Listener response

    /// <summary>
    /// A null tab only logs. Every other click is remembered in m_tabSelectItem.
    /// </summary>
    private void OnTabItemSelected(TabItem tabItem) {
        if (null == tabItem) {
            Debug.LogError("tabItem is null !");
            return;
        }
        m_tabSelectItem = tabItem;
        //如果选择的是Rank按钮，发送排名的请求数据向服务器.
        if (string.Equals("Rank", tabItem.tabAlias))
        {
            SendPvPRankRequest();
        }
        else
        {
            SetSelectTabItem(tabItem.tabAlias);
            // Refits the collider to the widget after the status change.
            NGUITools.AddWidgetCollider( tabItem.gameObject );
        }
    }

    #endregion

}
#endregion

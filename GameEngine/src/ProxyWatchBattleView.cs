/*
 * Drives a watch-battle window that lists friends. RequestFriendList sends the request, adding the
 * "CMD_Get_FriendList" listener while no window is open; the response stores the data, closes the
 * waiting dialog, re-points m_selectItemData at the fresh entry with the same uid, then either
 * opens the window module or re-syncs the grid and online count through the grid, scroll view and
 * label kept from the last InitItemData and RefreshOnLineNum calls. A nonzero m_nWindowID marks
 * the window as open, and Close removes the listener, closes the module and resets all state.
 */
using UnityEngine;
using System.Collections.Generic;

public class ProxyWatchBattleView : ScriptableObject
{
    const string m_strPrefabPath = "Prefabs/UI/New/WatchBattleView/WatchBattleView";
    const string m_strFirendItemPath = "Prefabs/UI/New/Friend/FriendItem";
    
    int m_nWindowID = 0;
    NativeGetFriendListData m_nativeFriendData = null;

    /// <summary>
    /// Holds one entry per friend item in the grid, matched by uid: InitItemData adds an entry when
    /// it creates an item and removes it when it destroys one.
    /// </summary>
    List<PlayerInfoInGame> m_listAddFriends = null;//如果本地数据有改变则需修改这个列表的相应数据
    
    public PlayerInfoInGame m_selectItemData = null;

    static ProxyWatchBattleView m_Instance = null;
    /// <summary>
    /// Created on first use; the constructor also sets m_Instance, so the most recently constructed
    /// instance is the one returned.
    /// </summary>
    public static ProxyWatchBattleView GetInstance
    {
        get
        {
            if (null == m_Instance)
            {
                m_Instance = ScriptableObject.CreateInstance<ProxyWatchBattleView>();
            }
            return m_Instance;
        }
    }

    UIGrid m_uiGrid = null;
    UILabel m_uiLabel = null;
    UIScrollView m_uiScrollView = null;

    public ProxyWatchBattleView()
    {
        m_Instance = this;
        InitLogicData();
    }

    void InitLogicData()
    {
        m_listAddFriends = new List<PlayerInfoInGame>();
        if (null == m_listAddFriends)
        {
            Debug.LogError("m_listAddFriends is null !");
            return;
        }
        m_listAddFriends.Clear();
    }

    void UnInitLogicData()
    {
        m_nWindowID = 0;
        if (null != m_listAddFriends)
        {
            m_listAddFriends.Clear();
        }
        if(null != m_nativeFriendData && null != m_nativeFriendData.Friends)
        {
            m_nativeFriendData.Friends.Clear();
            m_nativeFriendData = null;
        }
        m_selectItemData = null;
    }

    public void AddListener()
    {
        NativeResponseHandler.addListener("CMD_Get_FriendList", OnGetFriendListResponse);
    }

    public void RemoveListener()
    {
        NativeResponseHandler.removeListener("CMD_Get_FriendList", OnGetFriendListResponse);
    }

    /// <summary>
    /// 请求好友列表
    /// </summary>
    public void RequestFriendList()
    {
        // A window id of 0 means no window yet, so the listener is added here; while a window is
        // open it is already registered.
        if (0 == m_nWindowID)
        {
            AddListener();
        }
        LobbyRequestHandler.requestFriendList();
    }

    
    void OnGetFriendListResponse(NativeMessage message)
    {
        NativeGetFriendListData nativeFriendData = message as NativeGetFriendListData;
        
        m_nativeFriendData = nativeFriendData;
        
        ProxyWaitingDialog.Close();
        if(null != m_selectItemData)
        {
            for (int i = 0, max = m_nativeFriendData.Friends.Count; i < max; i++)
            {
                // Matches by uid with string.Compare; the loop keeps going, so the last matching
                // friend wins.
                if(0 == string.Compare(m_nativeFriendData.Friends[i].uid, m_selectItemData.uid))
                {
                    m_selectItemData = m_nativeFriendData.Friends[i];
                }
            }
        }
        if (0 == m_nWindowID)
        {
            // The first response opens the window; later ones refresh the existing one in place.
            Open();
        }
        else
        {
            InitItemData(m_uiGrid, m_uiScrollView);
            RefreshOnLineNum(m_uiLabel);
        }
    }

    void Open()
    {
        if(0 != m_nWindowID)
        {
            return;
        }
        m_nWindowID = ModuleManager.Instance.Open(m_strPrefabPath, "Module", 0);
        Debug.LogWarning("ID:"+m_nWindowID);
    }
    
    public void InitItemData(UIGrid uGrid, UIScrollView uiScrollView)
    {
        // A null grid or scroll view returns before either reference is stored.
        if (null == uGrid || null == uiScrollView)
        {
            return;
        }
        m_uiGrid = uGrid;
        m_uiScrollView = uiScrollView;
        // First pass: each friend either replaces the list entry with its uid or, if new, gets a
        // grid item and a list entry.
        if (null != m_nativeFriendData && null != m_nativeFriendData.Friends)
        {
            for (int i = 0; i < m_nativeFriendData.Friends.Count; i++)
            {
                bool bFlage = false;
                PlayerInfoInGame friend = m_nativeFriendData.Friends[i];

                for (int j = 0; j < m_listAddFriends.Count; j++)
                {
                    if (0 == string.Compare(m_listAddFriends[j].uid, friend.uid))
                    {
                        //本地数据有改变
                        m_listAddFriends[j] = friend;
                        bFlage = true;
                        break;
                    }
                }

                if(null != friend && !bFlage)//本地无此数据则生成
                {
                    GameObject friendItemPrefab = Resources.Load(m_strFirendItemPath) as GameObject;
                    GameObject itemObj = NGUITools.AddChild(uGrid.gameObject, friendItemPrefab);
                    FriendData itemData = itemObj.gameObject.GetComponent<FriendData>();
                    itemData.Init(friend, true);

                    itemObj.gameObject.GetComponent<UIDragScrollView>().scrollView = uiScrollView;
                    m_listAddFriends.Add(friend);
                }
            }
        }

        // Second pass: grid items whose uid is not in the new data lose their list entry and are
        // destroyed; Destroy takes effect at frame end, so the children stay countable during this
        // loop.
        for (int i = 0; i < uGrid.transform.childCount; i++)
        {
            GameObject itemObj = null;
            itemObj = uGrid.transform.GetChild(i).gameObject;
            FriendData itemData = itemObj.GetComponent<FriendData>();//使用本地存储的参数(不是友列表信息中的信息）
            bool bFlag = false;
            
            for (int j = 0; j < m_nativeFriendData.Friends.Count; j++)
            {
                if (0 == string.Compare(itemData.getUserData().uid, m_nativeFriendData.Friends[j].uid))
                {
                    bFlag = true;
                    break;
                }
            }

            if(!bFlag)
            {
                for (int j = 0; j < m_listAddFriends.Count; j++)
                {
                    if (0 == string.Compare(m_listAddFriends[j].uid, itemData.getUserData().uid))
                    {
                        m_listAddFriends.RemoveAt(j);
                        break;
                    }
                }
                Destroy(itemObj);//此项未在好友列表中则删除
            }
        }

        //更新render（上面for是检查本地状态是否需要修改）
        for (int i = 0; i < m_listAddFriends.Count; i++)
        {
            for (int j = 0; j < uGrid.transform.childCount; j++)
            {
                FriendData itemData = uGrid.transform.GetChild(j).GetComponent<FriendData>();
                if (0 == string.Compare(itemData.getUserData().uid, m_listAddFriends[i].uid))
                {
                    itemData.Init(m_listAddFriends[i], true);
                    break;
                }
            }
        }

        uGrid.repositionNow = true;
        uiScrollView.UpdatePosition();
    }

    /// <summary>
    /// 刷新在线好友数量
    /// </summary>
    /// <param name="uiLabel"></param>
    public void RefreshOnLineNum(UILabel uiLabel)
    {
        if(null == uiLabel)
        {
            Debug.LogError("uiLabel is null !");
            return;
        }
        m_uiLabel = uiLabel;
        int nOnLineNum = 0;
        if (null != m_nativeFriendData && null != m_nativeFriendData.Friends)
        {
            for (int i = 0, max = m_nativeFriendData.Friends.Count; i < max; i++)
            {
                PlayerInfoInGame friend = m_nativeFriendData.Friends[i];
                // A friend counts as online when gameState is nonzero; 3 online of 10 shows
                // "(3/10" plus the localized text and ")". Without friend data the label is left
                // unchanged.
                if(null != friend && friend.gameState != 0)
                {
                    nOnLineNum++;
                }
            }
            uiLabel.text = "(" + nOnLineNum.ToString() + "/" + m_nativeFriendData.Friends.Count.ToString() + Utility.LocalString("110238") + ")";
        }
    }

    /// <summary>
    /// 关闭界面
    /// </summary>
    public void Close()
    {
        Debug.LogWarning("WindowID:" + m_nWindowID);
        // With no window open this does nothing.
        if (0 != m_nWindowID)
        {
            RemoveListener();
            ModuleManager.Instance.Close(m_nWindowID);
            // Resetting the window id to 0 lets the next RequestFriendList add the listener again
            // and reopen the window.
            UnInitLogicData();
        }
    }
}

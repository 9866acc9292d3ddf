/*
 * Hosts the recording window, where two tabs switch between a local and a remote recording view.
 * Both views are built from prefabs at start under parent, then shown or hidden rather than
 * recreated. The static current points to the live instance, so the two views can reach each other
 * through RefreshLocalVideo and RefreshRemoteVideo. Init runs from Start, EVENT_TabItem_Selected
 * toggles which content is visible, and UnInit and OnDestroy undo the hookups.
 */
using UnityEngine;
using System.Collections.Generic;

public class NewGameRecordMainView : UIModule
{
	/// <summary>
	/// Set in Init and cleared in OnDestroy. The child views reach this window through it.
	/// </summary>
	public static NewGameRecordMainView current { get; private set; }
	#region ui property
	public CommonSubTabItem[] tabs;
	private int startDepth;
	public GameObject parent;

	public UIEventListener closeListener;

    public UIButton closeButton;

	/// <summary>
	/// These are the tab aliases and also the mTabContentDict keys. They must match for tab
	/// switching to find its content.
	/// </summary>
	private const string RecordLocal = "LocalRecord", RecordRemote = "RemoteRecord";
	#endregion

	#region View加载接口
	private readonly string m_strPrefabLocalPath = "Prefabs/UI/New/Lobby/GameRecord/NewGameLocalRecordingView";
	private readonly string m_strPrefabRemotePath = "Prefabs/UI/New/Lobby/GameRecord/NewGameRemoteRecordingView";

	#endregion

	#region 内部成员
	private int m_nTabAryLength;
	private Dictionary<string, GameObject> mTabContentDict = new Dictionary<string, GameObject>();
	#endregion

	void Start()
	{
		Init();
	}

	#region 内部方法
	/// <summary>win7下面访问空对象报错，所以添加判断语句</summary>
	void Init()
	{
		// Without a parent nothing is wired, current is not set and no content is built.
		if (null == parent)
		{
			Debug.LogError("parent is null !");
			return;
		}
		closeListener.onClick = Event_ButtonClose;
        EventDelegate.Add(closeButton.onClick, OnCloseButtonClicked);
		NewGameRecordMainView.current = this;
		UIPanel panel = parent.GetComponent<UIPanel>();
		if (panel != null)
		{
			startDepth = panel.depth;
		}
		// Fewer than two tabs stops here, with no content built. m_nTabAryLength stays 0, so tab
		// selection does nothing.
		if (tabs.Length < 2)
		{
			return;
		}
		//------------------------------ Set Title and Event ------------------------------//
		m_nTabAryLength = tabs.Length;

		tabs[0].SetText(Utility.LocalString("110407"));
		tabs[0].DONT_USE_SetTabAlias(RecordLocal);//local
		tabs[0].onTabItemSelected = EVENT_TabItem_Selected;
		tabs[0].DONT_USE_SetStatus(TabItem.TabItemStatus.Selected);

		tabs[1].SetText(Utility.LocalString("110406"));
		tabs[1].DONT_USE_SetTabAlias(RecordRemote);//NET
		tabs[1].DONT_USE_SetStatus(TabItem.TabItemStatus.Normal);
		tabs[1].onTabItemSelected = EVENT_TabItem_Selected;
		// Init Content
		InitContents(RecordLocal);
		InitContents(RecordRemote);
        
        // Tab Item Selected
        EVENT_TabItem_Selected(tabs[0]);
	}

	/// <summary>加载对应atlas的prefab资源,并添至mTabContentDict</summary>
	private void InitContents(string atlas)
	{
		// An unknown name leaves go null, so nothing is added. A repeated name would make
		// Dictionary.Add throw.
		GameObject go = null;
		switch (atlas)
		{
			case RecordLocal:
                {
                    GameObject prefab = Resources.Load(m_strPrefabLocalPath) as GameObject;
                    GameObject new_go = Utility.AddChild(parent, prefab);
                    new_go.SetActive(false);
                    go = new_go;
                }
				break;
			case RecordRemote:
				{
                    GameObject prefab = Resources.Load(m_strPrefabRemotePath) as GameObject;
                    GameObject new_go = Utility.AddChild(parent, prefab);
                    new_go.SetActive(false);
                    go = new_go;
				}
				break;
		}
		if (null != go)
		{
			Utility.SortPanels(go, startDepth);//调整UIPanel层级,使之前后关系正确
			mTabContentDict.Add(atlas, go);
		}
	}

	/// <summary>更改当前选项tab状态</summary>
	private void EVENT_TabItem_Selected(TabItem tabItem)
	{
		// Walks all tabs: the chosen one is marked Selected and its content shown, and every other
		// tab is set Normal and hidden. Each tab's alias must be a key in mTabContentDict, or the
		// indexer throws.
		if (null == tabItem)
		{
			return;
		}
		for (int i = 0; i < m_nTabAryLength; i++)
		{
			if (tabs[i] == tabItem)
			{
				if (tabs[i].status == TabItem.TabItemStatus.Selected)//如果已选中，则显示
				{
                    mTabContentDict[tabs[i].tabAlias].gameObject.SetActive(true);
				}
				else//未选中时，更改tab状态
				{
					tabs[i].DONT_USE_SetStatus(TabItem.TabItemStatus.Selected);
                    mTabContentDict[tabs[i].tabAlias].gameObject.SetActive(true);
				}
			}
			else
			{
				tabs[i].DONT_USE_SetStatus(TabItem.TabItemStatus.Normal);
				mTabContentDict[tabs[i].tabAlias].gameObject.SetActive(false);
			}
		}
	}

	public void RefreshLocalVideo(string removedGameId)
	{
		// Forwards to the local view's Refresh and does nothing if the content or its component is
		// missing. A null id rebuilds the list; an id removes one cell.
		if (mTabContentDict.ContainsKey(RecordLocal))
		{
			GameObject go = mTabContentDict[RecordLocal];
			if (go != null)
			{
				NewGameLocalRecordingView view = go.GetComponent<NewGameLocalRecordingView>();
				if (view != null)
				{
					view.Refresh(removedGameId);
				}
			}
		}
	}

	public void RefreshRemoteVideo(string removedGameId)
	{
		// Same lookup for the remote view, whose Refresh updates that game's cell status.
		if (mTabContentDict.ContainsKey(RecordRemote))
		{
			GameObject go = mTabContentDict[RecordRemote];
			if (go != null)
			{
				NewGameRemoteRecordingView view = go.GetComponent<NewGameRemoteRecordingView>();
				if (view != null)
				{
					view.Refresh(removedGameId);
				}
			}
		}
	}
	#endregion


	#region 事件响应

	void Event_ButtonClose(GameObject go)
	{
        ProxyNewRecordModule.Close();
	}

    private void OnCloseButtonClicked()
    {
        // The button path reuses the listener handler; the GameObject argument is not read there.
        Event_ButtonClose(null);
    }
	#endregion

	#region 模块的关闭与销毁

	private void UnInit()
	{
		// Unhooks the close handlers added in Init, so the button and listener no longer call into
		// this window.
		if (mTabContentDict != null)
		{
			mTabContentDict.Clear();
		}
		closeListener.onClick = null;
        EventDelegate.Remove(closeButton.onClick, OnCloseButtonClicked);
	}

	private void OnClose()
	{
		UnInit();
	}

	#endregion

    void OnDestroy() {
        current = null;
    }
}

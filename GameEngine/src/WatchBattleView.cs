/*
 * Friend list panel whose Start checks its UI references, clears the grid, sets its sort and hooks
 * the close button. A coroutine then loads any uncached icon textures before asking
 * ProxyWatchBattleView to fill the grid. Update asks the proxy for the friend list about every
 * three seconds. Closing unhooks the button, clears the grid and title, and tells the proxy to
 * close.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class WatchBattleView : UIModule
{
	public UIScrollView m_uiScrollView = null;
	public UIGrid m_uiGrid				= null;
	public UIButton m_btnClose			= null;
	public UILabel m_uiTitleLabel		= null;

	/// <summary>
	/// Seconds since the last friend list request; reset on init, after each request and on close.
	/// </summary>
	private float m_fElapsedTimes		= 0.0f;

	private void Start()
	{
		InitUI();
	}
	
	protected override void OnHandleInit()
	{

	}

	protected override void OnHandleRefresh()
	{

	}

	private void InitUI()
	{
		m_fElapsedTimes = 0.0f;

		// Each missing reference logs an error and stops the rest of init, so the close hook and
		// resource loading are skipped.
		if (null == m_uiScrollView)
		{
			Debug.LogError("m_uiScrollView is null !");
			return;
		}
		if (null == m_uiGrid)
		{
			Debug.LogError("m_uiGrid is null !");
			return;
		}

		m_uiGrid.ClearAllChild();
		m_uiGrid.onCustomSort = SortByName;

		if (null == m_uiTitleLabel)
		{
			Debug.LogError("m_uiTitleLabel is null !");
			return;
		}

		if (null == m_btnClose)
		{
			Debug.LogError("m_btnClose is null !");
			return;
		}
		EventDelegate.Add(m_btnClose.onClick, OnClose);

		// Icons load asynchronously, but the online count is refreshed at once, not after loading.
		StartCoroutine(InitResource());
		ProxyWatchBattleView.GetInstance.RefreshOnLineNum(m_uiTitleLabel);		
	}
	

	IEnumerator InitResource()
	{
		List<IconConfig> iconList = Game.assetsComponent.iconList;
		// default of a list type is null, so this is a null check.
		if (default(List<IconConfig>) == iconList)
		{
			Debug.LogError("iconList is null !");
			yield break;
		}	
		
		int nCount = iconList.Count;
		for (int i = 0; i < nCount; ++i)
		{
			// Loads textures one at a time, waiting on each and skipping those already cached.
			if (!Game.autoTextureComponent.Contains(iconList[i].image))
			{
				yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(iconList[i].image));
			}
		}
		// Runs only after every icon texture is loaded.
		ProxyWatchBattleView.GetInstance.InitItemData(m_uiGrid, m_uiScrollView);
	}

	/// <summary>
	/// Orders grid children by gameState only: equal states give 0, and a first child not InGame
	/// gives -1, so non-playing friends come before playing ones. A first child without FriendData
	/// gives 1.
	/// </summary>
	public int SortByName(Transform a, Transform b)
	{
		FriendData child1 = a.GetComponent<FriendData>();
		FriendData child2 = b.GetComponent<FriendData>();

		if (child1 != null)
		{
			if (child2.getUserData().gameState == child1.getUserData().gameState)
			{
				return 0;
			}
			else if (child1.getUserData().gameState != (int)GameState.InGame)
			{
				return -1;
			}
		}
		return 1;
	}
	private void UnInitUI()
	{
		// Removes the handler added in InitUI.
		EventDelegate.Remove(m_btnClose.onClick, OnClose);
		m_uiGrid.ClearAllChild();
		m_uiTitleLabel.text = string.Empty;

		m_fElapsedTimes = 0.0f;
	}
	private void OnClose()
	{
		UnInitUI();
		ProxyWatchBattleView.GetInstance.Close();
		Debug.LogWarning("close");
	}

	private void Update()
	{
		// E.g. at about 0.0167 s per frame, the timer passes 3.0 after about 180 frames; the
		// requesting frame adds no time, so the interval runs slightly over three seconds.
		if (m_fElapsedTimes > 3.0f)
		{
			Debug.LogWarning("Request Friend List");
			m_fElapsedTimes = 0.0f;
			ProxyWatchBattleView.GetInstance.RequestFriendList();
		}
		else
		{
			m_fElapsedTimes +=Time.deltaTime;
		}
	}
}

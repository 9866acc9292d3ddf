/*
 * Drives the lobby screen: it fills the player info labels, up to six weekly free hero icons, an
 * auto-scrolling ad banner gallery and the match status panel, and sends button clicks to dialogs
 * or lobby requests. Push message listeners live from OnHandleInit to OnHandleDestroy, and button
 * delegates from OnEnable to OnDisable. OnHandleAssetsLoadBeforeRefresh loads and retains the
 * textures the lobby shows, keeping each reference in mTextureRefList. OnHandleRefresh then builds
 * the views, and OnHandleReset stops the ad timer, releases those references and closes child
 * modules. The fields mAdList, mCurrentADIndex, mADTimer and isMatching carry state between these
 * steps and the timer and drag callbacks.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using com.galralor;

/// <summary>
/// Screen controller whose lifecycle hooks are overrides of UIViewController; every handler below
/// runs on the Unity main thread through UI or tween callbacks.
/// </summary>
public class LobbyViewController : UIViewController {

	/**
	 * 用户名文本对象
	 */
	public UILabel playerNameLbl;

	/**
	 * 用户经验滑动对象
	 */
	public UISliderSprite playerExpSprite;

	/**
	 * 用户经验文本对象
	 */
	public UILabel playerExpLbl;

	/**
	 * 用户成长值
	 */
	public UILabel playerGoldLbl;

	/**
	 * 用户优惠券值
	 */
	public UILabel playerCouponLbl;

	/**
	 * 用户等级
	 */
	public UILabel playerLevel;

	/**
	 * 设置按钮
	 */
	public UIButton settingButton;

	/**
	 * 商店按钮
	 */
	public UIButton shopButton;

	/**
	 * 消息按钮
	 */
	public UIButton messageButton;

	/**
	 * 朋友按钮
	 */
	public UIButton friendButton;

	/**
	 * 回朔按钮
	 */
	public UIButton recordButton;

	/**
	 *  召唤师按钮
	 */
	public UIButton summonerButton;

	/**
	 * 开始按钮
	 */
	public UIButton startButton;

	/********************** second level model ******************/

	/**
	 * 联网等级
	 */
	public UIButton levelButton;

	/**
	 * 匹配提示图层对象
	 */
	public GameObject matchStatusObject;

	/**
	 * 联网匹配图层
	 */
	public GameObject manmanchineObject;

	/**
	 * 离线匹配
	 */
	public UIButton manmanchineButton;


	/**
	 * 匹配的区域背景
	 */
	public UISprite matchBgObject;

	/**
	 * 匹配时间
	 */
	public UILabel estimateValueLbl;

	/**
	 * 匹配流逝的时间
	 */
	public UILabel passedValueLbl;

	/**
	 * 取消匹配的按钮
	 */
	public UIButton cancelMatchButton;

	/// <summary>
	/// Its click delegate is set on refresh and nulled on reset; it is shown only while matching at
	/// a player Type of 1.
	/// </summary>
	public LobbyOfflineMatchCell offlineMatchCell;

	/// <summary>
	/// LoadFreeHeroes writes and clears slots 0 to 5, so this array needs at least six entries.
	/// </summary>
	public HeroIconClickItem[] freeHeroes;

	// player header img
	public UITexture headerTexture;

	// AD
	public UIScrollView ADScrollView;
	public UICenterOnChild ADCenterOnChild;
	public UIGrid ADGridParent;
	public PageGroup ADPageGroupMgr;
	/// <summary>
	/// Zero-based index into mAdList of the centered banner, with -1 meaning none; PageInfo.page is
	/// one-based, so page 1 is index 0.
	/// </summary>
	private int mCurrentADIndex = -1;
	/// <summary>
	/// Built once by the first LoadAD and reused afterwards, holding one AdItem object per gallery
	/// entry.
	/// </summary>
	private List<GameObject> mAdList;
	/// <summary>
	/// Null whenever auto play is off; StartADTimer only creates a timer when this is null, so at
	/// most one runs.
	/// </summary>
	private LTDescr mADTimer;

	// matching
	private bool isMatching;

	// reference counter
	private List<Texture> mTextureRefList = new List<Texture> ();

	// summoner icon image string key
	private string mSummonerHeadImageKey;

	/// <summary>
	/// These push listeners are removed only in OnHandleDestroy, so they stay active across reset
	/// and refresh cycles.
	/// </summary>
	protected override void OnHandleInit() {
		// register push message listeners
		base.OnHandleInit();
		PushMessageSystemHandler.addListener("cd_msg_list_show", OnMsgListShow);
		PushMessageSystemHandler.addListener("cd_lobby_tips_show", OnLobbyTipsShow);
	}

	/// <summary>
	/// Coroutine that, for each texture the lobby needs, loads it if not yet cached, waits for the
	/// load, then retains it. Every Retain result goes into mTextureRefList so UnloadRefList can
	/// release the same number of references on reset.
	/// </summary>
	protected override IEnumerator OnHandleAssetsLoadBeforeRefresh(MonoBehaviour behaviour) {
		// clear old reference
		mTextureRefList.Clear ();
		// check and close other UI
		EnsureDialogClosed();
		// weekly free heroes
		List<string> weekFreeHeroes = PlayerModel.Instance.FreeHeroes;
		// A null or empty free hero list skips this section entirely.
		if (weekFreeHeroes != null && weekFreeHeroes.Count > 0) {
			int totalCount = weekFreeHeroes.Count;
			for (int i = 0; i < totalCount; i ++) {
				HeroInfoConfig config = Game.assetsComponent.getHeroInfoConfigForID (weekFreeHeroes [i]);
				// Hero ids with no config are skipped, so no texture is retained for them.
				if (config == null) {
					continue;
				}
				// The Contains check avoids reloading a texture that is already cached; the Retain
				// below runs either way.
				if (!Game.autoTextureComponent.Contains(config.iconSmall)) {
					yield return behaviour.StartCoroutine(Game.autoTextureComponent.LoadTexture(config.iconSmall));
				}
				// reference since we use them
				mTextureRefList.Add (Game.autoTextureComponent.Retain (config.iconSmall));
			}
		}

		// home AD gallery banners
		List<GalleryInfo> homeList = Game.assetsComponent.homeGalleryInfoList;
		if (homeList != null && homeList.Count > 0) {
			string key;
			for (int i = 0, imax = homeList.Count; i < imax; i ++) {
				GalleryInfo curInfo = homeList[i];
				key = curInfo.pic;
				if (!string.IsNullOrEmpty(curInfo.pic) && !Game.autoTextureComponent.Contains(key)) {
					yield return behaviour.StartCoroutine(Game.autoTextureComponent.LoadTexture(key));
				}
				// reference since we use them
				mTextureRefList.Add (Game.autoTextureComponent.Retain (key));
			}
		}

		// summoner icon head image
		PlayerInfo info = PlayerModel.Instance.playerData;
		int resultIndex = -1;
		// Icon is parsed as an index into iconList; on success the key is remembered so
		// LoadSummonerHeadImage does not look it up again.
		if (int.TryParse (info.Icon, out resultIndex)) {
			string imageKey = Game.assetsComponent.iconList[resultIndex].image;
			if (!Game.autoTextureComponent.Contains(imageKey)) {
				yield return behaviour.StartCoroutine(Game.autoTextureComponent.LoadTexture(imageKey));
			}
			mTextureRefList.Add (Game.autoTextureComponent.Retain (imageKey));
			mSummonerHeadImageKey = imageKey;
		}
	}

	/// <summary>
	/// Refresh runs first because it sets the phase, registers the user data listener and fills the
	/// labels before the images and gallery are built.
	/// </summary>
	protected override void OnHandleRefresh() {
		// refresh data, for instance settings
		Refresh();
		// summoner head image
		StartCoroutine (LoadSummonerHeadImage ());
		// AD gallery
		LoadAD ();
		// Free heroes
		LoadFreeHeroes();

		// offline match
		offlineMatchCell.onClick = OnOfflineMatchClick;
		// Init runs before SetToValid, after the click delegate is attached.
		offlineMatchCell.Init ();
		offlineMatchCell.SetToValid ();

		// The flag is consumed here, so the reconnect dialog opens once per request.
		if (Constant.isNeedReconnect) {
			// try to check reconnection
			Constant.isNeedReconnect = false;
			ProxyConfirmReconnectDialog.Open();
		}
	}

	/// <summary>
	/// Closes the game end and result modules so they do not stay open over the lobby.
	/// </summary>
	private void EnsureDialogClosed() {
		ProxyGameEndModule.Close ();
		ProxyGameResultModule.Close ();
	}

	private void Refresh() {
		// ensure dialog closed
		ProxyConfirmReconnectDialog.Close ();

		Constant.SetCurrentPhase ("LOBBY");
		// Added on every refresh and removed in OnHandleReset, which keeps the registration paired
		// with one refresh.
		NativeResponseHandler.addListener("Refresh_User_Data", OnRefreshUserDataResponse);
		RefreshPlayerInfo();
		RefreshMatchAndPlayVisibleStatus();
		LaunchMatchTimerIfMatching();
		ProxyFloatingMessageModule.Show();
		
		if (Constant.isNeedAnnouncement) {
			// announcement request consumed
			Constant.isNeedAnnouncement = false;
		}
		
		// A room and table id other than -1 mean a robot match is in progress, so its module is
		// reopened unless a window for it already exists.
		if(ManMaichne.roomID != -1 && ManMaichne.tableID != -1 && !ProxyManMachineModule.WindowsIsHad())
		{
			// in mannachine room
			ProxyManMachineModule.Open();
		}
	}

	/// <summary>
	/// Falls back to parsing Icon when the asset step did not set the key. The Retain here is a
	/// separate reference held by headerTexture, released through ReleaseUITexture on reset rather
	/// than through mTextureRefList.
	/// </summary>
	private IEnumerator LoadSummonerHeadImage() {
		if (mSummonerHeadImageKey == null) {
			mSummonerHeadImageKey = Game.assetsComponent.iconList [int.Parse (PlayerModel.Instance.playerData.Icon)].image;
		}
		if (!Game.autoTextureComponent.Contains (mSummonerHeadImageKey)) {
			yield return Game.autoTextureComponent.LoadTexture (mSummonerHeadImageKey);
		}
		headerTexture.mainTexture = Game.autoTextureComponent.Retain (mSummonerHeadImageKey);
	}

	/// <summary>
	/// Releases each stored texture once, matching one-for-one the Retain calls made during asset
	/// loading.
	/// </summary>
	private void UnloadRefList() {
		if (mTextureRefList != null && mTextureRefList.Count > 0) {
			// NOTE don't use imax after Release all references
			for (int i = 0, imax = mTextureRefList.Count; i < imax; i ++) {
				AutoTextureManager.ReleaseTexture (mTextureRefList[i]);
			}
			mTextureRefList.Clear ();
		}
	}

	/// <summary>
	/// The ad timer stops before the ad items are cleared so a pending tick cannot center a cleared
	/// item.
	/// </summary>
	protected override void OnHandleReset() {
		StopADTimer ();
		// release reference for textures
		UnloadRefList ();
		// Unsubscribes from match time updates; the status refresh inside then reads isMatching
		// again from RoomModel.
		ResetMatchTimerIfMatching();
		NativeResponseHandler.removeListener("Refresh_User_Data", OnRefreshUserDataResponse);
		ProxyFloatingMessageModule.Hide();
		ProxyFloatingMessageModule.Close();
		// notify coupon package
		CouponPackageModel.Instance.LeaveLobby();
		ProxyAnnouncementModule.Close();
		ProxyShopModule.Close();
		ProxyFriendModule.Close();
		ProxySettingDialog.Close();
		ProxyGameModeSelectDialog.Close();
		for (int i = 0, imax = freeHeroes.Length; i < imax; i ++) {
			freeHeroes[i].Clear();
		}
		// AD gallery
		for (int i = 0, imax = mAdList.Count; i < imax; i ++) {
			mAdList[i].GetComponent<AdItem>().Clear();
		}
		// Cleared so the next LoadAD sets the index afresh.
		mCurrentADIndex = -1;
		// Drops the header reference taken in LoadSummonerHeadImage before the texture is
		// detached.
		AutoTextureManager.ReleaseUITexture (headerTexture);
		headerTexture.mainTexture = null;

		// offline match
		offlineMatchCell.onClick = null;
	}

	protected override void OnHandleDestroy () {
		base.OnHandleDestroy ();
		PushMessageSystemHandler.removeListener("cd_msg_list_show", OnMsgListShow);
		PushMessageSystemHandler.removeListener("cd_lobby_tips_show", OnLobbyTipsShow);
	}

	/// <summary>
	/// Only the first six ids are examined, and ids without a config leave a gap that is not filled
	/// from later ids. For example, with six ids where the third is unknown, five slots are filled
	/// and slot 5 is cleared.
	/// </summary>
	private void LoadFreeHeroes() {
		List<string> allHeros = PlayerModel.Instance.FreeHeroes;
		if (allHeros != null && allHeros.Count > 0) {
			int validAmount = Mathf.Min(allHeros.Count, 6);
			int runIdx = 0;
			for (int i = 0; i < validAmount; i ++) {
				HeroInfoConfig config = Game.assetsComponent.getHeroInfoConfigForID(allHeros[i]);
				if (null == config) {
					continue;
				}
				// Each accepted hero is written to the log at error level.
				GenexLogger.LogError("=====[[ valid name : " + allHeros[i] + ", index : " + i + " ]]=====");

				HeroIconClickItem item = freeHeroes[runIdx];
				item.InitView(allHeros[i]);
				item.onClickItem = OnFreeHeroClicked;
				// A collider is added so the icon receives clicks.
				NGUITools.AddWidgetCollider (item.gameObject);
				++ runIdx;

				if (runIdx >= 6) {
					// index out of range, break out
					break;
				}
			}

			// Clears the slots left over after filling; when the hero list is null or empty this
			// loop does not run.
			for (int i = runIdx; i < 6; i ++) {
				// clear avoid avaiable hero list not fullfile exactly six heroes
				freeHeroes[i].Clear();
			}
		}
	}

	/// <summary>
	/// Scans every ShopItemConfig for a type 1 entry whose name equals the hero id and takes the
	/// first match; an id of 0 means none was found and nothing opens.
	/// </summary>
	private void OnFreeHeroClicked(string heroId) {
		int shopId = 0;
		var dict = DataCache.GetJsonAssetDict<ShopItemConfig>();
		foreach (var kv in dict)
		{
			ShopItemConfig config = kv.Value;
			if (config != null && config.type == 1 && string.Equals(heroId, config.name)) {
				shopId = config.id;
				break;
			}
		}

		if (shopId != 0) {
			ProxyBuyViewModule.Open(shopId);
		}
	}

	/// <summary>
	/// The first call creates one ad item per gallery entry from the prefab. Later calls only
	/// update the existing items, indexing mAdList by the current gallery count, so the gallery
	/// must not grow after the first call.
	/// </summary>
	private void LoadAD() {
		List<GalleryInfo> galleryList = Game.assetsComponent.homeGalleryInfoList;
		if (mAdList == null) {
			mAdList = new List<GameObject>(galleryList.Count);
			// page group indicator
			ADPageGroupMgr.Init (galleryList.Count);
			// AD load up
			GameObject itemObject = Resources.Load ("UI/Lobby/LobbyAD/AdItem", typeof(GameObject)) as GameObject;
			for (int i = 0, imax = galleryList.Count; i < imax; i ++) {
				GameObject itemChild = Utility.AddChild(ADGridParent.gameObject, itemObject, 0f, 0f, 0f);
				// Zero-padded names sort in page order as strings, for example item 3 becomes
				// "0000000003".
				itemChild.name = (i + 1).ToString().PadLeft(10, '0');
				// page indication
				itemChild.AddComponent<PageInfo>().page = (i + 1);
				// Collider need for UICenterOnChild
				BoxCollider collider = itemChild.GetComponent<BoxCollider>();
				if (collider == null) {
					collider = itemChild.AddComponent<UnityEngine.BoxCollider>();
				}
				collider.center = Vector3.zero;
				// Fixed collider size for each banner, centered on the item.
				collider.size = new Vector3(984, 568, 0);
				itemChild.AddComponent<UIDragScrollView>();
				// add to list
				mAdList.Add (itemChild);

				// item update and set click delegate
				AdItem adItem = itemChild.GetComponent<AdItem>();
				adItem.UpdateView(galleryList[i]);
				adItem.onAdSelect = OnADSelect;
			}
		} else {
			// update refresh AD gallery
			for (int i = 0, imax = galleryList.Count; i < imax; i ++) {
				GameObject itemChild = mAdList[i];
				AdItem adItem = itemChild.GetComponent<AdItem>();
				adItem.UpdateView(galleryList[i]);
				adItem.onAdSelect = OnADSelect;
			}
		}
		// Converts the one-based page returned by SetCurrentPage into the zero-based index, so a
		// return of 1 gives 0.
		mCurrentADIndex = ADPageGroupMgr.SetCurrentPage (1) - 1;
		ADPageGroupMgr.UpdateGrid ();
		ADCenterOnChild.Recenter ();
		// After each centering, OnDragADFinish syncs the page indicator and index.
		ADCenterOnChild.onFinished = OnDragADFinish;
		// auto play
		StartADTimer ();
	}

	/// <summary>
	/// Dispatches on info.type, and unknown types do nothing. For NEW_HERO the property must parse
	/// as a shop id, otherwise nothing opens; for VIDEO the property is opened as a URL.
	/// </summary>
	private void OnADSelect(GalleryInfo info) {
		if (info == null) {
			return;
		}

		switch (info.type) {
			case "PROMOTIONS":// 打开公告
				ProxyAnnouncementModule.Open(null);
				break;
			case "NEW_HERO":// 打开新英雄，如卡特琳娜・莱恩
				int heroShopId = 0;
				if (int.TryParse(info.property, out heroShopId)) {
					ProxyBuyViewModule.Open(heroShopId);
				}
				break;
			case "VIDEO":// 打开优酷网页
				Application.OpenURL(info.property);
				break;
			case "LOCAL_VIDEO":
				// local video
				Constant.isLocalVideo = true;
				ProxyTutorialVideoDialog.Open(null);
				break;
		}
	}

	private void StartADTimer() {
		if (mADTimer == null) {
			// LeanTween delayed call of 5 seconds, looped with setLoopClamp so it fires again
			// every five seconds until cancelled.
			mADTimer = LeanTween.delayedCall (5, OnADTimerUpdate).setLoopClamp();
		}
	}

	private void StopADTimer() {
		if (mADTimer != null) {
			mADTimer.cancel ();
			mADTimer = null;
		}
	}

	private void OnADTimerUpdate() {
		// A press or drag stops auto play; OnDragADFinish restarts it once the drag settles.
		if (ADScrollView.isPressed || ADScrollView.isDragging) {
			StopADTimer();
			return;
		}

		if (mAdList == null || mAdList.Count == 0) {
			return;
		}

		// Wraps to the first banner: with three ads, index 2 moves to 0. The index itself is not
		// changed here; OnDragADFinish sets it from the centered object.
		int nextIndex = mCurrentADIndex + 1;
		if (nextIndex >= mAdList.Count) {
			nextIndex = 0;
		}
		// auto play
		ADCenterOnChild.CenterOn(mAdList[nextIndex].transform);
	}

	/// <summary>
	/// Reads the page from the centered object's PageInfo, updates the indicator and index, then
	/// restarts the timer, which does nothing if it is already running.
	/// </summary>
	private void OnDragADFinish() {
		// drag up ended
		GameObject obj = ADCenterOnChild.centeredObject;
		if(obj != null) {
			PageInfo pageInfo = obj.GetComponent<PageInfo>();
			if(pageInfo != null) {
				ADPageGroupMgr.SetCurrentPage (pageInfo.page);
				mCurrentADIndex = mAdList.IndexOf(obj);
				// restart timer
				StartADTimer();
			}
		}
	}

	private void CheckNewbieGuide() {
	}
	
	private void OnNewbieGuideFinished() {
		// notify coupon package
		CouponPackageModel.Instance.EnterLobby();
	}

	/**
	 * 刷新匹配/玩法的可见状态
	 */ 
	private void RefreshMatchAndPlayVisibleStatus() {
		// Picks one of three layouts: robot match shows only its panel; not matching shows the
		// start button; matching shows the status panel with the offline cell only for Type 1.
		isMatching = RoomModel.Instance.IsGameMatching;
		if (RoomModel.Instance.IsManmchine) {
			startButton.gameObject.SetActive(false);
			matchStatusObject.SetActive(false);
			manmanchineObject.SetActive(true);
		} else
		if (!isMatching) {
			startButton.gameObject.SetActive(true);
			matchStatusObject.SetActive(false);
			manmanchineObject.SetActive(false);
		} else {
			// novice match level
			bool isNoviceLevel = PlayerModel.Instance.playerData.Type == 1;
			offlineMatchCell.gameObject.SetActive(isNoviceLevel);
			if (isNoviceLevel) {
				// The Type 1 layout moves the background to y -49 and makes it 216 tall to fit the
				// offline cell; otherwise it sits at y -10 and is 138 tall.
				matchBgObject.cachedTransform.localPosition = new Vector3 (0, -49, 0);
				matchBgObject.height = 216;
			} else {
				matchBgObject.cachedTransform.localPosition = new Vector3 (0, -10, 0);
				matchBgObject.height = 138;
			}
			matchStatusObject.SetActive(true);
			startButton.gameObject.SetActive(false);
			manmanchineObject.SetActive(false);
		}
	}

	/**
	 * 启动匹配的计时器
	 */ 
	private void LaunchMatchTimerIfMatching() {
		// The estimate is in milliseconds and the passed time in seconds; both print minutes and
		// seconds as two digits each, for example 95000 ms gives "01:35".
		if (isMatching) {
			// estimate match wait time
			var ts = TimeSpan.FromMilliseconds((double)RoomModel.Instance.GameMatchWaitTime);
			estimateValueLbl.text = string.Format("{0:D2}:{1:D2}", ts.Minutes, ts.Seconds);
			// passed match wait time
			ts = TimeSpan.FromSeconds((double)RoomModel.Instance.PassedMatchTime);
			passedValueLbl.text = string.Format("{0:D2}:{1:D2}", ts.Minutes, ts.Seconds);

			// Removing before adding keeps exactly one subscription across repeated refreshes.
			RoomModel.Instance.onMatchPassedTimeChangedDelegate -= OnMatchPassedTimeChanged;
			RoomModel.Instance.onMatchPassedTimeChangedDelegate += OnMatchPassedTimeChanged;
		}
	}

	/**
	 * 重置匹配的计时器
	 */ 
	private void ResetMatchTimerIfMatching() {
		if (isMatching) {
			isMatching = false;
			RoomModel.Instance.onMatchPassedTimeChangedDelegate -= OnMatchPassedTimeChanged;
			RefreshMatchAndPlayVisibleStatus();
		}
	}

	private void OnMatchPassedTimeChanged() {
		// only update when we are in matching status
		if (isMatching) {
			// regen passed match wait time
			var ts = TimeSpan.FromSeconds((double)RoomModel.Instance.PassedMatchTime);
			passedValueLbl.text = string.Format("{0:D2}:{1:D2}", ts.Minutes, ts.Seconds);
		}
	}

	/**取消匹配按钮按下的监听回调*/
	private void OnCancelMatchButtonClicked() {
		// Only acts while matching: sets the next phase, asks to cancel, and shows a progress
		// dialog registered under the "EnterTeamPrepareRoom" window event.
		if (isMatching) {
			// request the cancelation of match
			Constant.SetNextPhase ("INROOM");
			LobbyRequestHandler.requestCancelMatch();
			int processId = ProxyCirclineProgressDialog.Open ("the match is canceled, back room");
			WindowEventManager.RegisterWindow ("EnterTeamPrepareRoom", processId);
		}
	}
	
	/// <summary>
	/// Only message id "210120" opens a prompt; other ids are ignored.
	/// </summary>
	private void OnMsgListShow(BaseMsg message) {
		if (message == null) {
			return;
		}
		switch (message.id) {
			case "210120":
				ProxyPromptDialog.Open(message.content, null);
				break;
		}
	}
	
	/// <summary>
	/// Only message id "210101" opens a prompt; other ids are ignored.
	/// </summary>
	private void OnLobbyTipsShow(BaseMsg message) {
		if (message == null) {
			return;
		}
		switch (message.id) {
			case "210101":
				ProxyPromptDialog.Open(message.content, null);
				break;
		}
	}

	/**
	 * 刷新用户数据的回调监听
	 */
	private void OnRefreshUserDataResponse(NativeMessage message) {
		// Re-renders the labels whenever the native side reports refreshed user data.
		RefreshPlayerInfo();
	}


	/**
	 * 刷新玩家信息
	 */
	private void RefreshPlayerInfo() {
		PlayerInfo info = PlayerModel.Instance.playerData;
		playerNameLbl.text = info.NickName;
		playerExpLbl.text = info.Exp.ToString();
		playerLevel.text = info.Level.ToString();
		// A zero NextLevelExp would divide by zero, so progress becomes 0; for example Exp 300
		// with NextLevelExp 1200 gives 0.25.
		if (info.NextLevelExp != 0) {
			playerExpSprite.progress = (float)info.Exp / info.NextLevelExp;
		} else {
			playerExpSprite.progress = 0;
		}
		playerGoldLbl.text = info.Gold.ToString();
		playerCouponLbl.text = info.Coupon.ToString();
	}

	/**
	 * 界面加载时的委托 
	 */
	void OnEnable() {
		// Each Add here has a matching Remove in OnDisable; keep the two lists in step so no
		// handler is left on a disabled view.
		EventDelegate.Add(settingButton.onClick, OnSettingButtonClicked);
		EventDelegate.Add(shopButton.onClick, OnShopButtonClicked);
		EventDelegate.Add(messageButton.onClick, OnMessageButtonClicked);
		EventDelegate.Add(friendButton.onClick, OnFriendButtonClicked);
		EventDelegate.Add(recordButton.onClick, OnRecordButtonClicked);
		EventDelegate.Add(summonerButton.onClick, OnSummonerButtonClicked);
		EventDelegate.Add(startButton.onClick, OnStartButtonClicked);
		EventDelegate.Add(cancelMatchButton.onClick, OnCancelMatchButtonClicked);

		EventDelegate.Add(levelButton.onClick, OnLevelManMaichine);
		EventDelegate.Add(manmanchineButton.onClick, OnJoinManMaichine);
	}

	/**
	 * release resources
	 */ 
	void OnDisable() {
		EventDelegate.Remove(settingButton.onClick, OnSettingButtonClicked);
		EventDelegate.Remove(shopButton.onClick, OnShopButtonClicked);
		EventDelegate.Remove(messageButton.onClick, OnMessageButtonClicked);
		EventDelegate.Remove(friendButton.onClick, OnFriendButtonClicked);
		EventDelegate.Remove(recordButton.onClick, OnRecordButtonClicked);
		EventDelegate.Remove(summonerButton.onClick, OnSummonerButtonClicked);
		EventDelegate.Remove(startButton.onClick, OnStartButtonClicked);
		EventDelegate.Remove(cancelMatchButton.onClick, OnCancelMatchButtonClicked);
		
		EventDelegate.Remove(levelButton.onClick, OnLevelManMaichine);
		EventDelegate.Remove(manmanchineButton.onClick, OnJoinManMaichine);
	}

	/**
	 * 设置按钮按下的监听回调
	 */
	private void OnSettingButtonClicked() {
		Game.audioComponent.playButtonClickSound();
		ProxySettingDialog.Open();
	}

	/**
	 * 商店按钮按下的监听回调
	 */
	private void OnShopButtonClicked() {
		Game.audioComponent.playButtonClickSound();
		ProxyShopModule.Open();
	}

	/**
	 * 消息按钮按下的监听回调
	 */
	private void OnMessageButtonClicked() {
		Game.audioComponent.playButtonClickSound();
		ProxyAnnouncementModule.Open(null);
	}

	/**
	 * 朋友按钮按下的监听回调
	 */
	private void OnFriendButtonClicked() {
		Game.audioComponent.playButtonClickSound();
		// The friend view flag and waiting dialog are set before the request goes out.
		UIFriendView.isClick = true;
		ProxyWaitingDialog.Open(Utility.LocalString("请您耐心等候网络数据."));
		// go to room phase
		Constant.SetNextPhase ("INROOM");
		// The next phase is set to "INROOM" before the friend list request is sent.
		LobbyRequestHandler.requestFriendList();
	}

	/**
	 * 回朔按钮按下的监听回调
	 */
	private void OnRecordButtonClicked() {
		Game.audioComponent.playButtonClickSound();
		ProxyLobbyViewModule.Open();
	}

	/**
	 * 召唤师按钮按下的监听回调
	 */
	private void OnSummonerButtonClicked() {
		Game.audioComponent.playButtonClickSound();
		ProxySummonerMainDialog.Open();
	}

	/**
	 * 开始按钮按下的监听回调
	 */
	private void OnStartButtonClicked() {
		Game.audioComponent.playButtonStartSound();
		// open game mode select dialog
		ProxyGameModeSelectDialog.Open(OnCreateCallback);
	}

	/**
	 * 游戏模式选择后的回调
	 */
	internal static void OnCreateCallback(string mapId, int playerSize, int gameMode) {
		// Static so the mode dialog can call it directly. Invalid sizes or an empty map id return
		// with no effect, and gameMode -1 opens the robot match instead. PlayerNum is half the
		// size, so 10 players gives 5.
		if (playerSize <= 0) {
			return;
		}
		if (string.IsNullOrEmpty(mapId)) {
			return;
		}
		if (gameMode == -1) {
			// play against robots
			ProxyManMachineModule.Open();
			return;
		}
		RoomModel.Instance.PlayerNum = playerSize / 2;
		ShowWaitDialog();
		Constant.SetNextPhase ("INROOM");
		LobbyRequestHandler.requestCreatePrepareRoom(mapId, playerSize, gameMode);
	}
	
	private void OnJoinManMaichine()
	{
		ProxyManMachineModule.Open();
	}

	/**
	 * 进入网络等级
	 */ 
	private void OnLevelManMaichine()
	{
		// Sends the current table id, then sets it to -1 so Refresh no longer reopens the robot
		// match module.
		LobbyRequestHandler.requestLevelRobotTable(ManMaichne.tableID);
		// clear table id
		ManMaichne.tableID = -1;
	}

	/**
	 * 显示等待对话框
	 */
	private static void ShowWaitDialog() {
		// Static because OnCreateCallback, which is static, calls it; the dialog is registered
		// under the same window event used when cancelling a match.
		int processId = ProxyCirclineProgressDialog.Open(Utility.LocalString("110205"));
		WindowEventManager.RegisterWindow ("EnterTeamPrepareRoom", processId);
	}

	/** 
	 * 离线匹配按钮被点击
	 */
	private void OnOfflineMatchClick(bool select) {
		// A selected cell starts an offline match and a deselected one cancels it.
		if (select) {
			// start offline match
			LobbyRequestHandler.requestCreateOfflineMatch();
		} else {
			// cancel offline match
			LobbyRequestHandler.requestCancelOfflineMatch();
		}
	}
}

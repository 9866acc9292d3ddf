/*
 * Runs the team-room screen where players ban heroes, pick a hero, then pick a skin, with summoner
 * skills, a talent, a countdown and room chat. OnHandleInit fills pools of hidden GameObjects
 * under itemPoolParent. OnHandleAssetsLoadBeforeRefresh loads and retains every texture the screen
 * needs. OnHandleRefresh rebuilds every view from RoomModel, and OnHandleReset releases the views
 * and textures. Clicks send requests through LobbyRequestHandler, and server pushes registered in
 * OnEnable update the matching player panel. The pools, allowSelf, isSkinSelecting and
 * currentSelectedItem are shared by all these paths, so refresh must run after the pools exist.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

using com.galralor;

/**
 * 组队战斗招募英雄界面
 */
public class TeamRoomBeginningController : UIViewController
{

	/// <summary>
	/// 所有事预先创建的物体的父物体
	/// </summary>
	public GameObject itemPoolParent;
	/// <summary>
	/// 所有已经参战的玩家的左阵营父物体
	/// </summary>
	public UIGrid leftCampParent;
	/// <summary>
	/// 所有已经参战的玩家的右阵营的父物体
	/// </summary>
	public UIGrid rightCampParent;

	/// <summary>
	/// 被禁止的英雄左边的grid
	/// </summary>
	public UIGrid banLeftCampGrid;
	/// <summary>
	/// 被禁止的英雄右边的grid
	/// </summary>
	public UIGrid banRightCampGrid;
	/// <summary>
	/// 被禁止的英雄左边的scrollarea
	/// </summary>
	public UIScrollView banLeftCampScrollView;
	/// <summary>
	/// 被禁止的英雄右边的scrollarea
	/// </summary>
	public UIScrollView banRightCampScrollView;

	/// <summary>
	/// 所有可以被选择的或禁止的英雄的父物体
	/// </summary>
	public UIGrid banOrSelHeroGrid;
	/// <summary>
	/// 禁止英雄按钮
	/// </summary>
	public UIButton banHeroButton;
	/// <summary>
	/// 选用英雄按钮
	/// </summary>
	public UIButton selectHeroButton;

	/// <summary>
	/// 战队招募阶段状态面板
	/// </summary>
	public TeamRoomTitleItem roomTitleItem;
	/// <summary>
	/// 召唤师技能1
	/// </summary>
	public SkillSelectCell skillCell1;
	/// <summary>
	/// Second summoner skill slot; UpdateSelectedSkills fills it from selectedSkills[2] and gives
	/// it cell index 1, which is sent back when its skill changes.
	/// </summary>
	public SkillSelectCell skillCell2;

	/// <summary>
	/// 天赋选择item
	/// </summary>
	public TalentSelectCell talentCell;
	/// <summary>
	/// Shown in place of talentCell when the own hero has no talent that FindTalent can resolve;
	/// the two objects are switched in opposite directions.
	/// </summary>
	public GameObject talentDisabledObject;

	/// <summary>
	/// 当前选择英雄阶段显示的内容组
	/// </summary>
	public GameObject selectOrBanHeroGroup;
	// 当前选择英雄皮肤的内容组
	public GameObject selectSkinGroup;
	// 当前选择英雄皮肤的父物体
	public UIGrid heroSkinGrid;

	/// <summary>
	/// 倒计时组
	/// </summary>
	public GameObject countdownGroup;
	/// <summary>
	/// 倒计时的进度条
	/// </summary>
	public UIProgressBar countdownSliderSprite;

	// 发送按钮
	public UIButton Send;
	/// <summary>
	/// onSendText sends this label's text, and only when it is not empty.
	/// </summary>
	public UILabel SendText;
	// 文本聊天列表区域
	public UITextList chatList;
	/// <summary>
	/// Cleared after each message is sent.
	/// </summary>
	public UIInput ChatInPut;

	/// <summary>
	/// Ban1 and Ban2 are shown only when teamRoomType is 1; Start hides them for any other value.
	/// </summary>
	public GameObject Ban1;
	public GameObject Ban2;
	#region private variables
	// 倒计时进度条是否可用
	private bool isCountdownSliderOpenning = false;
	// 当前玩家是否可以操作选择英雄
	private bool allowSelf = false;

	// 预先创建可能出现的hero panel物体的缓存
	private List<GameObject> heroPanelPoolList = new List<GameObject>(6);

	// 预先创建可能出现的hero head物体的缓存
	private List<GameObject> heroHeadItemPoolList = null;

	// 禁使英雄item放置的缓存
	private List<GameObject> heroBanItemPoolList = new List<GameObject>(6);


	// 当前点击的英雄头像缓存
	private HeroHeadItem currentSelectedItem = null;

	// 预先创建可能出现的hero skin物体的缓存
	private List<GameObject> heroSkinItemPoolList = new List<GameObject>(10);
	// 当前选择的英雄皮肤缓存
	private HeroSkinCell currentSelectedSkin = null;
	// 是否在皮肤选择阶段
	private bool isSkinSelecting = false;

	// 选英雄和皮肤阶段切换过场window
	private int progressWindowId = 0;
	// 技能选择等待window
	private int skillProgressWindowID = 0;

	// 所有英雄头像和皮肤预览图的引用
	private List<Texture> allHeroesTextureList;
	// 所有召唤师技能图标的引用
	private List<Texture> allUserSkillsTextureList;
	// 已选天赋图标的临时引用
	private Texture tempDefaultSkillRef;
	// 已选天赋的临时缓存
	private TalentConfig tempIndexedTalentConfig;

	#endregion
	#region private lifecycle callbacks

	/// <summary>
	/// Closes the man-machine module, plays the hero-select and room sounds, and shows the ban
	/// objects only for room type 1.
	/// </summary>
	void Start ()
	{
		ProxyManMachineModule.Close();
		Game.audioComponent.playSelectHeroSound();
		Game.audioComponent.playCreateRoom();
		if(RoomModel.Instance.teamRoomType!= 1){
			Ban1.SetActive(false);
			Ban2.SetActive(false);
		}else{
			Ban1.SetActive(true);
			Ban2.SetActive(true);	
		}
	}

	/// <summary>
	/// Every listener added here is removed in OnDisable with the same method, so the screen reacts
	/// to buttons, server pushes and chat only while it is enabled; lobby channel 4 carries the
	/// chat that onLobbyChat reads.
	/// </summary>
	void OnEnable ()
	{
		// 添加按钮监听
		EventDelegate.Add(banHeroButton.onClick, OnBanHeroButtonClicked);
		EventDelegate.Add(selectHeroButton.onClick, OnSelectHeroButtonClicked);
			EventDelegate.Add(Send.onClick, onSendText);

		// 添加native监听
		NativeResponseHandler.addListener("User_Hero_Ready", OnUserHeroReadyResponse);
		NativeResponseHandler.addListener("CMD_SelectHero", OnSelectHeroResponse);
		NativeResponseHandler.addListener("CMD_CD_Notice", OnCDNoticeResponse);
		NativeResponseHandler.addListener("Select_SumSkill", OnSelectSumSkillResponse);
		NativeResponseHandler.addListener("User_Select_Skin", OnSelectSkinResponse);
		NativeResponseHandler.addListener("Select_SumTalent", OnSelectTalentResponse);

		// 添加http请求监听
		LobbyResponseHandler.addListener(4, onLobbyChat);
	}
	/// <summary>
	/// Mirrors OnEnable step for step; a listener added there but not removed here would keep
	/// calling this object while it is disabled.
	/// </summary>
	void OnDisable ()
	{
		EventDelegate.Remove(banHeroButton.onClick, OnBanHeroButtonClicked);
		EventDelegate.Remove(selectHeroButton.onClick, OnSelectHeroButtonClicked);
			EventDelegate.Remove(Send.onClick, onSendText);
		NativeResponseHandler.removeListener("User_Hero_Ready", OnUserHeroReadyResponse);
		NativeResponseHandler.removeListener("CMD_SelectHero", OnSelectHeroResponse);
		NativeResponseHandler.removeListener("CMD_CD_Notice", OnCDNoticeResponse);
		NativeResponseHandler.removeListener("Select_SumSkill", OnSelectSumSkillResponse);
		NativeResponseHandler.removeListener("User_Select_Skin", OnSelectSkinResponse);
		NativeResponseHandler.removeListener("Select_SumTalent", OnSelectTalentResponse);
		LobbyResponseHandler.removeListener(4, onLobbyChat);
	}

	/// <summary>
	/// Opens the talent picker and sends a talent request only when the picker returns a named
	/// talent that differs from the cell's current one. The cell itself is not changed here;
	/// OnSelectTalentResponse updates it once the server confirms.
	/// </summary>
	void OnTalentButtonClicked ( TalentSelectCell curCell )
	{
		// Stays null when the cell has no named talent, so the picker is opened without a current
		// name.
		string indexedTalent = null;
		if ( curCell != null && curCell.talentConfig != null && !string.IsNullOrEmpty(talentCell.talentConfig.name) )
		{
			indexedTalent = curCell.talentConfig.name;
		}
		
		ProxyTalentSelectModule.Open(indexedTalent, (TalentConfig obj) =>
        {
			GenexLogger.Log("** 1 - " + obj.name );
            if ( obj == null || string.IsNullOrEmpty(obj.name) )
			{
				return;
			}

			GenexLogger.Log("** 2 - " + obj.name );

			// Picking the talent the cell already shows sends nothing.
			if ( curCell.talentConfig != null && string.Equals(curCell.talentConfig.name, obj.name) )
			{
				return;
			}
			GenexLogger.Log("** 3 - " + obj.name );

			// Only the request is sent; talentCell changes later, when the Select_SumTalent push
			// arrives.
			LobbyRequestHandler.requestSelectSumTalent(obj.name);

			GenexLogger.Log("** 4 - " + obj.name );
        });
	}
	#endregion

	#region Protected override lifecycle callbacks
	/// <summary>
	/// Builds the pools before any refresh: 6 player panels, one head per entry in allHeroes, 6 ban
	/// heads and 5 skin cells. It also wires the talent cell click and caches the room's map.
	/// </summary>
	protected override void OnHandleInit()
	{
		PrecreateHeroPanelItem(6);
		PrecreateHeroHeadItem();
		PrecreateBanHeroItem(6);
		PrecreateHeroItem();
		talentCell.onCellClick = OnTalentButtonClicked;
		GenexLogger.Log("************ map id = " + RoomModel.Instance.getRoomInfo().mapID + " ************");
		// Caching map
		Game.assetsComponent.cacheComponent.doCahceRoom(RoomModel.Instance.getRoomInfo().mapID);
	}

	/// <summary>
	/// Coroutine that first releases everything held from an earlier load, so repeated loads don't
	/// stack references. It then loads any missing textures and retains each one: hero icon, hero
	/// skin preview, each skin's preview, each summoner skill's click icon, and the own hero's
	/// talent icon. Each retained texture goes into a list that UnloadAllAssets walks to release
	/// it.
	/// </summary>
	protected override IEnumerator OnHandleAssetsLoadBeforeRefresh(MonoBehaviour behaviour)
	{
		// 销毁其他内容
		UnloadAllAssets();

		List<string> allHeroes = Game.assetsComponent.getApiComponent().allHeroes;
		if (allHeroes != null && allHeroes.Count > 0)
		{
			// Capacity is a first guess of three textures per hero (icon, preview, one skin); the
			// list grows when a hero has more skins.
			allHeroesTextureList = new List<Texture>(allHeroes.Count * 3);
			for (int i = 0, imax = allHeroes.Count; i < imax; i++)
			{
				string curKey = allHeroes[i];

				HeroInfoConfig config = Game.assetsComponent.getHeroInfoConfigForID(curKey);
				if (config == null)
				{
					continue;
				}

				// 加载英雄头像和皮肤预览图
				// 缓存
				if (!Game.autoTextureComponent.Contains(config.iconSmall))
				{
					// Waits for the load coroutine to finish, so the Retain below finds the
					// texture in the cache.
					yield return behaviour.StartCoroutine(Game.autoTextureComponent.LoadTexture(config.iconSmall));
				}
				if (!Game.autoTextureComponent.Contains(config.skinPreview))
				{
					yield return behaviour.StartCoroutine(Game.autoTextureComponent.LoadTexture(config.skinPreview));
				}
				// 关联
				allHeroesTextureList.Add(Game.autoTextureComponent.Retain(config.iconSmall));
				allHeroesTextureList.Add(Game.autoTextureComponent.Retain(config.skinPreview));

				// 为每个皮肤加载预览图
				if (config.skins != null && config.skins.Length > 0)
				{
					for (int j = 0, jmax = config.skins.Length; j < jmax; j++)
					{
						Skin curSkin = config.skins[j];
						if (curSkin == null)
						{
							continue;
						}

						if (!Game.autoTextureComponent.Contains(curSkin.skinPreview))
						{
							yield return behaviour.StartCoroutine(Game.autoTextureComponent.LoadTexture(curSkin.skinPreview));
						}
						allHeroesTextureList.Add(Game.autoTextureComponent.Retain(curSkin.skinPreview));
					}
				}
			}
		}

		// 加载召唤师技能图片
		Dictionary<string, UserSkillInfoConfig> allSkillDict = DataCache.GetJsonAssetDict<UserSkillInfoConfig>();
		// Skill icons are loaded the same way, keyed by each config's skill.iconClick.
		if (allSkillDict != null && allSkillDict.Count > 0)
		{
			allUserSkillsTextureList = new List<Texture>(allSkillDict.Count);
			foreach(KeyValuePair<string, UserSkillInfoConfig> keyValue in allSkillDict)
			{
				UserSkillInfoConfig curSkillConfig = keyValue.Value;
				if (curSkillConfig == null)
				{
					continue;
				}

				// 加载技能图标
				// 缓存
				if (!Game.autoTextureComponent.Contains(curSkillConfig.skill.iconClick))
				{
					yield return behaviour.StartCoroutine(Game.autoTextureComponent.LoadTexture(curSkillConfig.skill.iconClick));
				}

				// 关联
				allUserSkillsTextureList.Add(Game.autoTextureComponent.Retain(curSkillConfig.skill.iconClick));
			}
		}


		// 选择的天赋
		HeroGameData heroGameData =  RoomModel.Instance.getSelfHero();

		// Stays false when there is no own hero, no selected talent, or no talent config with that
		// name; the disabled placeholder is then shown.
		bool hasTalent = false;
		if ( heroGameData!=null && !string.IsNullOrEmpty(heroGameData.selectedTalent) )
		{
			TalentConfig talentConfig =FindTalent(heroGameData.selectedTalent);

			if ( talentConfig!=null )
			{
				if (!Game.autoTextureComponent.Contains(talentConfig.icon))
				{
					yield return behaviour.StartCoroutine(Game.autoTextureComponent.LoadTexture(talentConfig.icon));
				}
				// Releases an icon retained by an earlier load before holding the new one, so each
				// load keeps at most one talent reference.
				if (tempDefaultSkillRef != null)
				{
					AutoTextureManager.ReleaseTexture(tempDefaultSkillRef);
					tempDefaultSkillRef = null;
				}
				// The icon and config are held until UpdateTalentStatus, run during refresh, hands
				// the config to talentCell and releases the icon.
				tempDefaultSkillRef = Game.autoTextureComponent.Retain(talentConfig.icon);
				tempIndexedTalentConfig = talentConfig;
				
				talentDisabledObject.SetActive(false);
				talentCell.cachedGameObject.SetActive(true);

				hasTalent = true;
			}
		}

		if ( !hasTalent )
		{
			talentCell.cachedGameObject.SetActive(false);
			talentDisabledObject.SetActive(true);
		}
	}

	/// <summary>
	/// Linear search of talentList by exact, case-sensitive name, logging each name it passes.
	/// Returns null for a null or empty name or when nothing matches.
	/// </summary>
	TalentConfig FindTalent( string name )
	{
		if (string.IsNullOrEmpty(name) )
		{return null;}
		
		for ( int i=0, end=Game.assetsComponent.talentList.Count; i<end; ++i )
		{
			GenexLogger.Log("** -- " + Game.assetsComponent.talentList[i].name);
			if ( string.Equals(Game.assetsComponent.talentList[i].name, name) )
			{
				return Game.assetsComponent.talentList[i];
			}
		}
		return null;
	}
	/// <summary>
	/// The order matters. UpdateSkinStatus sets isSkinSelecting before LoadAllHeroHeadItems and
	/// LoadSkinView read it. currentSelectedItem is cleared before the heads are rebuilt, because
	/// their toggles are reset. UpdateStatus runs after the heads are shown, because it sets
	/// colliders only on active heads.
	/// </summary>
	protected override void OnHandleRefresh()
	{
		ProxyConfirmReconnectDialog.Close();
		Constant.SetCurrentPhase("INROOM");
		UpdateSelectedSkills();
		// 刷新标题
		InitRoomTitleItem();
		UpdateTalentStatus();
		UpdateSkinStatus();
		// 刷新所有玩家信息面板
		LoadAllItems();
		// 刷新选择英雄信息
		currentSelectedItem = null;
		LoadAllHeroHeadItems();
		// 刷新英雄皮肤列表
		LoadSkinView();
		// 刷新英雄列表状态显示
		UpdateStatus();
		// 加载禁用的英雄头像
		LoadBanHeroes();

		// 刷新panel，以使得按钮和图标对齐（修复图标偶尔显示在屏幕外问题）
		UIPanel panel = GetComponent<UIPanel>();
		// Forces the panel to redraw so the buttons and icons line up after the grids were filled.
		panel.Refresh();
	}
	/// <summary>
	/// Undoes the load and refresh. It releases pooled views and textures, clears the talent cell,
	/// closes both pickers and the skill wait dialog, and zeroes the window ids so a later refresh
	/// starts clean.
	/// </summary>
	protected override void OnHandleReset()
	{
		UnloadAllAssets();
		// 卸载talent信息
		talentCell.Clear();

		// Still held if a load ran but no refresh passed it to UpdateTalentStatus.
		if (tempDefaultSkillRef != null)
		{
			AutoTextureManager.ReleaseTexture(tempDefaultSkillRef);
			tempDefaultSkillRef = null;
		}

		currentSelectedItem = null;
		allowSelf = false;
		ProxyTalentSelectModule.Close();
		ProxySkillSelectModule.Close();
		CloseSkillProgressWindow();

		// 重置界面切换状态
		progressWindowId = 0;
		skillProgressWindowID = 0;
	}

	/// <summary>
	/// Clears the talent click callback set in OnHandleInit.
	/// </summary>
	protected override void OnHandleDestroy()
	{
		base.OnHandleDestroy();

		talentCell.onCellClick = null;
	}
	#endregion

	/// <summary>
	/// Clears each pool's views first, then releases every texture retained by
	/// OnHandleAssetsLoadBeforeRefresh. The lists are emptied but kept, so the next load reuses
	/// them.
	/// </summary>
	private void UnloadAllAssets()
	{
		// 释放player panels
		UnloadPlayerPanels();

		// 释放所有英雄头像
		UnloadHeroItems();

		// 释放禁用的英雄头像
		UnloadBanHeroes();

		// 释放皮肤预览图
		UnloadSkinItems();

		// 释放所有自己选择的召唤师技能
		UnloadSelfSelectedSkills();

		if (allHeroesTextureList != null)
		{
			for (int i = 0, imax = allHeroesTextureList.Count; i < imax; i++)
			{
				AutoTextureManager.ReleaseTexture(allHeroesTextureList[i]);
			}
			allHeroesTextureList.Clear();
		}

		if (allUserSkillsTextureList != null)
		{
			for (int i = 0, imax = allUserSkillsTextureList.Count; i < imax; i++)
			{
				AutoTextureManager.ReleaseTexture(allUserSkillsTextureList[i]);
			}
			allUserSkillsTextureList.Clear();
		}
	}

	// 选择的天赋
	void UpdateTalentStatus()
	{
		// Acts only when a load left both the talent config and its icon reference. It inits the
		// cell, then releases the temporary reference and clears both fields, so a second refresh
		// without a new load does nothing.
		GenexLogger.Log("1");
			
		if (tempIndexedTalentConfig != null && tempDefaultSkillRef != null)
		{
			GenexLogger.Log("2");
			
			talentCell.Init(tempIndexedTalentConfig, false);
			AutoTextureManager.ReleaseTexture(tempDefaultSkillRef);
			tempDefaultSkillRef = null;
			tempIndexedTalentConfig = null;

			GenexLogger.Log("3");
		}

		GenexLogger.Log("4");
	}

	/// <summary>
	/// Skin selection is on when the own player's readyToGame is non-zero; it is off when there is
	/// no own player.
	/// </summary>
	void UpdateSkinStatus()
	{
		PlayerInfoInGame playerInGame =  RoomModel.Instance.getSelfPlayer();

		isSkinSelecting = playerInGame != null && playerInGame.readyToGame != 0;
	}

	/// <summary>
	/// Reads slots 1 and 2 of selectedSkills, so the array needs at least three entries; the cells
	/// get indices 0 and 1, which OnSummonerItemClicked sends back in its request.
	/// </summary>
	void UpdateSelectedSkills()
	{
		PlayerInfoInGame data = RoomModel.Instance.selfData;

		string[] skills = data.selectedSkills;

		skillCell1.UpdateView(DataCache.GetAsset<UserSkillInfoConfig>(skills[1]), 0);
		skillCell1.onClick = OnSummonerItemClicked;
		skillCell2.UpdateView(DataCache.GetAsset<UserSkillInfoConfig>(skills[2]), 1);
		skillCell2.onClick = OnSummonerItemClicked;
	}

	/// <summary>
	/// Clears both skill cells when assets are unloaded.
	/// </summary>
	void UnloadSelfSelectedSkills()
	{
		skillCell1.Clear();
		skillCell2.Clear();
	}

	/// <summary>
	/// 初始化房间标题
	/// </summary>
	void InitRoomTitleItem()
	{
		// 更新阶段信息
		roomTitleItem.UpdateTitleSegmentByGameMode();
	}

	/// <summary>
	/// 预先创建英雄列表中的item
	/// </summary>
	void PrecreateHeroHeadItem()
	{
		// Makes one head per hero in allHeroes, so the pool is always large enough for the select
		// list. When allHeroes is null the pool stays null.
		List<string> allHeroes = Game.assetsComponent.getApiComponent().allHeroes;
		if (allHeroes == null)
		{
			return;
		}
		int itemCount = allHeroes.Count;
		GameObject prefab = Resources.Load("UI/Lobby/Room/HeroHeadItem", typeof(GameObject)) as GameObject;
		heroHeadItemPoolList = new List<GameObject>(itemCount);
		for (int i = 0; i < itemCount; i++)
		{
			GameObject obj = Utility.AddChild(itemPoolParent, prefab);
			heroHeadItemPoolList.Add(obj);
			obj.SetActive(false);
		}
	}
	/// <summary>
	/// 预先创建玩家头像position的空间
	/// </summary>
	void PrecreateHeroPanelItem(int count)
	{
		// Player panels are parked under itemPoolParent and moved into a camp grid by
		// LoadAllItems.
		GameObject prefab = Resources.Load("UI/Lobby/Room/heroPanel", typeof(GameObject)) as GameObject;
		for (int i = 0; i < count; i++)
		{
			GameObject obj = Utility.AddChild(itemPoolParent, prefab);
			heroPanelPoolList.Add(obj);
			obj.SetActive(false);
		}
	}
	/// <summary>
	/// Uses the same head prefab as the hero list, but these heads show banned heroes and have no
	/// toggle.
	/// </summary>
	void PrecreateBanHeroItem(int count)
	{
		GameObject prefab = Resources.Load("UI/Lobby/Room/HeroHeadItem", typeof(GameObject)) as GameObject;
		for (int i = 0; i < count; i++)
		{
			GameObject obj = Utility.AddChild(itemPoolParent, prefab);
			heroBanItemPoolList.Add(obj);
			obj.SetActive(false);
		}
	}
	/// <summary>
	/// 预先创建皮肤列表用的空间
	/// </summary>
	void PrecreateHeroItem()
	{
		// Only 5 skin cells exist; LoadSkinView logs an error and stops when the default plus
		// extra skins need more.
		GameObject prefab = Resources.Load("UI/Lobby/Room/HeroSkinCell", typeof(GameObject)) as GameObject;
		for (int i = 0; i < 5; i++)
		{
			GameObject obj = Utility.AddChild(itemPoolParent, prefab);
			heroSkinItemPoolList.Add(obj);
			obj.SetActive(false);
		}
	}

	/// <summary>
	/// 不再显示的时候停用该物体
	/// </summary>
	void DeactivateItem(int index)
	{
		// Hides a player panel and moves it back under itemPoolParent, so the camp grids no longer
		// lay it out.
		var itemParentTransform = itemPoolParent.transform;

		GameObject obj = heroPanelPoolList[index];
		obj.SetActive(false);
		obj.transform.parent = itemParentTransform;
	}

	/// <summary>
	/// 刷新更新当前的站位状态
	/// </summary>
	void UpdateStatus()
	{
		// 确认能否操作
		UpdateAllowSelf();

		// 刷新顶部计时条
		UpdateCountdownBar();

		// 刷新button状态
		UpdateButtonStatus();
		// 刷新标题状态

		UpdateRoomTitle();

		// UpdateAllowSelf runs first because the countdown, buttons, title and colliders all read
		// allowSelf; passing false lets the colliders follow allowSelf and each head's gray state.
		UpdateHeroGridColliderStatus(false);
	}

	/// <summary>
	/// 刷新倒计时的bar
	/// </summary>
	void UpdateCountdownBar()
	{
		// The bar shows during Adjustment or whenever the own player may act. It restarts full at
		// 1, and OnCDNoticeResponse drains it only while isCountdownSliderOpenning is true.
		if (RoomModel.Instance.roomPhase != RoomModel.RoomPhase.Adjustment && !allowSelf)
		{
			countdownGroup.SetActive(false);
			isCountdownSliderOpenning = false;
			return;
		}

		countdownSliderSprite.value = 1;
		countdownGroup.SetActive(true);
		isCountdownSliderOpenning = true;
	}

	/// <summary>
	/// 刷新互动界面的提示文字
	/// </summary>
	void UpdateRoomTitle()
	{
		// Ban phase: the side whose player holds the turn is marked, self when that player's camp
		// equals the own camp, other when it doesn't; camps other than CAMPA or CAMPB mark
		// neither. Select phase: self when the own player may act, else other when anyone holds
		// the turn. Adjustment marks both, and any other phase marks neither.
		bool updateSelf = false;
		bool updateOther = false;

		switch (RoomModel.Instance.roomPhase)
		{
			case RoomModel.RoomPhase.BanHero:
				// 判断是不是我方回合
				if (!string.IsNullOrEmpty(RoomModel.Instance.banHeroWhoseTurn))
				{
					PlayerInfoInGame player = RoomModel.Instance.GetPlayer(RoomModel.Instance.banHeroWhoseTurn);
					if (player != null)
					{
						bool isOwnSide = string.Equals(RoomModel.Instance.selfData.selectedCamp, player.selectedCamp);
	
						if ("CAMPA".Equals(player.selectedCamp))
						{
							updateSelf = isOwnSide;
							updateOther = !isOwnSide;
						}
						else if ("CAMPB".Equals(player.selectedCamp))
						{
							updateSelf = isOwnSide;
							updateOther = !isOwnSide;
						}
					}
				}
				break;
			case RoomModel.RoomPhase.SelectHero:
				if (allowSelf)
				{
					updateSelf = true;
				}
				else
				{
					List<string> turnList = RoomModel.Instance.selectHeroWhoseTurn;
					if (turnList != null && turnList.Count > 0)
					{
						updateOther = true;
					}
				}
				break;
			case RoomModel.RoomPhase.Adjustment:
				updateSelf = true;
				updateOther = true;
				break;
		}

		roomTitleItem.UpdateView(updateSelf, updateOther);
    }

	/// <summary>
	/// 刷新是否允许自己操作
	/// </summary>
	void UpdateAllowSelf()
	{
		// Resets to false, then grants the turn. In the select phase the own name must appear in
		// the turn list and selfData must exist. In the ban phase the own name must equal
		// banHeroWhoseTurn. Adjustment and any other phase leave it false.
		allowSelf = false;

		switch (RoomModel.Instance.roomPhase)
		{
			case RoomModel.RoomPhase.Adjustment:
				// 这个阶段不给操作
				break;
			case RoomModel.RoomPhase.SelectHero:
				{
					List<string> turnList = RoomModel.Instance.selectHeroWhoseTurn;

					// 比较号码
					string playerName = PlayerModel.Instance.playerData.Name;

					if (turnList != null && turnList.Count > 0)
					{
						for (int i = 0, imax = turnList.Count; i < imax; i++)
						{
							if (string.Equals(playerName, turnList[i]))
							{
								PlayerInfoInGame thisPlayer = RoomModel.Instance.selfData;
								if (thisPlayer != null)
								{
									// 是操作者
									allowSelf = true;
								}
								break;
							}
						}
					}
				}
				break;

			case RoomModel.RoomPhase.BanHero:
				// 判断请求禁止的英雄的人是不是当前玩家
				allowSelf = string.Equals(RoomModel.Instance.banHeroWhoseTurn, PlayerModel.Instance.playerData.Name);
				break;

		}
	}

	/// <summary>
	/// 刷新button
	/// </summary>
	void UpdateButtonStatus()
	{
		// 游戏阶段判断
		bool bInstrument_Ban = RoomModel.Instance.roomPhase == RoomModel.RoomPhase.BanHero;
		bool bInstrument_Select = RoomModel.Instance.roomPhase == RoomModel.RoomPhase.SelectHero;
		bool bInstrument_Adjust = RoomModel.Instance.roomPhase == RoomModel.RoomPhase.Adjustment;

		// 显示禁用或者选择英雄按钮
		if (bInstrument_Ban || bInstrument_Select)
		{
			// In the ban and select phases exactly one of the two buttons is shown. Adjustment
			// hides the ban button only while the select button is visible. Any other phase hides
			// both.
			banHeroButton.gameObject.SetActive(bInstrument_Ban);
			selectHeroButton.gameObject.SetActive(bInstrument_Select);
		}
		else if (bInstrument_Adjust)
		{
			// 禁用禁用英雄按钮
			if (selectHeroButton.gameObject.activeSelf)
			{
				banHeroButton.gameObject.SetActive(false);
			}
		}
		else
		{
			// 禁用所有按钮
			banHeroButton.gameObject.SetActive(false);
			selectHeroButton.gameObject.SetActive(false);
		}

		// 可用性更新
		banHeroButton.isEnabled = bInstrument_Ban && allowSelf;
		// A visible button is clickable only in its own phase and only on the own player's turn;
		// the click handlers also disable it straight after sending.
		selectHeroButton.isEnabled = bInstrument_Select && allowSelf;
	}

	/// <summary>
	/// 刷新英雄列表是否可点击,不包括skin列表
	/// </summary>
	void UpdateHeroGridColliderStatus( bool forceDisable )
	{
		// Does nothing during skin selection, when the heads are pooled away. Otherwise each
		// active head's collider is enabled only when forceDisable is false, allowSelf is true and
		// the head is not gray; inactive heads are skipped.
		if ( isSkinSelecting )
		{return;}


		//遍历英雄列表，令 已选择(可继续性) 的英雄头像不可用
		bool available = (forceDisable == false) && allowSelf;

		for ( int i=0,n=heroHeadItemPoolList.Count; i<n; ++i )
		{
			GameObject obj = heroHeadItemPoolList[i];

			if ( obj == null || !obj.activeSelf )
			{continue;}

			Collider collider = obj.collider;

			if (collider != null)
			{
				bool isEnabled = available;

				HeroHeadItem item = obj.GetComponent<HeroHeadItem>();
				if (item != null)
				{
					isEnabled = isEnabled && !item.isGray;
				}
				collider.enabled = isEnabled;
			}
		}
	}

	/// <summary>
	/// 加载已经进入战场的玩家面板
	/// </summary>
	void LoadAllItems()
	{
		// 产生所有玩家信息面板
		var playerDictionary = RoomModel.Instance.getRoomPlayersList();
		// Fills the pooled panels in dictionary order and skips players whose floor is invalid;
		// with 6 panels in the pool, the seventh valid player has no slot. Each panel is named by
		// its floor so RefreshGrid's alphabetic sort orders the camp grids by name.
		int i = 0;
		foreach (KeyValuePair<string, PlayerInfoInGame> playerKVPair in playerDictionary)
		{
			PlayerInfoInGame info = playerKVPair.Value;
			// 判断玩家floor是否有效
			if (!Utility.CheckIsFloorValid(info))
			{
				// 无效存储
				continue;
			}

			GameObject obj = heroPanelPoolList[i];
			obj.name = info.floor.ToString();

			HeroPanel panel = obj.GetComponent<HeroPanel>();
			panel.UpdateView(info);

			// 挂载位置
			obj.transform.parent = GetPlayerGridParent(info.selectedCamp).gameObject.transform;

			// 显示
			obj.SetActive(true);

			i++;
		}

		// 隐藏
		for (int j = i, jmax = heroPanelPoolList.Count; j < jmax; j++)
		{
			// Panels past the last valid player are hidden and sent back to the pool.
			DeactivateItem(j);
		}

		// 排序刷新
		RefreshGrid(leftCampParent);
		RefreshGrid(rightCampParent);
	}

	/// <summary>
	/// Clears and hides every player panel without reparenting it.
	/// </summary>
	void UnloadPlayerPanels()
	{
		for (int i = 0, imax = heroPanelPoolList.Count; i < imax; i++)
		{
			GameObject obj = heroPanelPoolList[i];
			if (obj != null)
			{
				HeroPanel panel = obj.GetComponent<HeroPanel>();
				if (panel != null)
				{
					panel.Clear();
				}

				obj.SetActive(false);
			}
		}
	}

	/// <summary>
	/// 初始化英雄皮肤显示区域
	/// </summary>
	void LoadSkinView()
	{
		// The skin group is shown only during skin selection; the whole list is rebuilt then, and
		// left untouched otherwise.
		if (selectSkinGroup.activeSelf != isSkinSelecting)
		{
			selectSkinGroup.SetActive(isSkinSelecting);
		}

		if (isSkinSelecting)
		{
			PlayerInfoInGame playerInfo = RoomModel.Instance.selfData;
			int i = 0;
			if (playerInfo != null)
			{
				HeroInfoConfig playerHeroConfig = Game.assetsComponent.getHeroInfoConfigForID(playerInfo.selectedHero);

				if (playerHeroConfig != null)
				{
					var skinGridTransform = heroSkinGrid.transform;
					// 生成默认英雄皮肤
					LoadSkinItem(0, heroSkinItemPoolList[0], playerHeroConfig, null, skinGridTransform);
					i++;

					// 生成其他皮肤
					if (playerHeroConfig.skins != null && playerHeroConfig.skins.Length > 0)
					{
						for (int j = 0, jmax = playerHeroConfig.skins.Length; j < jmax; j++)
						{
							// With 5 cells, a hero with 6 skins shows the default and the first 4
							// skins, then logs the counts and stops.
							if (i >= heroSkinItemPoolList.Count)
							{
								GenexLogger.LogError("skins:" + playerHeroConfig.skins.Length + ",pool:" + heroSkinItemPoolList.Count);
								break;
							}
							GameObject obj = heroSkinItemPoolList[i];
							LoadSkinItem(i, heroSkinItemPoolList[i], playerHeroConfig, playerHeroConfig.skins[j], skinGridTransform);
							i++;
						}
					}
				}
			}

			// put back to pool
			var itemsPoolTransform = itemPoolParent.transform;
			// Cells beyond the ones used go back to the pool hidden.
			for (int j = i, jmax = heroSkinItemPoolList.Count; j < jmax; j++)
			{
				// back to the pos
				GameObject skinPanelClone = heroSkinItemPoolList[j];
				skinPanelClone.transform.parent = itemsPoolTransform;
				skinPanelClone.SetActive(false);
			}

			RefreshGrid(heroSkinGrid);
		}
	}

	// 加载皮肤物体
	void LoadSkinItem(int index, GameObject obj, HeroInfoConfig heroConfig, Skin skin, Transform parent)
	{
		// The name is the index plus one, zero-padded to 10 digits, so the alphabetic grid sort
		// matches the numeric order: index 0 gives "0000000001", and index 9 gives "0000000010",
		// which sorts after "0000000009".
		obj.transform.parent = parent;

		obj.name = (index + 1).ToString().PadLeft(10, '0');

		UIToggle toggle = obj.GetComponent<UIToggle>();
		if (toggle == null)
		{
			toggle = obj.AddComponent<UIToggle>();
		}
		// 先删除之前添加的监听
		EventDelegate.Remove(toggle.onChange, OnToggleSelectSkinChange);
		// 清除所有toggle
		toggle.optionCanBeNone = true;
		// The listener was removed above so this reset doesn't reach OnToggleSelectSkinChange;
		// optionCanBeNone is raised only long enough to set the grouped toggle to false.
		toggle.value = false;
		toggle.optionCanBeNone = false;
		// 添加
		EventDelegate.Add(toggle.onChange, OnToggleSelectSkinChange);

		// 设置分组
		toggle.group = parent.GetInstanceID();
		// 显示
		obj.SetActive(true);

		HeroSkinCell cell = obj.GetComponent<HeroSkinCell>();
		// 更新显示数据
		cell.UpdateView(heroConfig, skin, toggle);

		//不可用的话移除监听
		if (!cell.Own)
		{
			// Skins the player doesn't own lose the listener and have their toggle disabled, so
			// clicking them sends nothing.
			EventDelegate.Remove(toggle.onChange, OnToggleSelectSkinChange);
			toggle.enabled = false;
		}

		// 拖拽自动添加
		if (obj.GetComponent<UIDragScrollView>() == null)
		{
			obj.AddComponent<UIDragScrollView>();
		}

		// 添加collider以便支持鼠标响应
		NGUITools.AddWidgetCollider(obj, true);

		// Setting the default cell after the listener is attached sends it to
		// OnToggleSelectSkinChange, which skips the request when it matches the player's recorded
		// choice.
		if (index == 0)
		{
			// 默认选择第一个皮肤
			toggle.value = true;
		}
	}
	// 卸载皮肤资源
	void UnloadSkinItems()
	{
		// Clears and hides each skin cell without reparenting it.
		for (int i = 0, imax = heroSkinItemPoolList.Count; i < imax; i++)
		{
			GameObject obj = heroSkinItemPoolList[i];
			if (obj != null)
			{
				HeroSkinCell cell = obj.GetComponent<HeroSkinCell>();
				if (cell != null)
				{
					cell.Clear();
				}

				obj.SetActive(false);
			}
		}
	}

	/// <summary>
	/// 展示玩家默认的英雄皮肤皮肤
	/// </summary>
	void LoadDefaultSkin(HeroInfoConfig heroConfig, Transform parent)
	{
	}

	/// <summary>
	/// 加载英雄列表的按钮状态,包括头像和是否可选状态
	/// </summary>
	void LoadAllHeroHeadItems()
	{
		// 加载头像
		int i = 0;

		// During skin selection i stays 0, so the loop below pools every head and the ban/select
		// group is hidden.
		if (!isSkinSelecting)
		{
			List<string> allHeroes = Game.assetsComponent.getApiComponent().allHeroes;
			if (allHeroes == null)
			{
				// 一般不会发生的
				return;
			}
			// The ban phase lists every hero any player holds, minus bans; any other phase lists
			// only the own player's heroes.
			List<string> heroesCanToShow = null;

			if (RoomModel.Instance.roomPhase == RoomModel.RoomPhase.BanHero)
			{
				GenexLogger.Log("Ban mode");
				heroesCanToShow = LoadAllHeroesForBan(allHeroes.Count);
			}
			else
			{
				GenexLogger.Log("select mode");
				heroesCanToShow = LoadAllHeroesForSelect(allHeroes.Count);
			}

			var heroGridTransform = banOrSelHeroGrid.transform;

			// Heroes with no config are skipped without taking a pool slot, so the pooled heads
			// stay contiguous from index 0.
			for (int j = 0, jmax = heroesCanToShow.Count; j < jmax; j++)
			{
				HeroInfoConfig config = Game.assetsComponent.getHeroInfoConfigForID(heroesCanToShow[j]);
	
				if (config == null)
				{
					continue;
				}
				// 给toggle赋值
				GameObject obj = heroHeadItemPoolList[i];
	
				// 挂载位置
				obj.transform.parent = heroGridTransform;
				
				// 添加toggle
				UIToggle toggle = obj.GetComponent<UIToggle>();
				if (toggle == null)
				{
					toggle = obj.AddComponent<UIToggle>();
				}
				// 先删除之前添加的监听
				EventDelegate.Remove(toggle.onChange, OnToggleSelectChange);
				// 清除所有toggle
				toggle.optionCanBeNone = true;
				// Same reset as in LoadSkinItem: the listener is removed first, so clearing old
				// selections calls no handler.
				toggle.value = false;
				toggle.optionCanBeNone = false;
				// 添加
				EventDelegate.Add(toggle.onChange, OnToggleSelectChange);
	
				// 设置分组
				toggle.group = banOrSelHeroGrid.GetInstanceID();
	
				HeroHeadItem heroHeadItem = obj.GetComponent<HeroHeadItem>();
				// The head receives the toggle, which HeroHeadItem uses together with the config
				// to draw its state.
				heroHeadItem.UpdateView(config, toggle);
	
				// 添加collider以便支持鼠标响应
				NGUITools.AddWidgetCollider(obj, true);
				
				// 显示
				obj.SetActive(true);

				i++;
			}
		}

		// 隐藏并放置
		var itemsPoolTransform = itemPoolParent.transform;
		// Heads past the last one used go back under itemPoolParent hidden.
		for (int j = i, jmax = heroHeadItemPoolList.Count; j < jmax; j++)
		{
			GameObject obj = heroHeadItemPoolList[j];

			// back to the pos
			obj.transform.parent = itemsPoolTransform;
			
			// 显示
			obj.SetActive(false);
		}
		// Switched only on a mismatch, so the group ends up shown exactly when skin selection is
		// off.
		if (selectOrBanHeroGroup.activeSelf == isSkinSelecting)
		{
			selectOrBanHeroGroup.SetActive(!isSkinSelecting);
		}

		// 排序刷新
		RefreshGrid(banOrSelHeroGrid);
	}

	void UnloadHeroItems()
	{
		// Clears and hides every head in the hero list pool.
		for (int i = 0, imax = heroHeadItemPoolList.Count; i < imax; i++)
		{
			GameObject obj = heroHeadItemPoolList[i];
			if (obj != null)
			{
				HeroHeadItem item = obj.GetComponent<HeroHeadItem>();
				if (item != null)
				{
					item.Clear();
				}

				obj.SetActive(false);
			}
		}
	}

	/// <summary>
	/// 加载英雄为ban阶段
	/// </summary>
	List<string> LoadAllHeroesForBan(int capacity_)
	{
		// 已选择的英雄列表
		List<string> ownedHeroes = new List<string>(capacity_);

		// Builds the union of every player's owned and free heroes with no repeats, then drops
		// both camps' bans. For example, owned [x, y] and free [y, z] with heroBanA [z] gives [x,
		// y].
		var playerDictionary = RoomModel.Instance.getRoomInfo().playInfoInGame;

		foreach (KeyValuePair<string, PlayerInfoInGame> playerKVPair in playerDictionary)
		{
			PlayerInfoInGame info = playerKVPair.Value;

			// 加载控制
			if (info.heros != null && info.heros.Length > 0)
			{
				for (int j = 0, jmax = info.heros.Length; j < jmax; j++)
				{
					if (!ownedHeroes.Contains(info.heros[j]))
					{
						ownedHeroes.Add(info.heros[j]);
					}
				}
			}

			// 加载免费的
			if (info.freeheros != null && info.freeheros.Length > 0)
			{
				for (int j = 0, jmax = info.freeheros.Length; j < jmax; j++)
				{
					if (!ownedHeroes.Contains(info.freeheros[j]))
					{
						ownedHeroes.Add(info.freeheros[j]);
					}
				}
			}
		}

		// 排除自己禁用的英雄
		RemoveListFromCollection(ownedHeroes, RoomModel.Instance.heroBanA);

		// 排除对面禁用的英雄
		RemoveListFromCollection(ownedHeroes, RoomModel.Instance.heroBanB);

		return ownedHeroes;
	}

	/// <summary>
	/// 加载英雄为选择阶段
	/// </summary>
	List<string> LoadAllHeroesForSelect(int capacity_)
	{
		// 已选择的英雄列表
		List<string> ownedHeroes = new List<string>(capacity_);

		// 是没有选择时加载自己名下的所有英雄
		PlayerInfoInGame playerInfoInGame = RoomModel.Instance.selfData;

		// Only the own player's owned and free heroes, deduplicated; bans are not removed here. An
		// empty list is returned when selfData is null.
		if (playerInfoInGame != null)
		{
			// 加载控制
			if (playerInfoInGame.heros != null && playerInfoInGame.heros.Length > 0)
			{
				for (int i = 0, imax = playerInfoInGame.heros.Length; i < imax; i++)
				{
					if (!ownedHeroes.Contains(playerInfoInGame.heros[i]))
					{
						GenexLogger.Log("bought hero:" + playerInfoInGame.heros[i]);
						ownedHeroes.Add(playerInfoInGame.heros[i]);
					}
				}
			}

			// 加载免费的
			if (playerInfoInGame.freeheros != null && playerInfoInGame.freeheros.Length > 0)
			{
				for (int i = 0, imax = playerInfoInGame.freeheros.Length; i < imax; i++)
				{
					if (!ownedHeroes.Contains(playerInfoInGame.freeheros[i]))
					{
						GenexLogger.Log("free hero:" + playerInfoInGame.freeheros[i]);
						ownedHeroes.Add(playerInfoInGame.freeheros[i]);
					}
				}
			}
		}

		return ownedHeroes;
	}

	/// <summary>
	/// 加载禁止的英雄
	/// </summary>
	void LoadBanHeroes()
	{
		// Camps A and B share the one pool of 6 ban heads, and i carries on from camp A into camp
		// B, so together they use 6 slots. Each head gets a drag handle tied to its camp's scroll
		// view and a fixed 108 by 108 collider so it can be dragged.
		int i = 0;

		List<string> seletedHeroListA = RoomModel.Instance.heroBanA;

		if (seletedHeroListA != null && seletedHeroListA.Count > 0)
		{
			UIGrid gridA = GetBanesGridParent("CAMPA");
			Transform gridATransform = gridA.transform;
			UIScrollView scrollA = GetBanesScrollView("CAMPA");

			for (int j = 0, jmax = seletedHeroListA.Count; j < jmax; j++)
			{
				// 给toggle赋值
				GameObject obj = heroBanItemPoolList[i];

				// 挂载位置
				obj.transform.parent = gridATransform;

				HeroHeadItem heroHeadItem = obj.GetComponent<HeroHeadItem>();

				heroHeadItem.UpdateView(Game.assetsComponent.getHeroInfoConfigForID(seletedHeroListA[j]), null);

				// 添加DragScrollView以便让scroll panel做处理
				UIDragScrollView dragScrollView = obj.GetComponent<UIDragScrollView>();
				if (dragScrollView == null)
				{
					dragScrollView = obj.AddComponent<UIDragScrollView>();
				}
				dragScrollView.scrollView = scrollA;

				// 添加collider以便支持鼠标响应
				BoxCollider boxCollider = NGUITools.AddWidgetCollider(obj, false);
				boxCollider.size = new Vector3(108, 108, 1);
				
				// 显示
				obj.SetActive(true);

				i++;
			}
		}
		// The same variable is reused for camp B's list; camp B heads are also scaled to 0.8.
		seletedHeroListA = RoomModel.Instance.heroBanB;
		if (seletedHeroListA != null && seletedHeroListA.Count > 0)
		{
			UIGrid gridB = GetBanesGridParent("CAMPB");
			Transform gridBTransform = gridB.transform;
			UIScrollView scrollB = GetBanesScrollView("CAMPB");

			for (int j = 0, jmax = seletedHeroListA.Count; j < jmax; j++)
			{
				// 给toggle赋值
				GameObject obj = heroBanItemPoolList[i];
				// 挂载位置
				obj.transform.parent = gridBTransform;
				// 缩小阵营B禁用的英雄
				obj.transform.localScale = new Vector3(0.8f, 0.8f, 1);

				HeroHeadItem heroHeadItem = obj.GetComponent<HeroHeadItem>();

				heroHeadItem.UpdateView(Game.assetsComponent.getHeroInfoConfigForID(seletedHeroListA[j]), null);
				// 添加DragScrollView以便让scroll panel做处理
				UIDragScrollView dragScrollView = obj.GetComponent<UIDragScrollView>();
				if (dragScrollView == null)
				{
					dragScrollView = obj.AddComponent<UIDragScrollView>();
				}
				dragScrollView.scrollView = scrollB;

				// 添加collider以便支持鼠标响应
				BoxCollider boxCollider = NGUITools.AddWidgetCollider(obj, false);
				boxCollider.size = new Vector3(108, 108, 1);
				
				// 显示
				obj.SetActive(true);

				i++;
			}
		}

		// 隐藏并放置
		var itemsPoolTransform = itemPoolParent.transform;
		// Ban heads not used by either camp go back to the pool hidden.
		for (int j = i, jmax = heroBanItemPoolList.Count; j < jmax; j++)
		{
			GameObject obj = heroBanItemPoolList[j];

			// back to the pos
			obj.transform.parent = itemsPoolTransform;

			// 显示
			obj.SetActive(false);
		}

		// 排序刷新
		RefreshGrid(banLeftCampGrid);
		// Both ban grids are re-sorted even when one camp had no bans.
		RefreshGrid(banRightCampGrid);
	}

	void UnloadBanHeroes()
	{
		// Clears and hides every ban head.
		for (int i = 0, imax = heroBanItemPoolList.Count; i < imax; i++)
		{
			GameObject obj = heroBanItemPoolList[i];
			if (obj != null)
			{
				HeroHeadItem item = obj.GetComponent<HeroHeadItem>();
				if (item != null)
				{
					item.Clear();
				}

				obj.SetActive(false);
			}
		}
	}

	/// <summary>
	/// 从集合中剔除指定的所有项
	/// </summary>
	void RemoveListFromCollection(List<string> result, List<string> collection)
	{
		// A null list removes nothing. List.Remove drops only the first match, which is enough
		// here because the result list holds no repeats.
		if (collection == null)
		{
			return;
		}

		for (int i = 0, imax = collection.Count; i < imax; i++)
		{
			result.Remove(collection[i]);
		}
	}

	/// <summary>
	/// 刷新grid
	/// </summary>
	void RefreshGrid(UIGrid grid)
	{
		// Hidden children are left out of the layout, the rest are ordered by GameObject name, and
		// repositionNow asks the grid to lay them out again.
		grid.hideInactive = true;
		// 显示的按编号排序
		grid.sorting = UIGrid.Sorting.Alphabetic;
		// 重置排序
		grid.repositionNow = true;
	}
	#region 按钮回调

	/// <summary>
	/// 禁用按钮响应
	/// </summary>
	void OnBanHeroButtonClicked()
	{
		// Needs a head picked through its toggle. It sends a ban for that hero's name and disables
		// the button; the button is enabled again only by a later UpdateButtonStatus.
		if (currentSelectedItem == null)
		{
			// 先选一个
			GenexLogger.Log("current selected item == null");
			return;
		}
		GenexLogger.Log("ALLOW SELF ? = " + allowSelf);
		HeroInfoConfig config = currentSelectedItem.heroConfig;

		// 发送禁用命令，但是。。。
		LobbyRequestHandler.requestBanHero(config.name);

		banHeroButton.isEnabled = false;

		Game.audioComponent.playButtonClickSound();
	}
	/// <summary>
	/// 选择按钮响应
	/// </summary>
	void OnSelectHeroButtonClicked()
	{
		// Outside skin selection, it needs both a clicked head and a selectedHero already recorded
		// in selfData before it sends ready for the clicked hero. During skin selection it only
		// disables the button.
		if (!isSkinSelecting)
		{
			if (currentSelectedItem == null)
			{
				ProxyPromptDialog.Open("请选择一个英雄.", null);
				return;
			}
			if (!CheckSelfHeroReady())
			{
				ProxyPromptDialog.Open("请选择一个英雄", null);
				return;
			}
			HeroInfoConfig config = currentSelectedItem.heroConfig;

			LobbyRequestHandler.requestRoleReadyHero(config.name);
		}

		selectHeroButton.isEnabled = false;

		Game.audioComponent.playButtonClickSound();
	}

	// 判断自己有没有已选英雄
	bool CheckSelfHeroReady()
	{
		// True only when selfData exists and holds a non-empty selectedHero.
		PlayerInfoInGame playerInfoInGame = RoomModel.Instance.selfData;

		if (playerInfoInGame != null && !string.IsNullOrEmpty(playerInfoInGame.selectedHero))
		{
			return true;
		}
		return false;
	}
	#endregion

	#region native response callbacks

	/// <summary>
	/// When the own player is ready, the hero list colliders are forced off. Then only the first
	/// active panel whose user name matches is marked ready.
	/// </summary>
	void OnUserHeroReadyResponse(NativeMessage message)
	{
		NativeUserHeroReadyData userHeroReadyData = message as NativeUserHeroReadyData;
		string readyPlayerName = userHeroReadyData.name;
		if (string.Equals(userHeroReadyData.name, PlayerModel.Instance.playerData.Name))
		{
			// 自己已准备，禁用英雄列表
			UpdateHeroGridColliderStatus(true);
		}
		for (int i = 0, imax = heroPanelPoolList.Count; i < imax; i++)
		{
			GameObject obj = heroPanelPoolList[i];
			if (!obj.activeSelf)
			{
				continue;
			}

			HeroPanel curHeroPanel = obj.GetComponent<HeroPanel>();

			if (curHeroPanel.CompareUserName(readyPlayerName))
			{
				curHeroPanel.SetUserReady();
				break;
			}
		}
	}
	// 选择英雄回包通知
	void OnSelectHeroResponse(NativeMessage message)
	{
		// Only the first active panel for that player redraws its head image; the rest of the
		// screen waits for the next refresh.
		NativeSelectHeroData selectHeroData = message as NativeSelectHeroData;
		PlayerInfoInGame userPlayerInfo = selectHeroData.data;

		string playerName = userPlayerInfo.name;
		// 查找每一个列表中的名字
		for (int i = 0, imax = heroPanelPoolList.Count; i < imax; i++)
		{
			GameObject obj = heroPanelPoolList[i];
			if (!obj.activeSelf)
			{
				continue;
			}

			HeroPanel curHeroPanel = obj.GetComponent<HeroPanel>();

			if (curHeroPanel.CompareUserName(playerName))
			{
				curHeroPanel.UpdateHeadImage();
				break;
			}
		}
	}

	void OnCDNoticeResponse(NativeMessage message)
	{
		// The title shows the countdown text in every phase. The bar shows countdown divided by
		// totalsecond, so 15 of 30 gives 0.5, and a total of 0 or less gives 0. During Adjustment,
		// 0 or less plays the all-ready sound and 1 to 4 plays the tick sound.
		NativeCDNoticeData noticeData = message as NativeCDNoticeData;

		roomTitleItem.NotifyNotice(noticeData.countdown.ToString());

		if (isCountdownSliderOpenning)
		{
			// 播放进度条
			int countdown = noticeData.countdown;
			int maxSecond = noticeData.totalsecond;
			float progress = 0;
			if (maxSecond > 0)
			{
				progress = countdown*1.0f/maxSecond;
			}
			else
			{
				progress = 0;
			}
			countdownSliderSprite.value = progress;
		}

		if (RoomModel.Instance.roomPhase == RoomModel.RoomPhase.Adjustment)
		{
			// 播音效
			if (noticeData.countdown <= 0)
			{
				// 全部准备好
				Game.audioComponent.playAllReady();
			}
			else if (noticeData.countdown <= 4)
			{
				Game.audioComponent.playTimeAudio();
			}
		}
	}

	void OnSelectTalentResponse ( NativeMessage message )
	{
		// Re-reads the own hero's selected talent from RoomModel instead of the message, and
		// updates the cell only when the name resolves to a config.
		GenexLogger.Log("** OnSelectTalentResponse");
			
		HeroGameData heroGameData =  RoomModel.Instance.getSelfHero();
		
		if ( !string.IsNullOrEmpty(heroGameData.selectedTalent) )
		{
			TalentConfig talentConfig =FindTalent(heroGameData.selectedTalent);
			if ( talentConfig!=null )
			{
				talentCell.Init(talentConfig, false);
			}
		}
	}

	void OnSelectSumSkillResponse(NativeMessage message)
	{
		// Refreshes the skill icons on the sender's panel.
		NativeSelectSumSkillData selectSkillData = message as NativeSelectSumSkillData;
		PlayerInfoInGame userPlayerInfo = selectSkillData.data;

		string playerName = userPlayerInfo.name;
		// 查找每一个列表中的名字
		for (int i = 0, imax = heroPanelPoolList.Count; i < imax; i++)
		{
			GameObject obj = heroPanelPoolList[i];
			if (!obj.activeSelf)
			{
				continue;
			}

			HeroPanel curHeroPanel = obj.GetComponent<HeroPanel>();

			if (curHeroPanel.CompareUserName(playerName))
			{
				curHeroPanel.UpdateSelectedSkills();
				break;
			}
		}

		// When the push is about the own player, the two skill cells are redrawn from selfData;
		// the skill wait dialog is then closed for any sender.
		if (string.Equals(PlayerModel.Instance.playerData.Name, userPlayerInfo.name))
		{
			UpdateSelectedSkills();
		}

		// 关闭window
		CloseSkillProgressWindow();
	}

	// 关闭技能弹出窗
	void CloseSkillProgressWindow()
	{
		// The id is 0 when no dialog is open, so a second close does nothing.
		if (skillProgressWindowID != 0)
		{
			ProxyCirclineProgressDialog.Close(skillProgressWindowID);
			skillProgressWindowID = 0;
		}
	}

	void OnSelectSkinResponse(NativeMessage message)
	{
		// Unlocks the skin cells locked by OnToggleSelectSkinChange once the server answers the
		// skin choice.
		EnableAllSkinItem();
	}

	#endregion
	#region ui toggle event

	/// <summary>
	/// 选择技能按钮被点击
	/// </summary>
	void OnSummonerItemClicked()
	{
		// 当前点击的技能格子
		SkillSelectCell currentCell = SkillSelectCell.current;

		// SkillSelectCell.current is the cell just clicked. The picker opens preselected with that
		// cell's skill. Its callback closes the picker and, only for a different skill, opens a
		// wait dialog whose id is kept for CloseSkillProgressWindow, then sends the cell index
		// with the skill name.
		UserSkillInfoConfig userSkillConfig = currentCell.config;

		ProxySkillSelectModule.Open(userSkillConfig.name, (UserSkillInfoConfig obj) =>
        {
			ProxySkillSelectModule.Close();

			if (currentCell.config == null || !string.Equals(currentCell.config.name, obj.name))
			{
				// 没有选定过技能
				// 开启菊花界面
				skillProgressWindowID = ProxyCirclineProgressDialog.Open("SkillSelecting");
				// 发送技能选择数据
				LobbyRequestHandler.requestSelectSumSkill(currentCell.Index, obj.name);
			}
        });
	}

	// 英雄头像
	void OnToggleSelectChange ()
	{
		// Deselection is ignored. A new pick is always stored for the buttons, but only the select
		// phase sends it to the server at once; in the ban phase the ban button sends it.
		if (!UIToggle.current.value)
		{
			return;
		}

		GenexLogger.Log("allow self");
		currentSelectedItem = UIToggle.current.GetComponent<HeroHeadItem>();
		if (RoomModel.Instance.roomPhase == RoomModel.RoomPhase.SelectHero)
		{
			HeroInfoConfig config = currentSelectedItem.heroConfig;

			// 发送选择命令
			LobbyRequestHandler.requestRoleSelectHero(config.name);
		}
	}
	// 皮肤item
	void OnToggleSelectSkinChange()
	{
		// Deselection is ignored, and a toggle without a HeroSkinCell is logged and dropped.
		if (!UIToggle.current.value)
		{
			return;
		}
		currentSelectedSkin = UIToggle.current.GetComponent<HeroSkinCell>();

		if (currentSelectedSkin == null)
		{
			GenexLogger.LogError("current selected skin == null");
			return;
		}

		PlayerInfoInGame player = RoomModel.Instance.selfData;

		string skin = currentSelectedSkin.SkinId;

		// No request is sent when the skin id equals the recorded skin, or equals selectedHero
		// when no skin is recorded. Otherwise the skin is requested and every valid cell is locked
		// until the User_Select_Skin push unlocks them.
		if (!string.IsNullOrEmpty(player.selectedSkin))
		{
			if (string.Equals(player.selectedSkin, skin))
			{
				return;
			}
		}
		else
		{
			if (string.Equals(player.selectedHero, skin))
			{
				return;
			}
		}
		// 选择该皮肤
		LobbyRequestHandler.requestSelectHeroSkin(skin);
		// 禁用所有皮肤按钮
		DisableAllSkinItem();
	}

	/// <summary>
	/// Locks every active, valid skin cell so no second choice is sent while one is pending.
	/// </summary>
	void DisableAllSkinItem()
	{
		for (int i = 0, imax = heroSkinItemPoolList.Count; i < imax; i++)
		{
			GameObject obj = heroSkinItemPoolList[i];
			if (obj != null && obj.activeSelf)
			{
				HeroSkinCell cell = obj.GetComponent<HeroSkinCell>();
				if (cell.Valid)
				{
					cell.LockThis();
				}
			}
		}
	}
	/// <summary>
	/// Undoes DisableAllSkinItem for the same cells.
	/// </summary>
	void EnableAllSkinItem()
	{
		for (int i = 0, imax = heroSkinItemPoolList.Count; i < imax; i++)
		{
			GameObject obj = heroSkinItemPoolList[i];
			if (obj != null && obj.activeSelf)
			{
				HeroSkinCell cell = obj.GetComponent<HeroSkinCell>();
				if (cell.Valid)
				{
					cell.UnlockThis();
				}
			}
		}
	}
	#endregion

	#region utilities

	/// <summary>
	/// 获取存放玩家头像的Grid
	/// </summary>
	UIGrid GetPlayerGridParent(string selectedCamp)
	{
		// Friendly-side players go in the left grid and all others in the right grid, whatever the
		// camp string.
		if (Utility.IsFriendSide(selectedCamp))
		{
			return leftCampParent;
		}
		return rightCampParent;
	}
	/// <summary>
	/// 获取存放禁止的英雄头像的grid
	/// </summary>
	UIGrid GetBanesGridParent(string selectedCamp)
	{
		if (Utility.IsFriendSide(selectedCamp))
		{
			return banLeftCampGrid;
		}
		return banRightCampGrid;
	}
	/// <summary>
	/// 获取存放禁止的英雄头像的grid的scroll
	/// </summary>
	UIScrollView GetBanesScrollView(string selectedCamp)
	{
		// Uses the same friendly-side rule as GetBanesGridParent, so each ban head drags the
		// scroll view holding its grid.
		if (Utility.IsFriendSide(selectedCamp))
		{
			return banLeftCampScrollView;
		}
		return banRightCampScrollView;
	}

	/// <summary>
	/// Sends the label text to the room channel 4 with an empty target, then clears the input;
	/// empty text sends nothing.
	/// </summary>
	void onSendText(){
		if (SendText.text!=null && SendText.text.Length>0)
		{
			LobbyRequestHandler.requestSendChat(string.Empty, 4, SendText.text, 3);
			ChatInPut.value = string.Empty;
		}
	}

	void onLobbyChat(CommondData data)
	{
		// Ignored when there is no local player data. A sender id equal to the own name shows the
		// own nickname in white; other senders show their nickname in the second color.
		CommondLobbyChatResponse response = data as CommondLobbyChatResponse;

		PlayerInfo myinfo = PlayerModel.Instance.playerData;

		if (myinfo == null)
		{
			return;
		}

		if (string.Compare(response.f_uid, myinfo.Name) == 0)
		{
			// 自己发送的
			AddChatItem(myinfo.NickName, response.chat_msg, "[FFFFFF]");
		}
		else
		{
			// 对方发送的
			AddChatItem(response.f_nick_name, response.chat_msg, "[FFF0BF]");
		}
	}

	/// <summary>
	/// Puts an NGUI color tag before the text, for example "[FFFFFF]Name:hello", and appends it to
	/// the list in arrival order.
	/// </summary>
	void AddChatItem(string name, string text, string color = "[FFFFFF]")
	{
		// 按消息到达次序插入聊天栏目
		chatList.Add(color + name + ":" + text);
	}
	#endregion
}

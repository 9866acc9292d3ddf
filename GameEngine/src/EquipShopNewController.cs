/*
 * Drives the in-match equipment shop panel: backpack cells, tabbed shop lists, and a detail cell
 * with its description, the items it builds into and its component slots, plus buy, sell and close
 * buttons. Every toggle it sets up, including those in tab content views, gets this controller's
 * instance id as its NGUI group, so turning one cell on turns the others off. Three selection
 * fields record what is shown, what buy acts on and what sell acts on. Backpack cells are rebuilt
 * on Start and on Equipment_Update messages. Gold is polled every second, and item skill cooldowns
 * are pushed onto backpack cells every second.
 */
using System.Collections.Generic;
using UnityEngine;

public class EquipShopNewController : UIModule
{
    public UIButton buyButton;
	public UIButton sellButton;
	public UIButton closeButton;

	public EquipCell[] equipCells;
	public TabViewController tabView;
	public UIScrollView tabViewScrollView;
	public EquipCell detailCell;
	public UIScrollView detailDescScrollView;
	public UILabel detailDescription;
	public EquipCell[] ChildEquip;
	public UIGrid parentListGrid;
	public UIGrid childListGrid;
	public UILabel coinLabel;
	public UILabel SellLabel;

	public const string ShopRecommend = "ShopRecommend";
	public const string ShopAll = "ShopAll";
	public const string ShopAttack = "ShopAttack";
	public const string ShopConsume = "ShopConsume";
	public const string ShopDefense = "ShopDefense";
	public const string ShopSpeed = "ShopSpeed";
	public const string ShopSpell = "ShopSpell";

	/// <summary>
	/// Item shown in the detail cell; the parent list and child slots are built from it.
	/// </summary>
	private EquipmentInfoConfig mCurrentEquipConfig;
	/// <summary>
	/// Backpack instance id for the sell button; only OnSellEquipmentToggle sets it, and shop
	/// selection clears it to null.
	/// </summary>
	private string mCurrentUniqueId;
	/// <summary>
	/// Item whose description is shown and which the buy button purchases; it may be a child
	/// component rather than mCurrentEquipConfig.
	/// </summary>
	private EquipmentInfoConfig mSelectedEquipConfig;
	/// <summary>
	/// Parent-list cells created at runtime, tracked so ClearAllComponents can destroy them before
	/// the list is rebuilt.
	/// </summary>
	private List<EquipCell> mChildParentComponents;
    /// <summary>
    /// Seconds left until Update next polls gold.
    /// </summary>
    private float updatePeriod = 1;
    /// <summary>
    /// -1 means no gold reading yet, so the first poll records a value without reporting a change.
    /// </summary>
    private int theLastGold = -1;

	private void Awake()
	{
		HideDetailCell();
		InitEquipCells();

		InitCoin();

		// Created before any toggle handler can reach ClearAllComponents or
		// RefreshParentComponents, both of which use it.
		mChildParentComponents = new List<EquipCell>();

		InitDetailToggle();

		InitViews();

        // The method is found by name: the first call comes after 1 second, then one call every
        // second.
        InvokeRepeating("HandleCheckSkillCD", 1, 1);

		InitMainTog();
	}

	private void InitMainTog()
	{
		UIToggle toggle = detailCell.gameObject.GetComponent<UIToggle>();
		// Same group as every other shop toggle, so the detail cell can be selected against them;
		// optionCanBeNone lets it end up off.
		toggle.group = GetInstanceID();
		toggle.optionCanBeNone = true;
		toggle.instantTween = true;
		toggle.activeSprite = detailCell.checkSprite;
		toggle.value = false;
		NGUITools.AddWidgetCollider(detailCell.gameObject);
	}

	private void InitDetailToggle()
	{
	}

	private void InitEquipCells()
	{
		for (int i = 0, imax = equipCells.Length; i < imax; i++)
		{
			equipCells[i].Clear();
		}
	}

    private void InitCoin()
    {
        GameObjectProperty theProperty = RoomModel.Instance.getProperty(PlayerModel.Instance.playerData.Name);
        // When gold differs from the last reading, for example 300 then 450, a GameCoin_Changed
        // command is sent and 450 becomes the new baseline.
        int theGold = (int)theProperty.gold;

        if (theLastGold != -1 && theLastGold != theGold)
        {
            NativeResponseHandler.dealCommond(new NativeMessage() { CMD = "GameCoin_Changed" });
        }
        theLastGold = theGold;

        // Restarts Update's one-second countdown.
        updatePeriod = 1;
    }

    private void Update()
    {
        updatePeriod -= Time.deltaTime;
        // Once at least a second has passed, InitCoin polls gold and resets the countdown to 1;
        // any overshoot is dropped.
        if (updatePeriod <= 0)
        {
            InitCoin();            
        }
    }

	private void Start()
	{
		// refresh backpack equipments
		GameObjectProperty me = RoomModel.Instance.getProperty(RoomModel.Instance.getPlayerSelfName());
		RefreshBackpackEquipments(me.equipments);
		// The sell button stays hidden until a backpack cell is toggled on.
		sellButton.gameObject.SetActive(false);
	}

	private void InitViews()
	{
		// Callbacks are assigned before AddTabItem so they are in place for the tabs added below.
		tabView.onTabItemInit = OnTabItemInit;
		tabView.onTabContentInit = OnTabContentInit;
		tabView.AddTabItem(ShopRecommend, "Prefabs/UI/Main/Equipment/TabItem/ShopTabItem", "Prefabs/UI/Main/Equipment/View/EquipmentRecommendContent");
		tabView.AddTabItem(ShopAll, "Prefabs/UI/Main/Equipment/TabItem/ShopTabItem", "Prefabs/UI/Main/Equipment/View/EquipmentListContent");
		tabView.AddTabItem(ShopAttack, "Prefabs/UI/Main/Equipment/TabItem/ShopTabItem", "Prefabs/UI/Main/Equipment/View/EquipmentListContent");
		tabView.AddTabItem(ShopConsume, "Prefabs/UI/Main/Equipment/TabItem/ShopTabItem", "Prefabs/UI/Main/Equipment/View/EquipmentListContent");
		tabView.AddTabItem(ShopDefense, "Prefabs/UI/Main/Equipment/TabItem/ShopTabItem", "Prefabs/UI/Main/Equipment/View/EquipmentListContent");
		tabView.AddTabItem(ShopSpell, "Prefabs/UI/Main/Equipment/TabItem/ShopTabItem", "Prefabs/UI/Main/Equipment/View/EquipmentListContent");

		tabView.SetSelect(ShopRecommend);
	}

	private void OnTabItemInit(TabItem item)
	{
		if (item == null)
		{
			return;
		}

		ShopTabItem shopItem = item as ShopTabItem;

		ShopTabItem.ShopTabType tabType = ShopTabItem.ShopTabType.None;

		// Maps each alias to its tab type; ShopSpell maps to Magic. An unknown alias, or an item
		// that is not a ShopTabItem, is left without InitView.
		switch (item.tabAlias)
		{
			case ShopRecommend:
                {
                    tabType = ShopTabItem.ShopTabType.Recommend;
                    break;
                }
			case ShopAll:
				{
					tabType = ShopTabItem.ShopTabType.All;
					break;
				}
			case ShopAttack:
				{
					tabType = ShopTabItem.ShopTabType.Attack;
					break;
				}
			case ShopConsume:
				{
					tabType = ShopTabItem.ShopTabType.Consume;
					break;
				}
			case ShopDefense:
				{
					tabType = ShopTabItem.ShopTabType.Defense;
					break;
				}
			case ShopSpell:
				{
					tabType = ShopTabItem.ShopTabType.Magic;
					break;
				}
		}

		if (tabType != ShopTabItem.ShopTabType.None && shopItem != null)
		{
			shopItem.InitView(tabType);
		}
	}

	private void OnTabContentInit(string tabAlias, GameObject view)
	{
		// The content view must carry an EquipBaseContentViewController; it joins this
		// controller's toggle group and reports selections to OnEquipmentSelected.
		EquipBaseContentViewController contentViewController = view.GetComponent<EquipBaseContentViewController>();
		contentViewController.toggleGroup = GetInstanceID();
		contentViewController.onEquipmentSelect = OnEquipmentSelected;
		contentViewController.onReposition = OnEquipmentContentReposition;

		// Recommend and All get null; the other tabs get a comma-separated property list or an
		// empty string, which the content view reads.
		switch (tabAlias)
		{
			case ShopRecommend:
				{
					contentViewController.filterProperties = null;
					break;
				}
			case ShopAll:
				{
					contentViewController.filterProperties = null;
					break;
				}
			case ShopAttack:
				{
					contentViewController.filterProperties = "CDPctAdd,ADAdd,ASpeedAdd,ArmptAdd,CritAdd,CritdamAdd,HPSlAdd,HamAdd,ArmptpctAdd";
					break;
				}
			case ShopConsume:
				{
					contentViewController.filterProperties = "";
					break;
				}
			case ShopDefense:
				{
					contentViewController.filterProperties = "HPAdd,HPreAdd,DefAdd,MgrAdd";
					break;
				}
			case ShopSpell:
				{
					contentViewController.filterProperties = "MPAdd,MPreAdd,APAdd,SpellptAdd,SvpAdd";
					break;
				}
		}
	}

	private void OnEnable()
	{
		EventDelegate.Add(buyButton.onClick, OnBuyButtonClicked);
		EventDelegate.Add(sellButton.onClick, OnSellButtonClicked);
		EventDelegate.Add(closeButton.onClick, OnCloseButtonClicked);
		
		// Child slots and the detail cell share two handlers: OnChildEquipmentToggle updates the
		// description target, then SelectTempObj rebuilds the parent list. OnDisable removes
		// exactly the same set.
		for (int i = 0; i < ChildEquip.Length; i++)
		{
			UIToggle toggle = ChildEquip[i].GetComponent<UIToggle>();

			if (toggle)
			{
				EventDelegate.Add(toggle.onChange, OnChildEquipmentToggle);
				EventDelegate.Add(toggle.onChange, SelectTempObj);
			}
		}

		UIToggle Mytoggle = detailCell.GetComponent<UIToggle>();

		if (Mytoggle)
		{
			EventDelegate.Add(Mytoggle.onChange, OnChildEquipmentToggle);
			EventDelegate.Add(Mytoggle.onChange, SelectTempObj);
		}

		NativeResponseHandler.addListener("Equipment_Update", OnBackpackEquipmentUpdateResponse);	
	}

	private void OnDisable()
	{
		EventDelegate.Remove(buyButton.onClick, OnBuyButtonClicked);
		EventDelegate.Remove(sellButton.onClick, OnSellButtonClicked);
		EventDelegate.Remove(closeButton.onClick, OnCloseButtonClicked);
		
		for (int i = 0; i < ChildEquip.Length; i++)
		{
			UIToggle toggle = ChildEquip[i].GetComponent<UIToggle>();
			if (toggle)
			{
				EventDelegate.Remove(toggle.onChange, OnChildEquipmentToggle);
				EventDelegate.Remove(toggle.onChange, SelectTempObj);
			}
		}

		UIToggle Mytoggle = detailCell.GetComponent<UIToggle>();

		if (Mytoggle)
		{
			EventDelegate.Remove(Mytoggle.onChange, OnChildEquipmentToggle);
			EventDelegate.Remove(Mytoggle.onChange, SelectTempObj);
		}

		NativeResponseHandler.removeListener("Equipment_Update", OnBackpackEquipmentUpdateResponse);
	}

	private void SelectTempObj()
	{
		// Only a toggle turning on acts; the off event from the cell losing selection is ignored.
		if (!UIToggle.current.value)
		{
			return;
		}
		GameObject obj = UIToggle.current.gameObject;

		EquipCell cell = obj.GetComponent<EquipCell>();
		// Overview handlers are removed before ClearAllComponents destroys those cells.
		for (int i = 0, imax = mChildParentComponents.Count; i < imax; i++)
		{
			UIToggle childToggle = mChildParentComponents[i].GetComponent<UIToggle>();
			if (childToggle)
			{
				EventDelegate.Remove(childToggle.onChange, OnOverviewEquipmentToggle);
			}
		}

		ClearAllComponents();

		// The parent list is rebuilt for the toggled cell, not for mCurrentEquipConfig; then its
		// price is shown, in red when gold is short (price 800 with gold 500 is red).
		if (cell.config != null)
		{
			RefreshParentComponents(cell.config);
            coinLabel.text = cell.needCoin.ToString();
            GameObjectProperty myProperty = RoomModel.Instance.getProperty(PlayerModel.Instance.playerData.Name);
            if (myProperty != null)
            {
                if (myProperty.gold < cell.needCoin)
                {
                    coinLabel.color = Color.red;
                }
                else
                {
                    coinLabel.color = Color.white;
                }
            }
        }
    }

	private void OnBuyButtonClicked()
	{
		Game.audioComponent.playButtonClickSound();

		// The click sound plays even when nothing is selected and no request is sent.
		if (mSelectedEquipConfig == null)
		{
			return;
		}

		// Buys mSelectedEquipConfig, so a component chosen in a child slot is bought instead of
		// the detail item.
		RequestBuyEquipment(mSelectedEquipConfig.name);
	}

	private void OnSellButtonClicked()
	{
		Game.audioComponent.playButtonClickSound();

		if (mCurrentUniqueId == null)
		{
			return;
		}

		RequestSellEquipment(mCurrentUniqueId);
	}

	private void OnCloseButtonClicked()
	{
		ProxyEquipShopModule.Close();
		Game.audioComponent.playButtonClickSound();
	}

	private void OnEquipmentSelected(EquipmentInfoConfig config, EquipCell equipCell)
	{
		// Reference comparison: choosing the item already shown changes nothing. A new shop pick
		// clears the sell id and hides the sell button, since it is not a backpack item.
		if (mCurrentEquipConfig != config)
		{
			sellButton.gameObject.SetActive(false);

			mCurrentEquipConfig = config;
			mSelectedEquipConfig = config;
			mCurrentUniqueId = null;
			Refresh();
            coinLabel.text = equipCell.needCoin.ToString();
            GameObjectProperty myProperty = RoomModel.Instance.getProperty(PlayerModel.Instance.playerData.Name);
            if (myProperty != null)
            {
                if (myProperty.gold < equipCell.needCoin)
                {
                    coinLabel.color = Color.red;
                }
                else
                {
                    coinLabel.color = Color.white;
                }
            }
        }
    }

	private void OnEquipmentContentReposition()
	{
		// Scrolls the tab list back to the top.
		tabViewScrollView.SetDragAmount(0f, 0f, false);
	}

	private void Refresh()
	{
		// ClearAllComponents must run before RefreshParentComponents, or the old parent cells stay
		// in the grid next to the new ones.
		ShowDetailCell();
		ClearAllComponents();
		RefreshDescription();
		RefreshParentComponents();
		RefreshChildComponents();
	}

	private void RefreshDescription()
	{
		if (mCurrentEquipConfig != null)
		{
			Texture texture = Game.assetsComponent.cacheComponent.getImage(mCurrentEquipConfig.iconSmall);
			// The detail cell always shows the current item; the description switches to the
			// selected item only when their names differ.
			detailCell.UpdateView(texture, mCurrentEquipConfig, false);
			EquipmentBasicData basicData = Game.assetsComponent.GetOrLoadEquipmentBasicData(mCurrentEquipConfig.basic);
			if (mSelectedEquipConfig != null)
			{
				if (!string.Equals(mCurrentEquipConfig.name, mSelectedEquipConfig.name))
				{
					basicData = Game.assetsComponent.GetOrLoadEquipmentBasicData(mSelectedEquipConfig.basic);
				}
			}

			// 描述 + 被动介绍 + buff介绍
			detailDescription.text = string.Format("[69B354]{0}[-]\n[EFD003]{1}\n{2}[-]", Utility.LocalString(basicData.desc), Utility.LocalString(basicData.desc1), Utility.LocalString(basicData.desc2));
			// Scrolls the description back to the top for each new text.
			detailDescScrollView.SetDragAmount(0f, 0f, false);
		}
	}

	private void RefreshParentComponents(EquipmentInfoConfig SelectEquipConfig)
	{
		GameObject cellObject = ResourceLoader.Load("Prefabs/UI/Main/EquipCell") as GameObject;

		// Adds one cell to the parent grid for each valid item in the list returned for
		// SelectEquipConfig; picking such a cell goes through OnOverviewEquipmentToggle to
		// OnEquipmentSelected.
		List<EquipmentInfoConfig> configs = Utility.GetParentComponents(SelectEquipConfig);
		if (configs != null)
		{
			for (int i = 0, imax = configs.Count; i < imax; i++)
			{
				EquipmentInfoConfig config = configs[i];
				// validate
				if (!config.valid)
				{
					continue;
				}

				GameObject obj = Utility.AddChild(parentListGrid.gameObject, cellObject, 0, 0, 0);
				// A zero-padded index keeps Alphabetic sorting in list order: i = 2 gives
				// "0000000003". Skipped invalid entries leave gaps in the names but not in the
				// order.
				obj.name = (i + 1).ToString().PadLeft(10, '0');
				Texture texture = Game.assetsComponent.cacheComponent.getImage(config.iconSmall);
				EquipCell cell = obj.GetComponent<EquipCell>();
				cell.UpdateView(texture, config, false);
				UIToggle toggle = obj.AddComponent<UIToggle>();
				toggle.group = GetInstanceID();
				// Parent cells cannot be turned off by clicking them again; only choosing another
				// cell in the group turns them off.
				toggle.optionCanBeNone = false;
				toggle.instantTween = true;
				toggle.activeSprite = cell.checkSprite;
				EventDelegate.Add(toggle.onChange, OnOverviewEquipmentToggle);
				obj.AddComponent<UIDragScrollView>();
				NGUITools.AddWidgetCollider(obj);

				mChildParentComponents.Add(cell);
			}

			parentListGrid.sorting = UIGrid.Sorting.Alphabetic;
			parentListGrid.repositionNow = true;

			UIScrollBar uiScrollBar = NGUITools.FindInParents<UIScrollBar>(parentListGrid.gameObject);
			if (uiScrollBar != null)
			{
				// Resets the scroll bar to its start after a rebuild.
				uiScrollBar.value = 0;
			}
		}

	}

	/// <summary>
	/// Same as the overload above, using mCurrentEquipConfig as the item to list parents for.
	/// </summary>
	private void RefreshParentComponents()
	{
		GameObject cellObject = ResourceLoader.Load("Prefabs/UI/Main/EquipCell") as GameObject;

		List<EquipmentInfoConfig> configs = Utility.GetParentComponents(mCurrentEquipConfig);
		if (configs != null)
		{
			for (int i = 0, imax = configs.Count; i < imax; i++)
			{
				EquipmentInfoConfig config = configs[i];
				// validate
				if (!config.valid)
				{
					continue;
				}

				GameObject obj = Utility.AddChild(parentListGrid.gameObject, cellObject, 0, 0, 0);
				obj.name = (i + 1).ToString().PadLeft(10, '0');
				Texture texture = Game.assetsComponent.cacheComponent.getImage(config.iconSmall);
				EquipCell cell = obj.GetComponent<EquipCell>();
				cell.UpdateView(texture, config, false);
				UIToggle toggle = obj.AddComponent<UIToggle>();
				toggle.group = GetInstanceID();
				toggle.optionCanBeNone = false;
				toggle.instantTween = true;
				toggle.activeSprite = cell.checkSprite;
				EventDelegate.Add(toggle.onChange, OnOverviewEquipmentToggle);
				obj.AddComponent<UIDragScrollView>();
				NGUITools.AddWidgetCollider(obj);

				mChildParentComponents.Add(cell);
			}

			parentListGrid.sorting = UIGrid.Sorting.Alphabetic;
			parentListGrid.repositionNow = true;

			UIScrollBar uiScrollBar = NGUITools.FindInParents<UIScrollBar>(parentListGrid.gameObject);
			if (uiScrollBar != null)
			{
				uiScrollBar.value = 0;
			}
		}
	}

	private void RefreshChildComponents()
	{
		// All slots are hidden first, so slots left unfilled below stay hidden.
		for (int j = 0; j < ChildEquip.Length; j++)
		{
			ChildEquip[j].gameObject.SetActive(false);
		}

		EquipmentInfoConfig[] configs = Utility.GetChildComponents(mCurrentEquipConfig);
		if (configs != null)
		{
			for (int i = 0, imax = configs.Length; i < imax; i++)
			{
				EquipmentInfoConfig config = configs[i];
				// validate
				if (!config.valid)
				{
					continue;
				}
				
				Texture texture = Game.assetsComponent.cacheComponent.getImage(config.iconSmall);

				// Components beyond the number of slots are not shown.
				if (i >= ChildEquip.Length)
				{
					break;
				}

				GameObject obj = ChildEquip[i].gameObject;
				EquipCell cell = ChildEquip[i];
				// A single component goes in slot 2 instead of slot 0, which needs at least three
				// slots.
				if (configs.Length == 1)
				{
					obj = ChildEquip[2].gameObject;
					cell = ChildEquip[2];
				}
				obj.SetActive(true);

				cell.UpdateView(texture, config, false);

				UIToggle toggle = obj.GetComponent<UIToggle>();
				toggle.group = GetInstanceID();
				// Child slots can be turned off, so OnChildEquipmentToggle can switch the
				// description back to the detail item.
				toggle.optionCanBeNone = true;
				toggle.instantTween = true;
				toggle.activeSprite = cell.checkSprite;
				toggle.value = false;
				NGUITools.AddWidgetCollider(obj);
			}
		}
	}

	private void ClearAllComponents()
	{
		for (int i = 0, imax = mChildParentComponents.Count; i < imax; i++)
		{
			// DestroyImmediate removes the cells at once, so the new cells and the grid reposition
			// in the same frame never see the old ones.
			DestroyImmediate(mChildParentComponents[i].gameObject);
		}

		mChildParentComponents.Clear();
	}

	private void OnBackpackEquipmentUpdateResponse(NativeMessage message)
	{
		NativeEquipmentUpdateData networkEvent = message as NativeEquipmentUpdateData;

		// Only updates for the local player's name refresh the backpack.
		if (!string.Equals(networkEvent.fname, PlayerModel.Instance.playerData.Name))
		{
			return;
		}

		RefreshBackpackEquipments(networkEvent.equipments);
	}

	private void RefreshBackpackEquipments(List<GameObjectProperty.Equipment> equipments)
	{
		int equipmentCount = equipments != null ? equipments.Count : 0;
		int index = 0;
		// needIndex packs the kept items into consecutive cells: with A (type 1), B (type 2), C
		// (type 1), cell 0 shows A and cell 1 shows C, and cells from 2 on are cleared.
		int needIndex = 0;
        
        Debug.LogError("equipment count = " + equipmentCount);
		for (; index < equipmentCount; index++)
		{
			EquipmentInfoConfig config = DataCache.GetAsset<EquipmentInfoConfig>(equipments[index].EqumentId);
			EquipmentBasicData basicData = Game.assetsComponent.GetOrLoadEquipmentBasicData(config.basic);
			// Only items whose basic data has equipType 1 are shown; an item with no basic data is
			// kept.
			if (basicData != null)
			{
                if (basicData.equipType != 1)
                {
                    continue;
                }
			}

			Texture texture = Game.assetsComponent.cacheComponent.getImage(config.iconSmall);

			EquipCell cell = equipCells[needIndex++];
			cell.UpdateView(texture, config, true);
            // Stores the instance id that OnSellEquipmentToggle passes to the sell request.
            cell.equipmentID = equipments[index].Name;

			cell.gameObject.SetActive(true);

			UIToggle toggle = cell.GetComponent<UIToggle>();
			// The toggle is added once per cell and keeps its OnSellEquipmentToggle handler across
			// refreshes.
			if (toggle == null)
			{
				toggle = cell.gameObject.AddComponent<UIToggle>();
				toggle.group = GetInstanceID();
				toggle.activeSprite = cell.checkSprite;
				EventDelegate.Add(toggle.onChange, OnSellEquipmentToggle);
			}

			// optionCanBeNone is turned on briefly so that setting value to false takes effect,
			// then turned off again so clicking a selected backpack cell does not deselect it.
			toggle.optionCanBeNone = true;
			toggle.value = false;
			toggle.optionCanBeNone = false;

			if (cell.collider != null)
			{
				cell.collider.enabled = true;
			}
			else
			{
				NGUITools.AddWidgetCollider(cell.gameObject);
			}

			// Clears any shown cooldown; HandleCheckSkillCD starts it again on its next run if the
			// skill is still cooling down.
			cell.cachedCDCell.HideCD();
		}

		// Cells past the last kept item are emptied, deselected by the same optionCanBeNone
		// pattern, hidden and stripped of cooldowns.
		for (int i = needIndex; i < equipCells.Length; i++)
		{
			equipCells[i].Clear();

			UIToggle toggle = equipCells[i].GetComponent<UIToggle>();
			if (toggle != null)
			{
				toggle.optionCanBeNone = true;
				toggle.value = false;
				toggle.optionCanBeNone = false;
			}

			equipCells[i].gameObject.SetActive(false);
			equipCells[i].cachedCDCell.HideCD();
		}
	}

	private void OnSellEquipmentToggle()
	{
		if (!UIToggle.current.value)
		{
			return;
		}
		// Picking a backpack item makes it both the current and the selected item, and its
		// instance id the sell target.
		sellButton.gameObject.SetActive(true);

		GameObject obj = UIToggle.current.gameObject;
		EquipCell cell = obj.GetComponent<EquipCell>();
		cell.UpdateCoinForBuy();
		mCurrentEquipConfig = cell.config;
		mSelectedEquipConfig = mCurrentEquipConfig;
        mCurrentUniqueId = cell.equipmentID;

		Refresh();

        if (mCurrentEquipConfig != null)
        {
            EquipmentBasicData basicData = Game.assetsComponent.GetOrLoadEquipmentBasicData(mCurrentEquipConfig.basic);

            // Shows the item's sell price from its basic data; with no config the sell price reads
            // "0".
            SellLabel.text = basicData.selling_gold.ToString();
            coinLabel.text = cell.needCoin.ToString();
            GameObjectProperty myProperty = RoomModel.Instance.getProperty(PlayerModel.Instance.playerData.Name);
            if (myProperty.gold < cell.needCoin)
            {
                coinLabel.color = Color.red;
            }
            else
            {
                coinLabel.color = Color.white;
            }
        }
        else
        {
            SellLabel.text = "0";
        }
		
	}

	private void OnOverviewEquipmentToggle()
	{
		if (!UIToggle.current.value)
		{
			return;
		}

		GameObject obj = UIToggle.current.gameObject;
		EquipCell cell = obj.GetComponent<EquipCell>();
		// A parent-list cell becomes the new detail item.
		OnEquipmentSelected(cell.config,cell);
	}

	private void OnSelfEquipmentToggle()
	{
		if (UIToggle.current.value && mSelectedEquipConfig != mCurrentEquipConfig)
		{
			mSelectedEquipConfig = mCurrentEquipConfig;

			RefreshDescription();
		}
	}

	private void OnChildEquipmentToggle()
	{
		// Runs on both on and off events. On: the toggled component becomes the selected item.
		// Off: if it was the selected one, selection goes back to the detail item. Example: detail
		// is a sword and a dagger slot turns on, so the description shows the dagger and buy buys
		// it; turning it off restores the sword.
		EquipmentInfoConfig config = null;
		GameObject obj = UIToggle.current.gameObject;
		EquipCell cell = obj.GetComponent<EquipCell>();
		config = cell.config;

		bool refresh = false;
		if (mSelectedEquipConfig != null)
		{
			if (UIToggle.current.value)
			{
				mSelectedEquipConfig = config;
				refresh = true;
			}
			else if (config != null && string.Equals(mSelectedEquipConfig.name, config.name))
			{
				mSelectedEquipConfig = mCurrentEquipConfig;
				refresh = true;
			}
		}
		else
		{
			// With nothing selected yet, only turning a slot on selects it.
			if (UIToggle.current.value)
			{
				mSelectedEquipConfig = config;
				refresh = true;
			}
		}

		if (refresh)
		{
			RefreshDescription();
		}
	}

	private void RequestBuyEquipment(string name)
	{
		// The buy request sends the config name; the sell request below sends the backpack
		// instance id.
		RoomRequestHandler.requestSBuyEquipment(name);
	}

	private void RequestSellEquipment(string nameId)
	{
		RoomRequestHandler.requestSellEquipment(nameId);
	}

	private void HideDetailCell()
	{
	}

	private void ShowDetailCell()
	{
		// Only activates the detail cell if it is inactive.
		if (!detailCell.gameObject.activeSelf)
		{
			detailCell.gameObject.SetActive(true);
		}
	}


	//金币区
	private void UpdateCoin()
	{
	}

	private void HandleCheckSkillCD()
	{
		// For each backpack cell, the first skill of its item that has a status and a nonzero
		// cooldown starts that cell's cooldown display; break stops after that skill.
		for (int i = 0, imax = equipCells.Length; i < imax; i++)
		{
			if (equipCells[i].config == null)
			{
				continue;
			}

			EquipmentInfoConfig config = equipCells[i].config;

			// check for cd
			if (config.skills != null && config.skills.Length > 0)
			{
				for (int j = 0, jmax = config.skills.Length; j < jmax; j++)
				{
					SkillStatus skillStatus = RoomModel.Instance.getSkillStatus(config.skills[j].name);

					if (skillStatus == null)
					{
						continue;
					}

					SkillBasicData skillBasicData = RoomModel.Instance.getSkillBasicData(RoomModel.Instance.getPlayerSelfName(), config.skills[j].name);
					if (skillBasicData == null || Mathf.Approximately(skillBasicData.cd, 0))
					{
						continue;
					}

					EquipCDCell equipCDCell = equipCells[i].cachedCDCell;
					// Runs every second, resetting the shared cooldown named by the skill id to
					// the current remaining time from the skill status.
					equipCDCell.LaunchCD(skillBasicData.cd, skillStatus.cd, "SKILL_CD_" + skillStatus.skillid);
					break;
				}
			}
		}
	}
}

/*
 * Shows the players in a room split into two camp grids and lets the local player change two
 * summoner skills and mark themselves ready. Start registers handlers for room notifications and
 * builds the grids from RoomModel; OnDestroy removes the same handlers. Each player cell is kept
 * in itemDict under the player's name, so later notifications can update or remove it. Pressing
 * the ready button locks the local controls, sets the next phase and sends the ready request. A
 * ready notification marks that player's cell, and when it names the local player it locks the
 * controls again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.galralor;

public class RoomCampController : UIViewController
{
	public UIButton parpareButton;
	public UIGrid campAGrid;
	public UIGrid campBGrid;
	public UIGrid heroListGrid;
	public UILabel roomNameLbl;
	public SkillSelectCell skill1;
	public SkillSelectCell skill2;
	public UITextList chatTextList;

	/// <summary>
	/// Player name to camp cell. It stays null until the first AddCampItem call creates it, so
	/// every lookup checks for null first.
	/// </summary>
	private Dictionary<string, GameObject> itemDict;
	/// <summary>
	/// Read only by SetParparingStatus, which skips it when it is null.
	/// </summary>
	private List<GameObject> heroObjectList;

	private SkillSelectCell currentSkillCell;
	
	private void OnEnable()
	{
		EventDelegate.Add(parpareButton.onClick,OnParpareButtonClicked);

		// Both cells share one handler, which finds the clicked cell through
		// SkillSelectCell.current.
		skill1.onClick += OnSkillCellClicked;
		skill2.onClick += OnSkillCellClicked;
	}

	private void OnDisable()
	{
		EventDelegate.Remove(parpareButton.onClick,OnParpareButtonClicked);

		skill1.onClick -= OnSkillCellClicked;
		skill2.onClick -= OnSkillCellClicked;
	}
		
	void Start()
	{
		// Each command string maps to one handler, and OnDestroy removes exactly these pairs.
		NativeResponseHandler.addListener("CMD_EnterRoom", OnEnterRoomNotify);
		NativeResponseHandler.addListener("CMD_OPLeaveRoom", OnLeaveRoomNotify);
		NativeResponseHandler.addListener("User_Hero_Ready", OnUserReadyNotify);
		NativeResponseHandler.addListener("Select_SumSkill", OnPlayerSelectSumSkillNotify);
		NativeResponseHandler.addListener("CMD_SelectHero", OnSelectHeroSuccessed);
		NativeResponseHandler.addListener("CMD_CD_Notice", OnNoticeResponse);

		_InitView();
		_InitSkillView();
		_InitHeroInfoList();
	}
	
	void OnDestroy()
	{
		NativeResponseHandler.removeListener("CMD_EnterRoom", OnEnterRoomNotify);
		NativeResponseHandler.removeListener("CMD_OPLeaveRoom", OnLeaveRoomNotify);
		NativeResponseHandler.removeListener("User_Hero_Ready", OnUserReadyNotify);
		NativeResponseHandler.removeListener("Select_SumSkill", OnPlayerSelectSumSkillNotify);
		NativeResponseHandler.removeListener("CMD_SelectHero", OnSelectHeroSuccessed);
		NativeResponseHandler.removeListener("CMD_CD_Notice", OnNoticeResponse);
	}

	private void _InitSkillView()
	{
		_RefreshSkill(Constant.user);

		// The colliders let the skill cells receive clicks; SetParparingStatus later toggles them
		// to lock the cells.
		NGUITools.AddWidgetCollider(skill1.gameObject);
		NGUITools.AddWidgetCollider(skill2.gameObject);
	}

	private void _RefreshSkill(PlayerInfoInGame data)
	{

		// Entry 1 fills skill1 as slot 0 and entry 2 fills skill2 as slot 1; entry 0 is not shown.
		// With length 2, only skill1 is updated.
		string[] skills = data.selectedSkills;

		if(skills != null){
			int length = skills.Length;

			if(length > 1){
				UserSkillInfoConfig skill = DataCache.GetAsset<UserSkillInfoConfig>(skills[1]);
				skill1.UpdateView(skill, 0);
			}

			if(length > 2){
				UserSkillInfoConfig skill = DataCache.GetAsset<UserSkillInfoConfig>(skills[2]);
				skill2.UpdateView(skill, 1);
			}
		}
	}

	void OnSkillCellClicked(){
		SkillSelectCell currentCell = SkillSelectCell.current;

		// The clicked cell is held in a local, so the callback acts on that cell. Its current
		// skill name, or null, is passed to the picker.
		ProxySkillSelectModule.Open(currentCell.config != null ? currentCell.config.name : null, (obj)=>{
			ProxySkillSelectModule.Close();
			// A request goes out only when the slot was empty or a different skill was picked. The
			// waiting dialog is closed by OnPlayerSelectSumSkillNotify.
			if(currentCell.config == null || !string.Equals(currentCell.config.name, obj.name)){
				ProxyWaitingDialog.Open(" 正在选择技能..");
				LobbyRequestHandler.requestSelectSumSkill(currentCell.Index, obj.name);
			}
		});
	}

	private void _InitView()
	{
		Dictionary<string, PlayerInfoInGame> player1 = RoomModel.Instance.getRoomInfo().playInfoInGame;
		if(player1 != null){
			foreach(KeyValuePair<string, PlayerInfoInGame> kv in player1){
				PlayerInfoInGame gameData = kv.Value;
				// Players that fail the floor check get no cell. Any camp other than "CAMPA" goes
				// into campBGrid.
				if(!Utility.CheckIsFloorValid(gameData)){
					continue;
				}
				if(gameData.selectedCamp == "CAMPA"){
					AddCampItem(campAGrid,gameData);
				}else{
					AddCampItem(campBGrid,gameData);
				}
			}
		}
	}

	//进入游戏按钮点击,它的主要意思是玩家准备好要开始游戏，告诉服务器玩家的选择情况
	void OnParpareButtonClicked()
	{
		// With no hero selected, the click does nothing: no phase change and no request.
		if(!HandleParpareLocal()){
			return;
		}
		// The next phase is set before the ready request is sent.
		Constant.SetNextPhase("LOADING");

		HandleParpareRequest(Constant.user.selectedHero);
	}

	private bool HandleParpareLocal()
	{
		string heroID = Constant.user.selectedHero;
		if(string.IsNullOrEmpty(heroID)){
			return false;
		}

		SetParparingStatus(true);

		return true;
	}

	private void HandleParpareRequest(string selectedHero)
	{
		LobbyRequestHandler.requestRoleReadyHero(selectedHero);
	}

	private void SetParparingStatus(bool parparing)
	{
		// One flag locks or unlocks the button, the hero cells and both skill cells together.
		parpareButton.isEnabled = !parparing;
		if(heroObjectList != null){
			for(int i=0, imax=heroObjectList.Count;i<imax;i++){
				BoxCollider box = heroObjectList[i].GetComponent<BoxCollider>();
				if(box != null){
					box.enabled = !parparing;
				}
			}
		}

		skill1.collider.enabled = !parparing;
		skill2.collider.enabled = !parparing;
	}

	
	private void OnSelectHeroSuccessed(NativeMessage message)
	{
		NativeSelectHeroData data = message as NativeSelectHeroData;
		Dictionary<string, PlayerInfoInGame> player1 = RoomModel.Instance.getRoomInfo().playInfoInGame;

		// Refreshes only a cell that already exists; no cell is created for an unknown name.
		if(itemDict != null && itemDict.ContainsKey(data.data.name)){
			GameObject item = itemDict[data.data.name];
			PlayerCampHeadSelCell cell = item.GetComponent<PlayerCampHeadSelCell>();
			cell.UpdateView();
		}
			
	}

	private void OnNoticeResponse(NativeMessage message)
	{
		NativeCDNoticeData data = message as NativeCDNoticeData;
		if(data == null){
			GenexLogger.LogError("PBGameNoticeResponse is null");
			return;
		}
	}

	private void OnEnterRoomNotify(NativeMessage message)
	{
		NativeEnterRoomData data = message as NativeEnterRoomData;
		PlayerInfoInGame gameData = data.data;

		if(gameData != null){

			// Uses the same camp split as _InitView, but without the floor check.
			if(gameData.selectedCamp == "CAMPA"){
				AddCampItem(campAGrid, gameData);
			}else{
				AddCampItem(campBGrid, gameData);
			}

		}else{
			GenexLogger.LogError("RoomGamePanelComponent::onCommondEnterRoom response is null,please check from net data!");
		}
	}

	private void OnLeaveRoomNotify(NativeMessage message)
	{
		NativeOPLeaveRoomData data = message as NativeOPLeaveRoomData;
		PlayerInfoInGame gameData = data.data;

		if(gameData != null){
			RemoveCampItem(gameData);
		}
	}

	private void OnUserReadyNotify(NativeMessage message)
	{
		//upda parpare button state
		NativeUserHeroReadyData data = message as NativeUserHeroReadyData;

		string playname = data.name;
		if(string.IsNullOrEmpty(playname)){
			return;
		}
		// Marks the named player's cell as ready, if that player has a cell.
		if(itemDict != null && itemDict.ContainsKey(playname)){
			GameObject item = itemDict[playname];
			PlayerCampHeadSelCell cell = item.GetComponent<PlayerCampHeadSelCell>();
			cell.Parpare(true);
		}

		// When the notification names the local player, the controls are locked again. That step
		// is skipped if no hero is selected.
		if(string.Equals(playname, PlayerModel.Instance.playerData.Name)){
			HandleParpareLocal();
		}
	}

	private void OnPlayerSelectSumSkillNotify(NativeMessage message)
	{
		// The waiting dialog is closed before the null check, so even an empty notification
		// dismisses it.
		ProxyWaitingDialog.Close();

		NativeSelectSumSkillData data = message as NativeSelectSumSkillData;
		PlayerInfoInGame userData = data.data;

		if(userData == null){
			GenexLogger.LogError("OnPlayerSelectSumSkillNotify , data is null!!");
			return;
		}
		// The skill cells are refreshed only when the notification names the local player.
		if(string.Equals(userData.name, PlayerModel.Instance.playerData.Name)){
			_RefreshSkill(userData);
		}

		if(itemDict != null && itemDict.ContainsKey(userData.name)){
			GameObject item = itemDict[userData.name];
			PlayerCampHeadSelCell cell = item.GetComponent<PlayerCampHeadSelCell>();
			cell.UpdateView();
		}
	}
	/// <summary>
	/// 添加某个阵营里的游戏者显示
	/// </summary>
	/// <param name="grid">Grid.</param>
	/// <param name="data">Data.</param>
	private void AddCampItem(UIGrid grid, PlayerInfoInGame data){
		// The cell is named after the floor, zero-padded to ten digits, so alphabetic sorting
		// follows the numbers. Floor 3 becomes "0000000003" and sorts before "0000000012"; without
		// padding, "12" would sort before "3".
		GameObject prefab = ResourceLoader.Load("Prefabs/UI/Main/PlayerCampHeadSelCell") as GameObject;
		GameObject createObj = Utility.AddChild (grid.gameObject, prefab, 0, 0, 0);
		createObj.name = data.floor.ToString().PadLeft(10, '0');

		PlayerCampHeadSelCell cell = createObj.GetComponent<PlayerCampHeadSelCell>();
		cell.Init(data);
		cell.UpdateView();

		grid.repositionNow = true;
		grid.sorting = UIGrid.Sorting.Alphabetic;

		if(itemDict == null){
			itemDict = new Dictionary<string, GameObject>();
		}
		// Dictionary.Add throws if the name is already present, so each player can have only one
		// cell.
		itemDict.Add(data.name,createObj);
	}

	private void RemoveCampItem(PlayerInfoInGame data){
		UIGrid grid  = null;
		// The grid is chosen from the camp only so it can be re-sorted and repositioned after the
		// cell is removed.
		if(data.selectedCamp == "CAMPA"){
			grid = campAGrid;
		}else{
			grid = campBGrid;
		}

		if(itemDict == null || !itemDict.ContainsKey(data.name)){
			return;
		}
		GameObject createObj = itemDict[data.name];
		itemDict.Remove(data.name);
		// DestroyImmediate removes the child at once, so the grid no longer sees it when it
		// repositions.
		UnityEngine.Object.DestroyImmediate(createObj);

		grid.sorting = UIGrid.Sorting.Alphabetic;
		grid.repositionNow = true;
	}


	///HeroList

	private void _InitHeroInfoList()
	{
	}
	
	private void OnHeroCellToggled()
	{
		// The toggle event fires when a toggle turns off as well as on; only the switch to on
		// sends a hero selection.
		if (!UIToggle.current.value)
		{
			return;
		}
		
		HeroHeadCell heroHeadCell =  UIToggle.current.gameObject.GetComponent<HeroHeadCell>();
		string heroID = heroHeadCell.heroID;
		LobbyRequestHandler.requestRoleSelectHero(heroID);
	}
	
	private GameObject InstantiateHeroHeadCell()
	{
		GameObject prefab = ResourceLoader.Load("Prefabs/UI/Main/HeroHeadCell") as GameObject;
		return Utility.AddChild(heroListGrid.gameObject, prefab, 0,0,0);
	}
}

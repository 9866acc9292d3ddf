/*
 * Shows a grid of talents from Game.assetsComponent.talentList, the player's level in each, and a
 * table of per-level rows for the selected talent, with two purchase buttons. Start builds the
 * icons in a coroutine and asks for the player's levels; onInBornList and onInBornLevelUp store
 * levels in the array that runs parallel to talentList, then redraw the table through UpdateItem.
 * UpdateItem also records m_Select, which the buy handlers use to choose the talent and the price
 * for its current level.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SummonerGodSkills : MonoBehaviour {
	public UIButton goldBuy;
	public UIButton moneyBuy;
	public UILabel goldText;
	public UILabel moneyText;
	public UITable uiTable;
	public UIScrollView uiScrollView;
	public GameObject[] groupObject;
	public Transform node;
	public static string godItem ="UI/Lobby/Summoner/GodSkillItem";
	public static string sayItem ="UI/Lobby/Summoner/GodSkillTextItem";
	public static string sayName ="UI/Lobby/Summoner/GodSkillName";

	/// <summary>
	/// levels[i] is the player's level in talentList[i]. It is 0 until the server reports
	/// otherwise.
	/// </summary>
	int[] levels;
	/// <summary>
	/// Index into talentList of the talent shown in the table. It is set only by UpdateItem.
	/// </summary>
	private int m_Select;
	// Use this for initialization
	void Start () {

		levels = new int[Game.assetsComponent.talentList.Count];
		for (int i=0; i<Game.assetsComponent.talentList.Count; i++) {
			levels[i] = 0;
		}
		// The waiting dialog stays open until onInBornList closes it.
		ProxyWaitingDialog.Open("Waiting");
		StartCoroutine (InitUI());
		EventDelegate.Add (goldBuy.onClick, GoldBuy);
		EventDelegate.Add (moneyBuy.onClick, MoneyBuy);
		// Listeners are added before the request is sent, and the same delegates are removed in
		// OnDestroy.
		LobbyResponseHandler.addListener ((int)ActionResponse.RESPONSE_INBORN_LIST, onInBornList);
		LobbyResponseHandler.addListener ((int)ActionResponse.RESPONSE_INBORN_LEVELUP, onInBornLevelUp);

		LobbyRequestHandler.requestInbornList ();
	}
	void OnDestroy(){

		EventDelegate.Remove (goldBuy.onClick, GoldBuy);
		EventDelegate.Remove (moneyBuy.onClick, MoneyBuy);
		LobbyResponseHandler.removeListener ((int)ActionResponse.RESPONSE_INBORN_LIST, onInBornList);
		LobbyResponseHandler.removeListener ((int)ActionResponse.RESPONSE_INBORN_LEVELUP, onInBornLevelUp);

	}
	void GoldBuy(){
		// Price comes from the level entry matching the talent's current level. This button checks
		// and sends the coupon price as request type 2.
		TalentConfig config = Game.assetsComponent.talentList[m_Select];
		if(PlayerModel.Instance.playerData.Coupon < config.levelConfigs[levels[m_Select]].coupon){
			ProxyPromptDialog.Open(Utility.LocalString("110188"), null);
			return;
		}
		Game.audioComponent.playButtonClickSound ();
		string id = Game.assetsComponent.talentList [m_Select].name;
		LobbyRequestHandler.requestBuyInborn (id, 2);
	}
	void MoneyBuy(){
		TalentConfig config = Game.assetsComponent.talentList[m_Select];
		// Checks the player's Gold against the entry's money price and sends request type 1.
		if(PlayerModel.Instance.playerData.Gold < config.levelConfigs[levels[m_Select]].money){
			ProxyPromptDialog.Open(Utility.LocalString("110187"), null);
			return;
		}
		Game.audioComponent.playButtonClickSound ();
		string id = Game.assetsComponent.talentList [m_Select].name;
		LobbyRequestHandler.requestBuyInborn (id, 1);
	}
	// 收到列表
	private void onInBornList(CommondData data){
		CommondInbornListResponse msg = data as CommondInbornListResponse;
		com.galralor.GenexLogger.LogError("收到了列表");
		// Each talent takes its level from the server entry with the same id. Talents with no
		// entry keep their current value, and if ids repeat the last matching entry wins.
		for (int i=0; i<Game.assetsComponent.talentList.Count; i++) {
			TalentConfig config = Game.assetsComponent.talentList[i];

			if(msg.m_List != null){
				for(int j = 0; j < msg.m_List.Count;j++){
					if(config.name.Equals(msg.m_List[j].id)){
						levels[i] = msg.m_List[j].level;
					}
				}
			}
		}
		// Redraws the table with the first talent's config and name while keeping the index held
		// in m_Select.
		UpdateItem (Game.assetsComponent.talentList [0],Game.assetsComponent.talentList [0].showName, m_Select);
		ProxyWaitingDialog.Close();
	}
	// 收到升级
	private void onInBornLevelUp(CommondData data){
		com.galralor.GenexLogger.LogError ("收到了升级反馈");
		CommondRefreshInbornResponse msg = data as CommondRefreshInbornResponse;
		// Stops at the first talent whose name matches msg.id, stores the new level, redraws it
		// and shows a prompt. A talent with no levelConfigs is never matched, because the name
		// check sits inside the loop over them.
		for(int i=0; i<Game.assetsComponent.talentList.Count; i++){
			TalentConfig config = Game.assetsComponent.talentList[i];
			for(int j=0;j<config.levelConfigs.Count;j++){
				
				if(config.name.Equals(msg.id)){
					levels[i] = msg.level;
					UpdateItem(config,Game.assetsComponent.talentList[i].showName, m_Select);
					ProxyPromptDialog.Open(Utility.LocalString("110189"), null);
					return;
				}
			}
		}
	}
	private void onSysInfo(BaseMsg msg){
		if (string.Equals (msg.id, "200041")) {
			ProxyPromptDialog.Open (msg.content, null);
		}
	}
	/// <summary>
	/// 初始化UI
	/// </summary>
	private IEnumerator  InitUI(){
		for (int i = 0; i < Game.assetsComponent.talentList.Count; i++) {
			GameObject prefab = Resources.Load(godItem) as GameObject;
			GameObject temp = NGUITools.AddChild(gameObject,prefab);
			temp.name = i.ToString();
			// Lays icons out three per row: the row is i / 3 and the column is i % 3. For i = 4
			// that is row 1, column 1, so x = -433 + 163 = -270 and y = 206 - 194 = 12.
			int index = (i - i % 3)/3;
			temp.transform.localPosition = new Vector3(-433+i%3 * 163,206 - 194*index,0);
			GodSkillItem script = temp.GetComponent<GodSkillItem>();
			script.m_Index = i;
			script.godSkills = this;
			script.uiName.text = Game.assetsComponent.talentList[i].showName;
			// The head texture is moved under node, so it is no longer a child of the icon item.
			script.uiTextureHead.transform.parent =node;
			script.uiTextureHead.transform.localPosition = new Vector3(0,0,0);
			// Icons not yet cached are loaded by waiting on the loading coroutine, so items appear
			// one after another. Retain is then called for both textures of each item.
			if(!Game.autoTextureComponent.Contains(Game.assetsComponent.talentList[i].icon)){
				yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(Game.assetsComponent.talentList[i].icon));
			}
			script.uiTexture.mainTexture = Game.autoTextureComponent.Retain(Game.assetsComponent.talentList[i].icon);
			if(!Game.autoTextureComponent.Contains(Game.assetsComponent.talentList[i].headerPic)){
				yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(Game.assetsComponent.talentList[i].headerPic));
			}
			script.uiTextureHead.mainTexture = Game.autoTextureComponent.Retain(Game.assetsComponent.talentList[i].headerPic);
			// Only the first item starts with its toggle on. Its script is disabled while the
			// toggle value is set and enabled again afterwards.
			if(i == 0){
				script.enabled = false;
				UIToggle tog = script.GetComponent<UIToggle>();
				tog.value = true;
				script.enabled = true;
			}

		}

	}
	public void ClearGameObject(){
		for(int i =0 ;i<uiTable.transform.childCount;i++){
			// Destroys children from last to first. Unity's Destroy takes effect at the end of the
			// frame, so childCount does not shrink while the loop runs.
			Destroy(uiTable.transform.GetChild(uiTable.transform.childCount-i-1).gameObject);
		}
	}
	public void UpdateItem(TalentConfig config,string str,int index){
		m_Select = index;
		ClearGameObject ();
		Debug.LogError ("1111111111");
		GameObject itemName = (GameObject)Resources.Load (sayName);
		GameObject tempName = NGUITools.AddChild (uiTable.gameObject, itemName);
		// The header is named "0" and the level rows are named "1" upward.
		tempName.name = "0";
		UILabel labName = tempName.transform.GetChild (0).gameObject.GetComponent<UILabel> ();
		labName.text = str;
		labName = tempName.transform.GetChild (1).gameObject.GetComponent<UILabel> ();
		labName.text = Utility.LocalString (config.growup);
		int level = levels [m_Select];
		Debug.LogError (config.levelConfigs.Count.ToString () + m_Select.ToString () + levels.Length.ToString () + level.ToString ());
		// A stored level of 9 or more is lowered by one before indexing levelConfigs, so level 9
		// reads entry 8.
		if(level >= 9)
		{
			level-=1;
		}
		// Both buy buttons are hidden while the player's level is below openLevel of the entry at
		// the (possibly lowered) current level.
		if (PlayerModel.Instance.playerData.Level < config.levelConfigs [level].openLevel) {
			goldBuy.gameObject.SetActive(false);
			moneyBuy.gameObject.SetActive(false);
		}else{
			goldBuy.gameObject.SetActive(true);
			moneyBuy.gameObject.SetActive(true);
		}
		Debug.LogError ("22222222222");
		PlayerInfo selfInfo = PlayerModel.Instance.playerData;
		for (int i = 0; i < config.levelConfigs.Count; i++) {
			
			GameObject item = (GameObject)Resources.Load (sayItem);
			GameObject temp = NGUITools.AddChild (uiTable.gameObject, item);
			SummonerGodSayItem script = temp.GetComponent<SummonerGodSayItem> ();
			script.uiMoney.text = config.levelConfigs[i].coupon.ToString();
			script.uiGold.text = config.levelConfigs[i].money.ToString();

			// Each price turns red when the player cannot afford it and yellow otherwise.
			if(selfInfo.Gold < config.levelConfigs[i].money){
				script.uiGold.color = Color.red;
			}else{
				script.uiGold.color = Color.yellow;
			}
			if(selfInfo.Coupon < config.levelConfigs[i].coupon){
				script.uiMoney.color = Color.red;
			}else{
				script.uiMoney.color = Color.yellow;
			}
			// Row names and descriptions are filled only when talentBasic has an entry for this
			// talent, and then it is indexed by the same row number.
			if(Game.assetsComponent.talentBasic.ContainsKey(config.name)){
				script.uiName.text = Utility.LocalString(Game.assetsComponent.talentBasic[config.name][i].id);
				script.sayText.text = Utility.LocalString(Game.assetsComponent.talentBasic[config.name][i].desc);
			}
			// A row above the player's level shows its openLevel with a localized suffix and
			// greyed text. Otherwise row i counts as reached when the stored level is at least i +
			// 1; for example, level 3 marks rows 0 to 2 green and the rest yellow.
			if(PlayerModel.Instance.playerData.Level < config.levelConfigs[i].openLevel){
				script.uiSay.text = config.levelConfigs[i].openLevel.ToString() + Utility.LocalString("110241");
				script.uiSay.color = Color.red;
				script.uiName.color = new Color(0.5f,0.5f,0.5f);
				script.sayText.color = new Color(0.5f,0.5f,0.5f);
				script.uiTop.color = new Color(0,1,1);
			}else{
				if(levels[m_Select] >= (i + 1)){
					script.uiSay.text = Utility.LocalString("110239");
					script.uiSay.color = Color.green;
					script.uiName.color = Color.white;
					script.sayText.color = Color.white;
					script.uiTop.color = Color.white;
				}else{
					script.uiSay.text = Utility.LocalString("110240");
					script.uiSay.color = Color.yellow;
					script.uiName.color = Color.white;
					script.sayText.color = Color.white;
					script.uiTop.color = Color.white;
				}
			}
			temp.name = (i + 1).ToString();
		}
		
		uiTable.repositionNow = true;
		
		// Below 9, the price panel shows the costs of the entry at the current level. At 9 or
		// more, every object in groupObject is hidden.
		if(levels[m_Select] < 9){
			goldText.text = config.levelConfigs[levels[m_Select]].money.ToString();
			moneyText.text = config.levelConfigs[levels[m_Select]].coupon.ToString();
			for(int i=0;i<groupObject.Length;i++){
				groupObject[i].gameObject.SetActive(true);
			}
		}else{
			for(int i=0;i<groupObject.Length;i++){
				groupObject[i].gameObject.SetActive(false);
			}
		}
	}
}

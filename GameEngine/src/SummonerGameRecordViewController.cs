/*
 * Shows a match history: a left grid lists up to 50 records from a "FightInfo_List" message,
 * newest PlayTime first, and picking one shows its equipment at once and requests its full stats
 * by GameId. The "FightAllInfo" reply then fills the paired title and value labels.
 * currentLeftSelectedItem is the shared state that decides which record is highlighted and which
 * reply may update the panel. Each wait is shown by a sprite spun in a LeanTween loop, which is
 * stopped when the matching reply arrives or the object is destroyed.
 */
using UnityEngine;
using System.Collections.Generic;

public class SummonerGameRecordViewController : MonoBehaviour {
	public const int MAX_EQUIP_COUNT = 5;
	
	public UISprite leftGridWaitingProgressSprite;
	public UIGrid leftListGrid;

	/// <summary>
	/// Equipment slots for the selected record; ResetContentData and LoadContentData index the
	/// first MAX_EQUIP_COUNT entries, so the array needs at least that many.
	/// </summary>
	public EquipIconFrameItem[] equipItems;
	
	public UISprite contentWaitingProgressSprite;
	public UIScrollView contentScrollView;

	public UILabel killHeroTitleLbl;
	public UILabel killHeroValueLbl;
	public UILabel deadTitleLbl;
	public UILabel deadValueLbl;
	public UILabel assistsTitleLbl;
	public UILabel assistsValueLbl;
	public UILabel lgstKillingSpreeTitleLbl;
	public UILabel lgstKillingSpreeValueLbl;
	public UILabel lgstMultiKillTitleLbl;
	public UILabel lgstMultiKillValueLbl;
	public UILabel totalDmgHeroTitleLbl;
	public UILabel totalDmgHeroValueLbl;
	public UILabel physDmgDealtHeroTitleLbl;
	public UILabel physDmgDealtHeroValueLbl;
	public UILabel mgcDmgDealtHeroTitleLbl;
	public UILabel mgcDmgDealtHeroValueLbl;
	public UILabel totalDmgTitleLbl;
	public UILabel totalDmgValueLbl;
	public UILabel physDmgDealtTitleLbl;
	public UILabel physDmgDealtValueLbl;
	public UILabel mgcDmgDealtTitleLbl;
	public UILabel mgcDmgDealtValueLbl;
	public UILabel highestCriticalTitleLbl;
	public UILabel highestCriticalValueLbl;
	public UILabel healingDoneTitleLbl;
	public UILabel healingDoneValueLbl;
	public UILabel totalDmgTakenTitleLbl;
	public UILabel totalDmgTakenValueLbl;
	public UILabel physDmgTakenTitleLbl;
	public UILabel physDmgTakenValueLbl;
	public UILabel mgcDmgTakenTitleLbl;
	public UILabel mgcDmgTakenValueLbl;
	public UILabel goldEarnedTitleLbl;
	public UILabel goldEarnedValueLbl;
	public UILabel turretsDestroyedTitleLbl;
	public UILabel turretsDestroyedValueLbl;
	public UILabel soldierKillsTitleLbl;
	public UILabel soldierKillsValueLbl;
	public UILabel neutralMonstersKilledTitleLbl;
	public UILabel neutralMonstersKilledValueLbl;
	public UILabel timeSpentDeadTitleLbl;
	public UILabel timeSpentDeadValueLbl;
	public UILabel heroGradeTitleLbl;
	public UILabel heroGradeValueLbl;

	private GameObject recordItemPrefab;
	/// <summary>
	/// The record whose details the content panel shows. OnFightAllInfoResponse uses it to discard
	/// replies for other games.
	/// </summary>
	private GameRecordItem currentLeftSelectedItem;
	
	// Use this for initialization
	void Start() {
		// The prefab must be loaded before the list reply arrives, because LoadList clones it.
		LoadPrefab();
		RegisterCallback();
		ResetContentData();
		RequestFightInfoList();
		
		// Only the left list shows as waiting at first; the content spinner appears only once a
		// record is selected and its details are requested.
		contentWaitingProgressSprite.alpha = 0f;
		leftGridWaitingProgressSprite.alpha = 1.0f;
		// Spins the sprite from 0 to -360 degrees over one second; setLoopClamp restarts each
		// cycle from 0, so it turns clockwise until LeanTween.cancel is called.
		LeanTween.value(leftGridWaitingProgressSprite.cachedGameObject, OnLeftWaittingSpriteRotate, 0f, -360f, 1.0f).setLoopClamp();
	}
	
	void OnDestroy() {
		UnregisterCallback();
		LeanTween.cancel(leftGridWaitingProgressSprite.cachedGameObject);
		LeanTween.cancel(contentWaitingProgressSprite.cachedGameObject);
		// Resets the highlight on the selected record so it is not left in the selected state.
		UnselectItem(currentLeftSelectedItem);
	}
	
	private void RegisterCallback() {
		NativeResponseHandler.addListener("FightInfo_List", OnFightInfoListResponse);
        NativeResponseHandler.addListener("FightAllInfo", OnFightAllInfoResponse);
	}
	
	private void UnregisterCallback() {
		NativeResponseHandler.removeListener("FightInfo_List", OnFightInfoListResponse);
		NativeResponseHandler.removeListener("FightAllInfo", OnFightAllInfoResponse);
	}
	
	private void LoadPrefab() {
		recordItemPrefab = Resources.Load("UI/Lobby/Summoner/GameRecordItem", typeof(GameObject)) as GameObject;
	}
	
	private void RequestFightInfoList() {
	}

	private void OnFightInfoListResponse(NativeMessage data) {
		NativeFightInfoListData netData = data as NativeFightInfoListData;
		List<FightSimpleInfoProperty> list = netData.simpleInfo;
		LoadList(list);
		
		// Hides the spinner and puts its rotation back to zero so it does not stay at a partial
		// angle if shown again.
		leftGridWaitingProgressSprite.alpha = 0f;
		LeanTween.cancel(leftGridWaitingProgressSprite.cachedGameObject);
		leftGridWaitingProgressSprite.cachedTransform.localEulerAngles = Vector3.zero;
	}
	
	private void LoadList(List<FightSimpleInfoProperty> list) {
		if(list == null) {
			return;
		}
		
		// Sorts the caller's list in place before the first 50 entries are taken, so the newest
		// matches are kept.
		list.Sort(CompareFightList);
		
		int count = Mathf.Min(list.Count, 50);
		GameObject gridGameObject = leftListGrid.gameObject;
		int gridId = gridGameObject.GetInstanceID();
		GameRecordItem frontItem = null;
		for(int i = 0; i < count; ++i) {
			GameObject childGameObject = Utility.AddChild(gridGameObject, recordItemPrefab, 0f, 0f, 0f);
			// Zero-padded to ten digits so the Alphabetic sorting below keeps numeric order; for
			// example item 3 becomes "0000000003" and sorts before item 10, while "10" would sort
			// before "3" without padding.
			childGameObject.name = (i + 1).ToString().PadLeft(10, '0');
			
			GameRecordItem childItem = childGameObject.GetComponent<GameRecordItem>();
			childItem.UpdateView(list[i]);
			childItem.onSelect = OnLeftListSelect;
			// Every item starts unselected. Only the first one, which has the highest PlayTime
			// after sorting, is selected after the loop.
			childItem.SetUnselect();
			
			if(frontItem == null) {
				frontItem = childItem;
			}
			
			NGUITools.AddWidgetCollider(childGameObject, true);
			// Lets a drag that starts on a record item scroll the surrounding scroll view.
			childGameObject.AddComponent<UIDragScrollView>();
		}
		
		// With no entries frontItem stays null. When nothing was selected before,
		// ProcessSelectItem then only clears the content panel.
		ProcessSelectItem(frontItem);
		
		leftListGrid.sorting = UIGrid.Sorting.Alphabetic;
		leftListGrid.repositionNow = true;
	}
	
	private int CompareFightList(FightSimpleInfoProperty a, FightSimpleInfoProperty b) {
		// Descending order: for a.PlayTime = 100 and b.PlayTime = 200 it returns 100, which is
		// positive, so b comes first.
		return (int)(b.PlayTime - a.PlayTime);
	}
	
	private void OnLeftWaittingSpriteRotate(float value) {
		leftGridWaitingProgressSprite.cachedTransform.localEulerAngles = new Vector3(0, 0, value);
	}
	
	private void OnLeftListSelect() {
		// onSelect passes no argument, so the item that raised it is read from
		// GameRecordItem.current.
		GameRecordItem item = GameRecordItem.current;
		ProcessSelectItem(item);
	}
	
	private void ProcessSelectItem(GameRecordItem newItem) {
		// Clicking the record that is already selected does nothing, so its details are not
		// requested again.
		if(currentLeftSelectedItem != null && currentLeftSelectedItem.GetInstanceID() == newItem.GetInstanceID()) {
			return;
		}
		
		// Order matters: the old highlight is removed before the field is overwritten, and the
		// equipment is drawn from local data before the slower detail request goes out.
		UnselectItem(currentLeftSelectedItem);
		currentLeftSelectedItem = newItem;
		SelectItem(currentLeftSelectedItem);
		
		LoadContentData();
		RequestContentData();
	}
	
	private void SelectItem(GameRecordItem item) {
		if(item != null) {
			item.SetSelect();
		}
	}
	
	private void UnselectItem(GameRecordItem item) {
		if(item != null) {
			item.SetUnselect();
		}
	}
	
	/// <summary>
	/// Clears every slot and label. Setting text to null empties the label until SetDetailData
	/// fills it again.
	/// </summary>
	private void ResetContentData() {
		for(int i = 0; i < MAX_EQUIP_COUNT; ++i) {
			equipItems[i].Clear();
		}
		
		killHeroTitleLbl.text = null;
		killHeroValueLbl.text = null;
		deadTitleLbl.text = null;
		deadValueLbl.text = null;
		assistsTitleLbl.text = null;
		assistsValueLbl.text = null;
		lgstKillingSpreeTitleLbl.text = null;
		lgstKillingSpreeValueLbl.text = null;
		lgstMultiKillTitleLbl.text = null;
		lgstMultiKillValueLbl.text = null;
		totalDmgHeroTitleLbl.text = null;
		totalDmgHeroValueLbl.text = null;
		physDmgDealtHeroTitleLbl.text = null;
		physDmgDealtHeroValueLbl.text = null;
		mgcDmgDealtHeroTitleLbl.text = null;
		mgcDmgDealtHeroValueLbl.text = null;
		totalDmgTitleLbl.text = null;
		totalDmgValueLbl.text = null;
		physDmgDealtTitleLbl.text = null;
		physDmgDealtValueLbl.text = null;
		mgcDmgDealtTitleLbl.text = null;
		mgcDmgDealtValueLbl.text = null;
		highestCriticalTitleLbl.text = null;
		highestCriticalValueLbl.text = null;
		healingDoneTitleLbl.text = null;
		healingDoneValueLbl.text = null;
		totalDmgTakenTitleLbl.text = null;
		totalDmgTakenValueLbl.text = null;
		physDmgTakenTitleLbl.text = null;
		physDmgTakenValueLbl.text = null;
		mgcDmgTakenTitleLbl.text = null;
		mgcDmgTakenValueLbl.text = null;
		goldEarnedTitleLbl.text = null;
		goldEarnedValueLbl.text = null;
		turretsDestroyedTitleLbl.text = null;
		turretsDestroyedValueLbl.text = null;
		soldierKillsTitleLbl.text = null;
		soldierKillsValueLbl.text = null;
		neutralMonstersKilledTitleLbl.text = null;
		neutralMonstersKilledValueLbl.text = null;
		timeSpentDeadTitleLbl.text = null;
		timeSpentDeadValueLbl.text = null;
		heroGradeTitleLbl.text = null;
		heroGradeValueLbl.text = null;
		
		// Scrolls the content view back to its start without updating scrollbars, so a new record
		// is not shown from the previous scroll position.
		contentScrollView.SetDragAmount(0.0f, 0.0f, false);
	}
	
	private void LoadContentData() {
		ResetContentData();
		
		// Returns with the panel left empty when nothing is selected or the item has no model.
		if(currentLeftSelectedItem == null || currentLeftSelectedItem.model == null) {
			return;
		}
		
		List<string> equips = currentLeftSelectedItem.model.Equip;
		// Equipment comes from the list item's own model, so it shows before the detail reply
		// arrives. With 7 entries only slots 0 to 4 fill; with 3, slots 3 and 4 stay cleared.
		int count = Mathf.Min(equips == null ? 0 : equips.Count, MAX_EQUIP_COUNT);
		for(int i = 0; i < count; ++i) {
			equipItems[i].UpdateView(equips[i]);
		}
	}
	
	private void RequestContentData() {
		if(currentLeftSelectedItem == null || currentLeftSelectedItem.model == null) {
			return;
		}
		
		// Starts the content spinner while waiting for the "FightAllInfo" reply for this GameId.
		LobbyRequestHandler.requestFightAllInfo(currentLeftSelectedItem.model.GameId);
		contentWaitingProgressSprite.alpha = 1f;
		LeanTween.value(contentWaitingProgressSprite.cachedGameObject, OnContentWattingSpriteRotate, 0f, -360f, 1.0f).setLoopClamp();
	}
	
	private void OnContentWattingSpriteRotate(float value) {
		contentWaitingProgressSprite.cachedTransform.localEulerAngles = new Vector3(0, 0, value);
	}

	private void OnFightAllInfoResponse(NativeMessage message) {
		NativeFightAllInfoData data = message as NativeFightAllInfoData;
		// Drops replies whose gameId is not the current selection. If the player switches records
		// quickly, a late reply for an earlier record cannot overwrite the panel, and the spinner
		// keeps turning until the matching reply arrives.
		if(currentLeftSelectedItem == null || currentLeftSelectedItem.model == null
			|| currentLeftSelectedItem.model.GameId != data.gameId) {
			return;
		}
		
		SetDetailData(data.info);
		
		contentWaitingProgressSprite.alpha = 0f;
		LeanTween.cancel(contentWaitingProgressSprite.cachedGameObject);
	}
	
	private void SetDetailData(FightBaseInfoProperty property) {
		// Each title is a localized string followed by a colon. Each value is the number from the
		// reply as text.
		killHeroTitleLbl.text = Utility.LocalString("100532") + ":";
		killHeroValueLbl.text = property.Kill.ToString();
        deadTitleLbl.text = Utility.LocalString("100533") + ":";
		deadValueLbl.text = property.Deaths.ToString();
        assistsTitleLbl.text = Utility.LocalString("100534") + ":";
		assistsValueLbl.text = property.Assists.ToString();
        lgstKillingSpreeTitleLbl.text = Utility.LocalString("100535") + ":";
		lgstKillingSpreeValueLbl.text = property.LgstKillingSpree.ToString();
        lgstMultiKillTitleLbl.text = Utility.LocalString("100536") + ":";
		lgstMultiKillValueLbl.text = property.LgstMultiKill.ToString();
        totalDmgHeroTitleLbl.text = Utility.LocalString("100537") + ":";
		// Totals are not sent; they are the physical plus magic sums. For example, 1200 physical
		// and 800 magic show "2000".
		totalDmgHeroValueLbl.text = (property.PhysDmgDealtHero + property.MgcDmgDealtHero).ToString();
        physDmgDealtHeroTitleLbl.text = Utility.LocalString("100538") + ":";
		physDmgDealtHeroValueLbl.text = property.PhysDmgDealtHero.ToString();
        mgcDmgDealtHeroTitleLbl.text = Utility.LocalString("100539") + ":";
		mgcDmgDealtHeroValueLbl.text = property.MgcDmgDealtHero.ToString();
        totalDmgTitleLbl.text = Utility.LocalString("100540") + ":";
		totalDmgValueLbl.text = (property.PhysDmgDealt + property.MgcDmgDealt).ToString();
        physDmgDealtTitleLbl.text = Utility.LocalString("100541") + ":";
		physDmgDealtValueLbl.text = property.PhysDmgDealt.ToString();
        mgcDmgDealtTitleLbl.text = Utility.LocalString("100542") + ":";
		mgcDmgDealtValueLbl.text = property.MgcDmgDealt.ToString();
        highestCriticalTitleLbl.text = Utility.LocalString("100543") + ":";
		highestCriticalValueLbl.text = property.MaxCritDmg.ToString();
        healingDoneTitleLbl.text = Utility.LocalString("100544") + ":";
		healingDoneValueLbl.text = property.HealingDone.ToString();
        totalDmgTakenTitleLbl.text = Utility.LocalString("100545") + ":";
		totalDmgTakenValueLbl.text = (property.PhysDmgTaken + property.MgcDmgTaken).ToString();
        physDmgTakenTitleLbl.text = Utility.LocalString("100546") + ":";
		physDmgTakenValueLbl.text = property.PhysDmgTaken.ToString();
        mgcDmgTakenTitleLbl.text = Utility.LocalString("100547") + ":";
		mgcDmgTakenValueLbl.text = property.MgcDmgTaken.ToString();
        goldEarnedTitleLbl.text = Utility.LocalString("100548") + ":";
		goldEarnedValueLbl.text = property.GoldEarned.ToString();
        turretsDestroyedTitleLbl.text = Utility.LocalString("100549") + ":";
		turretsDestroyedValueLbl.text = property.TurretsDestroyed.ToString();
        soldierKillsTitleLbl.text = Utility.LocalString("100550") + ":";
		soldierKillsValueLbl.text = property.SoldierKills.ToString();
        neutralMonstersKilledTitleLbl.text = Utility.LocalString("100551") + ":";
		neutralMonstersKilledValueLbl.text = property.NeutralMonstersKilled.ToString();
        timeSpentDeadTitleLbl.text = Utility.LocalString("100552") + ":";
		timeSpentDeadValueLbl.text = property.TimeSpentDead.ToString();
        heroGradeTitleLbl.text = Utility.LocalString("100553") + ":";
		// No grade value is set from the reply; the label always shows "-".
		heroGradeValueLbl.text = "-";
		
		// Scrolls back to the start again because the filled labels change the content size.
		contentScrollView.SetDragAmount(0.0f, 0.0f, false);
	}
}

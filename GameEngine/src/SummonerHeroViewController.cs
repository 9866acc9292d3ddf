/*
 * Builds an icon for every hero that the assets API lists and keeps them in heroMap by hero id,
 * then requests the player's hero list. The "HeroListInfo" reply updates the matching icons as
 * bought or free. Clicking an icon finds the hero-type shop item with the same name and opens the
 * buy view for it.
 */
using UnityEngine;
using System.Collections.Generic;

public class SummonerHeroViewController : MonoBehaviour {
	public UISprite waitingProgressSprite;
	public UIGrid heroListGrid;
	
	private GameObject heroItemPrefab;
	
	/// <summary>
	/// Hero id to icon. It stays null when the API lists no heroes, and ProcessHeroList then does
	/// nothing.
	/// </summary>
	private Dictionary<string, HeroIconFrameItem> heroMap;
	
	// Use this for initialization
	void Start() {
		LoadPrefab();
		LoadAllHeroes();
		RegisterCallback();
		RequestHeroData();
	}
	
	void OnDestroy() {
		UnregisterCallback();
		
		LeanTween.cancel(waitingProgressSprite.cachedGameObject);
	}
	
	private void RegisterCallback() {
		NativeResponseHandler.addListener("HeroListInfo", OnHeroListInfoResponse);
	}
	
	private void UnregisterCallback() {
		NativeResponseHandler.removeListener("HeroListInfo", OnHeroListInfoResponse);
	}
	
	private void LoadPrefab() {
		heroItemPrefab = Resources.Load("UI/Lobby/Summoner/HeroIconFrameItem", typeof(GameObject)) as GameObject;
	}
	
	private void LoadAllHeroes() {
		List<string> heroes = Game.assetsComponent.getApiComponent().allHeroes;
		if(heroes != null && heroes.Count > 0) {
			GameObject gridGameObject = heroListGrid.gameObject;
			heroMap = new Dictionary<string, HeroIconFrameItem>(heroes.Count);
			for(int i = 0, count = heroes.Count; i < count; ++i) {
				GameObject childGameObject = Utility.AddChild(gridGameObject, heroItemPrefab, 0f, 0f, 0f);
				// Padded to ten digits so Alphabetic grid sorting keeps the API's order, for
				// example "0000000002" before "0000000010".
				childGameObject.name = (i + 1).ToString().PadLeft(10, '0');
				
				HeroIconFrameItem childItem = childGameObject.GetComponent<HeroIconFrameItem>();
				childItem.InitView(heroes[i]);
				childItem.onSelect = OnHeroSelect;
				
				NGUITools.AddWidgetCollider(childGameObject);
				
				// Dictionary.Add throws if the same hero id appears twice in allHeroes.
				heroMap.Add(heroes[i], childItem);
			}
		}
		
		heroListGrid.sorting = UIGrid.Sorting.Alphabetic;
		heroListGrid.repositionNow = true;
	}
	
	private void OnHeroSelect(string heroId) {
		// Scans every shop config and takes the first entry of hero type whose name equals heroId.
		// An id of 0 means no match, and then no buy view opens.
		Dictionary<string, ShopItemConfig> dict = DataCache.GetJsonAssetDict<ShopItemConfig>();
		int id = 0;
		foreach(KeyValuePair<string, ShopItemConfig> pair in dict) {
			ShopItemConfig config = pair.Value;
			if(config != null && config.type == (int)ShopItemType.ShopItemType_Hero && string.Equals(heroId, config.name)) {
				id = config.id;
				break;
			}
		}
		
		if(id != 0) {
			ProxyBuyViewModule.Open(id);
		}
	}
	
	private void RequestHeroData() {
		LobbyRequestHandler.requestHeroList();
		
		waitingProgressSprite.alpha = 1f;
		LeanTween.value(waitingProgressSprite.cachedGameObject, OnWaitingSpriteRotate, 0f, -360f, 1.0f).setLoopClamp();
	}
	
	private void OnWaitingSpriteRotate(float value) {
		waitingProgressSprite.cachedTransform.localEulerAngles = new Vector3(0, 0, value);
	}
	
	private void OnHeroListInfoResponse(NativeMessage message) {
		NativeHeroListInfoData data = message as NativeHeroListInfoData;
		// A hero that appears in both lists is updated twice, and the free call comes last.
		ProcessHeroList(data.buyHeros, false);
		ProcessHeroList(data.freeHeros, true);

		waitingProgressSprite.alpha = 0f;
		LeanTween.cancel(waitingProgressSprite.cachedGameObject);
	}
	
	private void ProcessHeroList(List<string> heroes, bool isFree) {
		if(heroMap == null) {
			return;
		}
		
		if(heroes != null && heroes.Count > 0) {
			for(int i = 0, count = heroes.Count; i < count; ++i) {
				string heroId = heroes[i];
				// Ids that have no icon in heroMap are skipped.
				if(heroMap.ContainsKey(heroId)) {
					HeroIconFrameItem item = heroMap[heroId];
					item.UpdateView(heroId, isFree);
				}
			}
		}
	}
}

/*
 * Shows the purchase screen for one shop entry. InitData finds the ShopItemConfig by id and starts
 * the InitUI coroutine. InitUI fills the hero text, role labels and skill icons, creates one grid
 * item per skin, and then runs UpDataButton for the item whose name matches shopname. UpDataButton
 * sets the item's status text, the buy buttons, the prices and the background. A cross-fade it
 * starts is carried out by Update. Purchases go out through LobbyRequestHandler.requestBuy, and
 * the CMD_UPDATE_SHOP_NEW reply re-runs UpDataButton for SelectNow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.galralor;

public class UIBuyView : UIModule {
    public UILabel uiName1;
    public UILabel uiNick;
    /// <summary>
    /// Start and OnDestroy index four entries. Slot 0 shows the passive skill icon and slots 1 to 3
    /// show the icons from config.skills at the same index.
    /// </summary>
    public UITexture[] uiSkill;
    /// <summary>
    /// Each skill click hides every entry and shows the one at the clicked slot, so it needs at
    /// least four entries.
    /// </summary>
    public GameObject[] uiSkillBJ;
    /// <summary>
    /// UpdateHeroInfo fills it only when there are four or more bars, in the order armor, attack,
    /// magic, hard.
    /// </summary>
    public UISliderSprite[] uiBar;
    /// <summary>
    /// Filled from the numbers parsed out of the hero's ShopItemConfig.type2; labels past the
    /// parsed count stay hidden.
    /// </summary>
    public UILabel[] uiDingWei;
    public GameObject GoldGroup;
    public GameObject RMBGroup;
    public UIButton uiBuyJB;
    public UIButton uiBuyDJ;
    public UILabel Money;
    public UILabel Gold;
    public UIScrollView uiScrollView;
    public UIGrid uiGrid;
    public UITexture uiBeiJing;
    public UITexture uiBeiJing1;
    public string HeroName;
    public UIButton close;
    public UIToggle peopleButton;
    public UIToggle propertyButton;
    public UIToggle stroyButton;
    public UILabel[] heroText;
    public Transform MoveNode;
    public UILabel SkillName;
    public UILabel SkillType;
    public UILabel SkillDes;
    public UITexture SkillIcon;
    public UILabel allDingW;

    /// <summary>
    /// Resources path of the prefab that SetBuyItem creates once per skin; the prefab's first child
    /// must carry a UIBuyItem.
    /// </summary>
    public static string item = "Prefabs/UI/New/ShopView/BuyItem";
    private string shopname = string.Empty;//当前选择的商店中的皮肤名字
    /// <summary>
    /// Name passed to HaveHero: config.name for type 1 entries, config.hero otherwise.
    /// </summary>
    private string heroname = string.Empty;
    /// <summary>
    /// Holds one UIBuyItem per grid slot. Each SetBuyItem coroutine adds its item before its first
    /// yield, so a list position equals that item's index.
    /// </summary>
    private ArrayList Itemlist = new ArrayList();
    private int ShopID;
    public UITable myUITable;
    private float fTime = 0;
    /// <summary>
    /// Last index passed to UpDataButton; a successful purchase reply refreshes this index.
    /// </summary>
    private int SelectNow = 0;



    private bool ChangeAlpha = false;//是否在切换英雄大图
    /// <summary>
    /// The background texture that fades in next. It starts as uiBeiJing1 and swaps whenever it
    /// reaches full alpha.
    /// </summary>
    private UITexture OneAdd;
    /// <summary>
    /// Every handler added here has a matching removal in OnDestroy, and each of the four uiSkill
    /// entries needs a UIButton. Setting uiBeiJing1 to alpha 0 makes uiBeiJing the visible
    /// background at first.
    /// </summary>
    void Start() {
        EventDelegate.Add(uiBuyJB.onClick, JBBuy);
        EventDelegate.Add(uiBuyDJ.onClick, DJBuy);
        EventDelegate.Add(close.onClick, Close);

        EventDelegate.Add(uiSkill[0].GetComponent<UIButton>().onClick, ClickSkill1);
        EventDelegate.Add(uiSkill[1].GetComponent<UIButton>().onClick, ClickSkill2);
        EventDelegate.Add(uiSkill[2].GetComponent<UIButton>().onClick, ClickSkill3);
        EventDelegate.Add(uiSkill[3].GetComponent<UIButton>().onClick, ClickSkill4);

        // Each UIShopItemData tile listens for this same reply id too.
        LobbyResponseHandler.addListener((int)Packages.e.ID.CMD_UPDATE_SHOP_NEW, onBuyItemRec);
        OneAdd = uiBeiJing1;
        uiBeiJing1.alpha = 0;
    }

    void OnDestroy() {
        EventDelegate.Remove(uiBuyJB.onClick, JBBuy);
        EventDelegate.Remove(uiBuyDJ.onClick, DJBuy);
        EventDelegate.Remove(close.onClick, Close);
        EventDelegate.Remove(uiSkill[0].GetComponent<UIButton>().onClick, ClickSkill1);
        EventDelegate.Remove(uiSkill[1].GetComponent<UIButton>().onClick, ClickSkill2);
        EventDelegate.Remove(uiSkill[2].GetComponent<UIButton>().onClick, ClickSkill3);
        EventDelegate.Remove(uiSkill[3].GetComponent<UIButton>().onClick, ClickSkill4);
        LobbyResponseHandler.removeListener((int)Packages.e.ID.CMD_UPDATE_SHOP_NEW, onBuyItemRec);
    }


    /// <summary>
    /// While ChangeAlpha is set, OneAdd gains 4 alpha per second and the other texture loses as
    /// much, so a fade takes about a quarter second; at 60 fps each step is about 0.067. When
    /// OneAdd reaches 1 the fade stops and OneAdd swaps, so the next change fades the other texture
    /// in.
    /// </summary>
    void Update() {
        if (ChangeAlpha) {
            if (OneAdd == uiBeiJing) {
                uiBeiJing.alpha += Time.deltaTime * 4;
                uiBeiJing1.alpha -= Time.deltaTime * 4;
            }
            else {
                uiBeiJing1.alpha += Time.deltaTime * 4;
                uiBeiJing.alpha -= Time.deltaTime * 4;
            }
            GenexLogger.Log(OneAdd.alpha.ToString());
            if (OneAdd.alpha >= 1) {
                ChangeAlpha = false;
                if (OneAdd == uiBeiJing) {
                    OneAdd = uiBeiJing1;
                    GenexLogger.LogError("Change 1");
                }
                else {
                    OneAdd = uiBeiJing;
                    GenexLogger.LogError("Change 0");
                }
            }
        }
    }
    /// <summary>
    /// Opens a waiting dialog that is closed here on a missing config, in InitUI on a missing hero
    /// config, or at the end of UpDataButton once the screen is filled.
    /// </summary>
    public void InitData(int id) {
        ProxyWaitingModule.Open(Utility.LocalString("110205"));
        ShopID = id;
        ShopItemConfig config = null;
        Dictionary<string, ShopItemConfig> dict = DataCache.GetJsonAssetDict<ShopItemConfig>();

        // Linear scan on id where the first match wins; with no match config stays null and the
        // waiting dialog closes.
        foreach (KeyValuePair<string, ShopItemConfig> keyValue in dict) {
            if (keyValue.Value.id == ShopID) {
                config = keyValue.Value;
                break;
            }
        }
        if (config != null) {
            if (config.type == 1)//英雄
            {
                heroname = config.name;
                StartCoroutine(InitUI(config.name));
            }
            else {
                heroname = config.hero;
                StartCoroutine(InitUI(config.hero));
            }
            // This runs before InitUI gets past its end-of-frame wait, so the bars are set first.
            UpdateHeroInfo(config);
            // InitUI yields before doing anything, so shopname is already set when InitUI compares
            // grid items against it.
            shopname = config.name;
        }
        else {
            ProxyWaitingModule.Close();
        }
    }

    /// <summary>
    /// 更新英雄属性
    /// </summary>
    /// <param name="config">英雄皮肤配置表</param>
    private void UpdateHeroInfo(ShopItemConfig config) {
        // When config.hero is set, the bars use the ShopItemConfig stored under that hero name. If
        // that lookup returns null, the bars keep their old values.
        if (uiBar != null && uiBar.Length >= 4) {
            if (!string.IsNullOrEmpty(config.hero)) {
                config = DataCache.GetAsset<ShopItemConfig>(config.hero);
            }
            if (config != null) {
                uiBar[0].progress = config.armor;
                uiBar[1].progress = config.attack;
                uiBar[2].progress = config.magic;
                uiBar[3].progress = config.hard;
            }
        }
    }
    /// <summary>
    /// Waits for the end of the frame, then reads the HeroInfoConfig for the hero; if it is
    /// missing, it logs and closes the waiting dialog. Otherwise it fills the text, role labels and
    /// skill icons, loading each texture only when it is not cached, and builds the skin grid
    /// before selecting the opened entry.
    /// </summary>
    IEnumerator InitUI(string name) {
        yield return new WaitForEndOfFrame();
        HeroName = name;
        HeroInfoConfig config = Game.assetsComponent.getHeroInfoConfigForID(HeroName);
        if (config != null) InitText();
        if (config == null) {
            GenexLogger.LogError("Not Found HeroInfoConfig by shop, Name:" + name);
            ProxyWaitingModule.Close();
        }
        else {
            // HeroName also works as a ShopItemConfig key here, and its type2 string drives the
            // role labels.
            ShopItemConfig shopConfig = DataCache.GetAsset<ShopItemConfig>(HeroName);
            ArrayList list = UIShopView.GetStringType(shopConfig.type2);
            // Hides every label, then shows one per parsed code. For example, type2 "(1,5)" parses
            // to [1,5], so label 0 gets key 110181 and label 1 gets key 110183. A code outside 1
            // to 6 leaves that label's text as it was but still shows it.
            for (int i = 0; i < uiDingWei.Length; i++) uiDingWei[i].gameObject.SetActive(false);
            for (int i = 0; i < list.Count; i++) {
                switch ((int)list[i]) {
                    case 1:
                    if (uiDingWei.Length > i)
                    {
                        uiDingWei[i].text = Utility.LocalString("110181");
                    }
                    break;
                    case 2:
                    if (uiDingWei.Length > i)
                    {
                        uiDingWei[i].text = Utility.LocalString("110182");
                    }
                    break;
                    case 3:
                    if (uiDingWei.Length > i)
                    {
                        uiDingWei[i].text = Utility.LocalString("110185");
                    }
                    break;
                    case 4:
                    if (uiDingWei.Length > i)
                    {
                        uiDingWei[i].text = Utility.LocalString("110186");
                    }
                    break;
                    case 5:
                    if (uiDingWei.Length > i) {
                        uiDingWei[i].text = Utility.LocalString("110183");
                    }
                    break;
                    case 6:
                    if (uiDingWei.Length > i)
                    {
                        uiDingWei[i].text += Utility.LocalString("110184");
                    }
                    break;
                }
                if (uiDingWei.Length > i) uiDingWei[i].gameObject.SetActive(true);
            }
            uiName1.text = Utility.LocalString(config.showName);
            uiNick.text = Utility.LocalString(config.title);
            // Slot 0 always shows the passive skill from HeroPassiveConfig, not config.skills[0].
            // Each missing texture is awaited in turn, so icons appear one after another.
            for (int i = 0; i < config.skills.Length; i++) {
                if (i == 0)//被动技能
                {
                    HeroPassiveConfig passive_config = Game.assetsComponent.getPassiveConfigConfigForID(config.name);
                    if (passive_config != null)
                    {
                        if (!Game.autoTextureComponent.Contains(passive_config.iconSmall))
                        {
                            // The preview picture is loaded together with the icon so the
                            // description panel can show it.
                            yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(passive_config.iconSmall));
                        }
                        if (!Game.autoTextureComponent.Contains(passive_config.previewPic))
                        {
                            yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(passive_config.previewPic));
                        }
                        uiSkill[i].mainTexture = Game.autoTextureComponent.Retain(passive_config.iconSmall);
                        // Fills the description panel with the passive skill as the first
                        // selection.
                        StartCoroutine(InitSkillDes(passive_config, false));
                    }
                }
                else
                {
                    SkillResource data = config.skills[i];
                    // Slots past the end of uiSkill, and skills without a normal icon, are
                    // skipped.
                    if (uiSkill.Length > i && data != null && data.iconNormal != null) {
                        if (!Game.autoTextureComponent.Contains(data.iconNormal)) {
                            yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(data.iconNormal));
                        }
                        if (!Game.autoTextureComponent.Contains(data.previewPic)) {
                            yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(data.previewPic));
                        }
                        uiSkill[i].mainTexture = Game.autoTextureComponent.Retain(data.iconNormal);
                    }
                }
            }
            // Grid item 0 is a Skin built from the hero's own config, and config.skins[k] becomes
            // item k+1. UpDataButton relies on the same mapping.
            Skin temp = new Skin();
            temp.skinPreview = config.skinPreview;
            temp.showName = config.showName;
            temp.name = config.name;
            temp.shopBackPic = config.shopBackPic;
            StartCoroutine(SetBuyItem(0, temp));

            if (config.skins != null) {
                for (int i = 0; i < config.skins.Length; i++) {
                    Skin skin = config.skins[i];
                    StartCoroutine(SetBuyItem(i + 1, skin));
                }
            }
            // All grid items were already added to Itemlist before their coroutines first yielded,
            // so this search works while their textures are still loading.
            uiGrid.repositionNow = true;
            for (int i = 0; i < Itemlist.Count; i++) {
                UIBuyItem item = (UIBuyItem)Itemlist[i];
                GenexLogger.Log(item.name + "         " + shopname);
                // Selects the item whose name equals the opened entry: the skin for a skin entry,
                // or item 0 for a hero entry.
                if (shopname.CompareTo(item.name) == 0) {
                    StartCoroutine(UpDataButton(i));
                    break;
                }
            }
        }
    }
    /// <summary>
    /// Adds one grid item and registers it before yielding, then loads its preview and sets the
    /// status text. If the hero is not owned, the base item gets key 100705 and skins get 100717.
    /// If it is owned, owned names get 100707. HaveSkin also checks BoughtHeros, so an owned hero's
    /// base item counts as owned.
    /// </summary>
    private IEnumerator SetBuyItem(int i, Skin skin) {
        GameObject prefab = Resources.Load(item) as GameObject;
        GameObject _gridItem = NGUITools.AddChild(uiGrid.gameObject, prefab);
        UIBuyItem uiItem = _gridItem.transform.GetChild(0).gameObject.GetComponent<UIBuyItem>();
        uiItem.index = i;
        uiItem.view = this;
        uiItem.name = skin.name;
        Itemlist.Add(uiItem);
        if (!Game.autoTextureComponent.Contains(skin.skinPreview)) {
            yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(skin.skinPreview));
        }
        uiItem.uiTexitrure.mainTexture = Game.autoTextureComponent.Retain(skin.skinPreview);
        uiGrid.repositionNow = true;
        if (!HaveHero(heroname)) {
            HeroInfoConfig config = Game.assetsComponent.getHeroInfoConfigForID(HeroName);
            if (string.Compare(config.name, skin.name) == 0) {
                uiItem.uiText.text = Utility.LocalString("100705");
            }
            else {
                uiItem.uiText.text = Utility.LocalString("100717");
            }
        }
        else if (HaveSkin(skin.name)) {
            uiItem.uiText.text = Utility.LocalString("100707");
        }
        else {
            uiItem.uiText.text = Utility.LocalString("100705");
        }
    }
    /// <summary>
    /// Applies the status rules of SetBuyItem to the selected index and also enables the two buy
    /// buttons only when the entry can be bought. It then sets the background, the frame highlight
    /// and the prices, and closes the waiting dialog. Pass change as true to cross-fade the
    /// background.
    /// </summary>
    public IEnumerator UpDataButton(int index, bool change = false) {
        HeroInfoConfig config = Game.assetsComponent.getHeroInfoConfigForID(HeroName);
        bool have = false;
        SelectNow = index;
        if (config.skins == null) {
            GenexLogger.Log("This Hero Not Have skin");
        }
        // Since && binds tighter than ||, index 0 always passes, and index k needs config.skins to
        // exist with at least k entries. With two skins, indexes 0, 1 and 2 pass.
        if (config.skins != null && config.skins.Length > index - 1 || index == 0) {
            Skin skin = null;
            if (index == 0) {
                skin = new Skin();
                skin.name = config.name;
                skin.iconBig = config.iconBig;
                skin.iconMiddle = config.iconSmall;
                skin.skinPreview = config.skinPreview;
                skin.shopBackPic = config.shopBackPic;
            }
            else {
                skin = config.skins[index - 1];
            }
            if (!HaveHero(heroname)) {
                if (string.Compare(config.name, skin.name) == 0)//卖的是此英雄
                {
                    uiBuyJB.isEnabled = true;
                    uiBuyDJ.isEnabled = true;
                    // Itemlist must already hold an item at this index, which InitUI ensures by
                    // creating every item first.
                    UIBuyItem item = (UIBuyItem)Itemlist[index];
                    item.uiText.text = Utility.LocalString("100705");
                    allDingW.text = Utility.LocalString("100705");
                }
                else {
                    uiBuyJB.isEnabled = false;
                    uiBuyDJ.isEnabled = false;
                    UIBuyItem item = (UIBuyItem)Itemlist[index];
                    item.uiText.text = Utility.LocalString("100717");
                    allDingW.text = Utility.LocalString("100717");
                }
            }
            else if (HaveSkin(skin.name)) {

                uiBuyJB.isEnabled = false;
                uiBuyDJ.isEnabled = false;
                have = true;
                UIBuyItem item = (UIBuyItem)Itemlist[index];
                item.uiText.text = Utility.LocalString("100707");
                allDingW.text = Utility.LocalString("100707");
            }
            else {
                uiBuyJB.isEnabled = true;
                uiBuyDJ.isEnabled = true;
                UIBuyItem item = (UIBuyItem)Itemlist[index];
                item.uiText.text = Utility.LocalString("100705");
                allDingW.text = Utility.LocalString("100705");
            }
            if (!string.IsNullOrEmpty(skin.shopBackPic)) {
                GenexLogger.Log(skin.shopBackPic + "       shopBackPic");

                if (!Game.autoTextureComponent.Contains(skin.shopBackPic)) {
                    yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(skin.shopBackPic));
                }
                // The new picture goes onto OneAdd, which Update then fades in while the other
                // texture fades out.
                if (change) {
                    if (OneAdd == uiBeiJing1) {
                        uiBeiJing1.mainTexture = Game.autoTextureComponent.Retain(skin.shopBackPic);
                        GenexLogger.LogError("Set 1");
                    }
                    else {
                        uiBeiJing.mainTexture = Game.autoTextureComponent.Retain(skin.shopBackPic);
                        GenexLogger.LogError("Set 0");
                    }
                    ChangeAlpha = true;

                }
                else {
                    if (uiBeiJing1.alpha == 255)
                        uiBeiJing1.mainTexture = Game.autoTextureComponent.Retain(skin.shopBackPic);
                    else
                        uiBeiJing.mainTexture = Game.autoTextureComponent.Retain(skin.shopBackPic);
                }
            }
        }

        // The selected frame gets alpha 255 and the others alpha 1. shopname follows the
        // selection, so the buy handlers and the price lookup below use it.
        for (int i = 0; i < Itemlist.Count; i++) {
            UIBuyItem item = (UIBuyItem)Itemlist[i];
            if (index == i) {
                item.Kuang.color = new Color32(255, 255, 255, 255);
                shopname = item.name;//记录当前选择的商店中的皮肤名字
            }
            else {
                item.Kuang.color = new Color32(255, 255, 255, 1);
            }
        }
        int gold = 0;
        int coupon = 0;
        // The price starts from the config stored under shopname and is replaced by the server's
        // m_ShopData entry with the same id when one is loaded. For example, a config gold of 3000
        // and a server gold of 2500 show 2500.
        Dictionary<string, ShopItemConfig> dict = DataCache.GetJsonAssetDict<ShopItemConfig>();
        ShopItemConfig shopConfig = null;
        if (dict.ContainsKey(shopname)) {
            shopConfig = dict[shopname];
            gold = shopConfig.gold;
            coupon = shopConfig.coupon;
        }
        if (UIShopView.m_ShopData != null && shopConfig != null) {
            for (int i = 0; i < UIShopView.m_ShopData.ItemData.Count; i++) {
                ShopItemData data = (ShopItemData)UIShopView.m_ShopData.ItemData[i];
                if (shopConfig.id == data.Id) {
                    gold = data.Gold;
                    coupon = data.Coupon;
                    break;
                }
            }
        }
        Gold.text = gold.ToString();
        Money.text = coupon.ToString();

        PlayerInfo info = PlayerModel.Instance.playerData;
        // Red marks a price the player cannot cover, yellow one they can.
        if (info.Gold < gold) {
            Gold.color = Color.red;
        }
        else {
            Gold.color = Color.yellow;
        }
        if (info.Coupon < coupon) {
            Money.color = Color.red;
        }
        else {
            Money.color = Color.yellow;
        }

        // An owned entry hides both price groups. Otherwise a group shows only for a positive
        // price, so a coupon-only item shows just RMBGroup.
        if (have) {
            GoldGroup.SetActive(false);
            RMBGroup.SetActive(false);
        }
        else {
            GoldGroup.SetActive((gold > 0) ? true : false);
            RMBGroup.SetActive((coupon > 0) ? true : false);
        }
        ProxyWaitingModule.Close();
        transform.localPosition = new Vector3(0, 0, 0);
    }

    /// <summary>
    /// Returns true when the name is in BoughtHeros or BoughtSkins; null player data or null lists
    /// give false.
    /// </summary>
    public bool HaveSkin(string name) {
        PlayerInfo info = PlayerModel.Instance.playerData;
        if (info != null) {
            if (info.BoughtHeros != null) {
                if (info.BoughtHeros.Contains(name)) {
                    return true;
                }
            }
            if (info.BoughtSkins != null) {
                if (info.BoughtSkins.Contains(name)) {
                    return true;
                }
            }
        }
        return false;
    }
    /// <summary>
    /// Linear search of BoughtHeros for a name that String.Compare finds equal.
    /// </summary>
    public bool HaveHero(string heroName) {
        bool isHave = false;
        PlayerInfo pi = PlayerModel.Instance.playerData;
        for (int i = 0; i < pi.BoughtHeros.Count; i++) {
            string hero = pi.BoughtHeros[i];
            if (String.Compare(hero, heroName) == 0) {
                isHave = true;
                break;
            }
        }
        if (isHave) {
            GenexLogger.Log("now have this hero:" + heroName);
        }
        return isHave;

    }
    public void Close() {
        ProxyBuyViewModule.Close();
        Game.audioComponent.playButtonClickSound();
    }
    /// <summary>
    /// Compares the player's Gold with the ShopItemConfig gold for shopname and requests buy type
    /// 0. Both buttons stay disabled until UpDataButton runs again.
    /// </summary>
    void JBBuy() {
        Game.audioComponent.playBuyItem();
        GenexLogger.Log(shopname + " will buy!");
        ShopItemConfig item = DataCache.GetAsset<ShopItemConfig>(shopname);
        if (item == null) {
            GenexLogger.LogError("not Find shopitem, this name is " + shopname);
            return;
        }
        PlayerInfo pi = PlayerModel.Instance.playerData;
        if (pi.Gold < item.gold) {
            ProxyPromptDialog.Open(Utility.LocalString("110187"), null);
            return;
        }

        LobbyRequestHandler.requestBuy(0, item.id);
        uiBuyJB.isEnabled = false;
        uiBuyDJ.isEnabled = false;
    }
    /// <summary>
    /// Same as JBBuy but checks Coupon and requests buy type 1.
    /// </summary>
    void DJBuy() {

        Game.audioComponent.playBuyItem();
        ShopItemConfig item = DataCache.GetAsset<ShopItemConfig>(shopname);
        if (item == null) {
            GenexLogger.LogError("not Find shopitem, this name is " + shopname);
            return;
        }
        PlayerInfo pi = PlayerModel.Instance.playerData;
        if (pi.Coupon < item.coupon) {
            ProxyPromptDialog.Open(Utility.LocalString("110188"), null);
            return;
        }
        LobbyRequestHandler.requestBuy(1, item.id);
        uiBuyJB.isEnabled = false;
        uiBuyDJ.isEnabled = false;
    }

    /// <summary>
    /// On result 0 it records the purchase, prompts, and re-runs UpDataButton for SelectNow so the
    /// status text, buttons and prices are redrawn. Results 1 and 2 show the same prompts that
    /// JBBuy and DJBuy use for too little gold or coupon.
    /// </summary>
    void onBuyItemRec(CommondData data) {
        CommondShopBuyItemResponse res = data as CommondShopBuyItemResponse;
        if (res.result == 0) {
            TDGAItem.OnPurchase(res.buy_type + "_" + res.id, 1, res.pic);
            ProxyPromptDialog.Open(Utility.LocalString("110189"), null);
            StartCoroutine(UpDataButton(SelectNow));
        }
        else if (res.result == 1) {
            ProxyPromptDialog.Open(Utility.LocalString("110187"), null);
        }
        else if (res.result == 2) {
            ProxyPromptDialog.Open(Utility.LocalString("110188"), null);
        }
        GenexLogger.Log(res.result.ToString());
    }

    /// <summary>
    /// Recursively sets the active state of the node and every descendant.
    /// </summary>
    private void SetChildActive(Transform node, bool active) {
        node.gameObject.SetActive(active);
        for (int i = 0; i < node.childCount; i++) {
            SetChildActive(node.GetChild(i), active);
        }
    }

    //控件操作 
    private void InitText() {
        HeroInfoConfig config = Game.assetsComponent.getHeroInfoConfigForID(HeroName);
        heroText[0].text = Utility.LocalString(config.story) + "                                                                                     ";
        heroText[1].text = Utility.LocalString(config.userTip) + "                                                                                     ";
        heroText[2].text = Utility.LocalString(config.roleRestraint) + "                                                                                     ";
        myUITable.repositionNow = true;
    }

    /// <summary>
    /// 加载技能图标并设置描述文本
    /// </summary>
    IEnumerator InitSkillDes(SkillResource skill, bool use) {
        if (!Game.autoTextureComponent.Contains(skill.previewPic)) {
            yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(skill.previewPic));
        }
        SkillIcon.mainTexture = Game.autoTextureComponent.Retain(skill.previewPic);
        // Clicks on slots 1 to 3 pass true and the passive paths pass false, choosing between the
        // two SkillType texts. The name and description change only when basic data is found.
        if (use) {
            SkillType.text = Utility.LocalString("110373");
        }
        else {
            SkillType.text = Utility.LocalString("110374");
        }
        SkillBasicData[] basicData = Game.assetsComponent.getZDSkillBasicForName(skill.basic);
        if (basicData != null && basicData.Length > 0) {
            SkillDes.text = Utility.LocalString(skill.skillIntro);
            SkillName.text = Utility.LocalString(basicData[0].skillname);
        }
    }
    /// <summary>
    /// 加载被动技能图标并设置描述文本
    /// </summary>
    IEnumerator InitSkillDes(HeroPassiveConfig skill, bool use) {
        if (!Game.autoTextureComponent.Contains(skill.previewPic)) {
            yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(skill.previewPic));
        }
        SkillIcon.mainTexture = Game.autoTextureComponent.Retain(skill.previewPic);
        if (use) {
            SkillType.text = Utility.LocalString("110373");
        }
        else {
            SkillType.text = Utility.LocalString("110374");
        }
        HeroPassiveBasicData basicData = Game.assetsComponent.getSkillBasicForName(skill.basic);
        if (basicData != null) {
            SkillDes.text = Utility.LocalString(skill.skillIntro);
            SkillName.text = Utility.LocalString(basicData.chinesename);
        }
    }

    #region 技能按钮点击
    private void ClickSkill1() {
        // Each click handler hides every highlight, shows its own slot's highlight, and reloads
        // the hero config by HeroName.
        for (int i = 0; i < uiSkillBJ.Length; i++) {
            uiSkillBJ[i].SetActive(false);
        }
        uiSkillBJ[0].SetActive(true);
        HeroInfoConfig config = Game.assetsComponent.getHeroInfoConfigForID(HeroName);
        // Slot 0 shows the passive skill looked up by hero name, matching what InitUI put there.
        HeroPassiveConfig passiveConfig = Game.assetsComponent.getPassiveConfigConfigForID(config.name);
        StartCoroutine(InitSkillDes(passiveConfig,false));
    }
    private void ClickSkill2() {
        for (int i = 0; i < uiSkillBJ.Length; i++) {
            uiSkillBJ[i].SetActive(false);
        }
        uiSkillBJ[1].SetActive(true);
        HeroInfoConfig config = Game.assetsComponent.getHeroInfoConfigForID(HeroName);
        // Slots 1 to 3 read config.skills at the same index, so the hero needs at least four
        // skills entries.
        SkillResource skill = config.skills[1];
        StartCoroutine(InitSkillDes(skill,true));
    }
    private void ClickSkill3() {
        for (int i = 0; i < uiSkillBJ.Length; i++) {
            uiSkillBJ[i].SetActive(false);
        }
        uiSkillBJ[2].SetActive(true);
        HeroInfoConfig config = Game.assetsComponent.getHeroInfoConfigForID(HeroName);
        SkillResource skill = config.skills[2];
        StartCoroutine(InitSkillDes(skill, true));
    }
    private void ClickSkill4() {
        for (int i = 0; i < uiSkillBJ.Length; i++) {
            uiSkillBJ[i].SetActive(false);
        }
        uiSkillBJ[3].SetActive(true);
        HeroInfoConfig config = Game.assetsComponent.getHeroInfoConfigForID(HeroName);
        SkillResource skill = config.skills[3];
        StartCoroutine(InitSkillDes(skill, true));
    }
    #endregion

}

/*
 * Lists the shop items in a grid. Start asks the lobby for shop info under a waiting dialog,
 * onGetShopData caches the reply in the static m_ShopData and rebuilds the grid, and the All and
 * NotHave toggles rebuild it from that cache with or without owned items. Each tile is a
 * UIShopItemData prefab showing the name, prices, a free marker and a texture loaded by
 * SetTexture. GetStringType is a static parser that UIBuyView also uses.
 */
using UnityEngine;
using System.Collections;
using Packages;
using System;
using System.Collections.Generic;
using com.galralor;
public class UIShopView : UIModule
{
    public UIGrid grid;
    public UIScrollView scrollView;
    private bool DontCreate = false;
    public static CommondShopResponse m_ShopData;

    public static string item = "Prefabs/UI/New/ShopView/ShopItem";
    public UIToggle All;
    public UIToggle NotHave;

    void Start()
    {
        Game.audioComponent.playOpenShop();
        LobbyResponseHandler.addListener((int)e.ID.CMD_REQ_SHOP_INFO_NEW, onGetShopData);
        ProxyWaitingDialog.Open(Utility.LocalString("110213"));
        List<int> index = new List<int>();
        index.Add(1);
        LobbyRequestHandler.requestShopInfo(index, 0);
        // m_ShopData is static and may still hold an earlier reply. While this flag is set, toggle
        // events skip rebuilding until onGetShopData clears it.
        DontCreate = true;
        EventDelegate.Add(All.onChange, ShowAll);
        EventDelegate.Add(NotHave.onChange, ShowNotHave);
    }
    void OnDestroy() {
        EventDelegate.Remove(All.onChange, ShowAll);
        EventDelegate.Remove(NotHave.onChange, ShowNotHave);
        LobbyResponseHandler.removeListener((int)e.ID.CMD_REQ_SHOP_INFO_NEW, onGetShopData);
    }
    bool bShowAll = true;
    private void ShowAll()
    {
        // onChange fires both when a toggle turns on and when it turns off, so only the one
        // turning on rebuilds.
        if (!All.value) return;
        bShowAll = true;
        if (m_ShopData != null)
        {
            onGetShopInfo(m_ShopData);
        }
    }
    private void ShowNotHave()
    {
        if (!NotHave.value) return;
        bShowAll = false;
        if (m_ShopData != null)
        {
            onGetShopInfo(m_ShopData);
        }
    }


    public UIScrollBar shopBar;
    public UISprite left;
    public UISprite right;
    void Update()
    {

        // The left arrow hides at the start of the scroll range and the right arrow once the value
        // reaches 0.95.
        if (shopBar.value <= 0)
        {
            left.gameObject.SetActive(false);
        }
        else
        {
            left.gameObject.SetActive(true);
        }

        if (shopBar.value >= 0.95f)
        {
            right.gameObject.SetActive(false);
        }
        else
        {
            right.gameObject.SetActive(right ? true : false);
        }
    }

    void onGetShopData(CommondData data)
    {
        DontCreate = false;
        onGetShopInfo(data);
    }

    void onGetShopInfo(CommondData data)
    {
        // Toggle calls return here until the first reply arrives.
        if (DontCreate) return;
        ProxyWaitingDialog.Close();
        m_ShopData = data as CommondShopResponse;
        for (int i = 0; i < grid.transform.childCount; i++)
        {
            Destroy(grid.transform.GetChild(i).gameObject);
        }
        for (int i = 0; i < m_ShopData.ItemData.Count; i++)
        {
            ShopItemData item1 = (ShopItemData)m_ShopData.ItemData[i];
            // Ishas 0 marks an item not yet owned, which shows in both modes; owned items show
            // only in All mode.
            if (item1.Ishas == 0 || bShowAll)
            {
                InitShopItem(grid.transform, item1);
            }
        }
        grid.repositionNow = true;
    }

    private void InitShopItem(Transform node, ShopItemData sid)
    {
        GameObject prefab = Resources.Load(item) as GameObject;
        GameObject _gridItem = NGUITools.AddChild(node.gameObject, prefab);
        UIShopItemData script = _gridItem.gameObject.GetComponent<UIShopItemData>();
        script.shopID = sid.Id;
        script.HideObj = gameObject;
        if (script)
        {
            Dictionary<string, ShopItemConfig> dict = DataCache.GetJsonAssetDict<ShopItemConfig>();
            if (dict.ContainsKey(sid.Name))
            {
                // The tile's name is the localized text whose key is the config id.
                script.Name.text = Utility.LocalString(dict[sid.Name].id.ToString());
                string hero = null;
                // Uses the same hero rule as UIBuyView: type 1 entries are the hero itself, others
                // name their hero.
                if (dict[sid.Name].type == 1)
                {
                    hero = dict[sid.Name].name;
                }
                else
                {
                    hero = dict[sid.Name].hero;
                }
                script.Free.gameObject.SetActive(false);
                // The Free marker shows when the hero appears in PlayerModel.Instance.FreeHeroes.
                for (int i = 0; i < PlayerModel.Instance.FreeHeroes.Count; i++)
                {
                    if (string.Compare(PlayerModel.Instance.FreeHeroes[i], hero) == 0)
                    {
                        script.Free.gameObject.SetActive(true);
                        break;
                    }
                }
            }
            script.Money.text = sid.Gold.ToString();
            script.YouXiB.text = sid.Coupon.ToString();
            StartCoroutine(SetTexture(script.bj, sid.Id));
            if (sid.Ishas == 1)//商城中已拥有模型
            {
                script.Money.gameObject.SetActive(false);
                script.YouXiB.gameObject.SetActive(false);
                script.Icon1.gameObject.SetActive(false);
                script.Icon2.gameObject.SetActive(false);
                script.have.gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Finds the first config with a matching id and loads "image/" plus its pic if that is not
    /// cached. With no match the texture is left unchanged.
    /// </summary>
    IEnumerator SetTexture(UITexture tex, int id)
    {
        Dictionary<string, ShopItemConfig> dict = DataCache.GetJsonAssetDict<ShopItemConfig>();
        foreach (KeyValuePair<string, ShopItemConfig> keyValue in dict)
        {
            if (keyValue.Value.id == id)
            {
                if (!Game.autoTextureComponent.Contains("image/" + keyValue.Value.pic))
                {
                    yield return StartCoroutine(Game.autoTextureComponent.LoadTexture("image/" + keyValue.Value.pic));
                }
                tex.mainTexture = Game.autoTextureComponent.Retain("image/" + keyValue.Value.pic);
                break;
            }
        }

    }

    /// <summary>
    /// 将string转换为string–拆解得到的数组
    /// </summary>
    /// <param name="str">拆分之前string</param>
    /// <returns>拆解后的结果ArrayList</returns>
    public static ArrayList GetStringType(string str)
    {
        ArrayList res = new ArrayList();
        string tmp = string.Empty;
        for (int i = 0; i < str.Length; i++)
        {
            if (str[i] != ',' && str[i] != '(' && str[i] != ')')
            {
                tmp += str[i];
            }
            else
            {
                if (!string.IsNullOrEmpty(tmp))
                {
                    res.Add(int.Parse(tmp));
                    tmp = string.Empty;
                }
            }
        }
        return res;
    }
}

/*
 * Drives one shop grid tile. UIShopView.InitShopItem sets its shopID, a click opens the buy view
 * for that id, and a successful CMD_UPDATE_SHOP_NEW reply for the same id switches the tile to its
 * owned look and marks the cached UIShopView.m_ShopData entry as owned.
 */
using UnityEngine;
using Packages;
using com.galralor;
public class UIShopItemData : MonoBehaviour
{
    public UILabel Name;
    public UILabel Money;
    public UILabel YouXiB;
    public UITexture bj;
    public UISprite Icon1;
    public UISprite Icon2;
    public GameObject have;
    public UISprite Free;
    public GameObject HideObj;
    public int shopID = 0; 

    void Start()
    {
        LobbyResponseHandler.addListener((int)e.ID.CMD_UPDATE_SHOP_NEW, onBuyItemRec);
    }
    void OnDestroy() {
        LobbyResponseHandler.removeListener((int)e.ID.CMD_UPDATE_SHOP_NEW, onBuyItemRec);
    }

    void onBuyItemRec(CommondData data)
    {
        CommondShopBuyItemResponse res = data as CommondShopBuyItemResponse;
        if (res.result == 0)
        {
            // Every tile gets every reply, so only the tile whose shopID matches reacts.
            if (shopID == res.id) 
            {
                have.gameObject.SetActive(true);
                Money.gameObject.SetActive(false);
                YouXiB.gameObject.SetActive(false);
                Icon1.gameObject.SetActive(false);
                Icon2.gameObject.SetActive(false);
                //更新本地商店数据
                if (UIShopView.m_ShopData != null)
                {
                    for (int i = 0; i < UIShopView.m_ShopData.ItemData.Count; i++)
                    {
                        ShopItemData data1 = (ShopItemData)UIShopView.m_ShopData.ItemData[i];
                        if (data1.Id == res.id)
                        {
                            // With Ishas at 1, UIShopView's not-owned filter drops this item on
                            // the next rebuild.
                            data1.Ishas = 1;
                            // Storing data1 back keeps the change even if ShopItemData is a value
                            // type.
                            UIShopView.m_ShopData.ItemData[i] = data1;                        
                            break;
                        }
                    }
                }                
            }            
        }
    }
    void OnClick()
    {
        ProxyBuyViewModule.Open(shopID);
        Game.audioComponent.playButtonClickSound();
    }
}

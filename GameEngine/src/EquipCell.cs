/*
 * Shows one equipment entry's icon, price and localized name, and works out the price in needCoin.
 * In buy mode the price is the item's gold plus the gold of each valid child component that the
 * local player does not already hold. In sell mode it is the item's selling_gold plus that of each
 * valid child. UpdateView must supply a config first. While the cell is enabled, coin-change and
 * equipment-update messages recompute the price, and Update colours it against the player's gold
 * every frame.
 */
using UnityEngine;
using System.Collections.Generic;

public class EquipCell : MonoBehaviour
{
    public UITexture iconTexture;
    public UISprite checkSprite;
    public UILabel Money;
    public UILabel Name;

    /// <summary>
    /// Set by UpdateView and cleared by Clear. Both coin methods return early while it is null,
    /// which leaves needCoin at its previous value.
    /// </summary>
    private EquipmentInfoConfig mConfig = null;
    public EquipmentInfoConfig config { get { return mConfig;} }

    /// <summary>
    /// Price from the latest UpdateConfig run. Update compares it with the player's gold every
    /// frame.
    /// </summary>
    public int needCoin { get; private set; }
    public string equipmentID { get; set; }

    /// <summary>
    /// Chooses sell or buy pricing in UpdateConfig. Only UpdateView sets it.
    /// </summary>
    private bool isSell = false;

    public EquipCDCell cachedCDCell { get; private set; }

    private void Awake()
    {
        cachedCDCell = GetComponent<EquipCDCell>();
    }

    void OnEnable()
    {
        // Registered here and removed in OnDisable, so a disabled cell receives neither message.
        NativeResponseHandler.addListener("GameCoin_Changed", OnGameCoinChangedResponse);
        NativeResponseHandler.addListener("Equipment_Update", OnBackpackEquipmentUpdateResponse);
    }

    void OnDisable()
    {
        NativeResponseHandler.removeListener("GameCoin_Changed", OnGameCoinChangedResponse);
        NativeResponseHandler.removeListener("Equipment_Update", OnBackpackEquipmentUpdateResponse);
    }

    

    /// <summary>
    /// Holds the Names of owned equipment already matched during one buy calculation, so that each
    /// owned piece offsets only one child.
    /// </summary>
    private HashSet<string> _tmpHashSet = new HashSet<string>();
    

    public void UpdateView(Texture tex, EquipmentInfoConfig config, bool forSell = false)
    {
        // A null config returns before any field changes, so the previous view state stays.
        if (config == null)
        {
            UnityEngine.Debug.LogError("dddddddddddddddddddddddddddddddddddddddd");
            return;
        }

        mConfig = config;

        iconTexture.mainTexture = tex;
        // Must be set before UpdateConfig, which branches on it.
        isSell = forSell;
        
        UpdateConfig();

        if (Money)
        {
            Money.text = needCoin.ToString();
        }

        if (Name)
        {
            var data = Game.assetsComponent.GetOrLoadEquipmentBasicData(config.basic);

            Name.text = Utility.LocalString(data.name);
        }
    }

    private void UpdateConfig()
    {
        if (isSell)
        {
            UpdateCoinForSell();
        }
		else
        {
            UpdateCoinForBuy();
        }
        
        UpdateCoinLabel();
    }

    public void UpdateCoinForBuy()
    {
        // Emptied first so that matches from an earlier calculation cannot block this one.
        _tmpHashSet.Clear();

        int coin = 0;
        if (config == null)
        {            
            return;
        }
        
        var data = Game.assetsComponent.GetOrLoadEquipmentBasicData(config.basic);

        // For example, a base of 300 with valid children costing 100 and 200, where the player
        // owns the first child, gives needCoin = 300 + 200 = 500.
        coin = (int)data.gold;

        string[] childIDs = Utility.GetChildComponentStrings(config);

        if (childIDs != null && childIDs.Length > 0)
        {
            for (int i = 0, max = childIDs.Length; i < max; i++)
            {
                var cfg = DataCache.GetAsset<EquipmentInfoConfig>(childIDs[i]);
                if (!cfg.valid)
                {
                    continue;
                }

                // HasOwn uses up one owned copy per match. If a child ID is listed twice and the
                // player owns one copy, the second listing is still charged.
                if (HasOwn(childIDs[i]))
                {
                    continue;
                }

                var basicD = Game.assetsComponent.GetOrLoadEquipmentBasicData(cfg.basic);

                coin += (int)basicD.gold;
            }
        }

        needCoin = coin;

        // Emptied again so that the set holds nothing between calls.
        _tmpHashSet.Clear();
    }

    

    private void UpdateCoinForSell()
    {
        int coin = 0;
        if (config == null)
        {
            UnityEngine.Debug.LogError("dddddddddddddddddddd config is null!");
            return;
        }

        var data = Game.assetsComponent.GetOrLoadEquipmentBasicData(config.basic);

        // If the basic data is missing, the method returns and needCoin keeps its earlier value.
        if (data == null)
        {
            return;
        }

        coin = (int)data.selling_gold;
        
        var childIDs = Utility.GetChildComponents(config);

        if (childIDs != null && childIDs.Length > 0)
        {
            for (int i = 0, max = childIDs.Length; i < max; i++)
            {
                var cfg = childIDs[i];
                if (!cfg.valid)
                {
                    continue;
                }

                var basicD = Game.assetsComponent.GetOrLoadEquipmentBasicData(cfg.basic);

                // A child with no basic data counts the parent's selling_gold instead. For
                // example, a parent at 150 with children at 40 and one missing gives 150 + 40 +
                // 150 = 340.
                coin += (int)(basicD != null ? basicD.selling_gold : data.selling_gold);
            }
        }

        needCoin = coin;
    }

    private void UpdateCoinLabel()
    {
        GameObjectProperty p = RoomModel.Instance.getProperty(PlayerModel.Instance.playerData.Name);
    }

    /// <summary>
    /// Searches the local player's equipment for an entry with this EqumentId whose Name is not yet
    /// in _tmpHashSet. It records that Name and returns true, and returns false if there is no
    /// property, no list, or no unused match.
    /// </summary>
    private bool HasOwn(string equipName)
    {
        GameObjectProperty p = RoomModel.Instance.getProperty(PlayerModel.Instance.playerData.Name);
        if (p != null)
        {
            List<GameObjectProperty.Equipment> e = p.equipments;
            if (e != null && e.Count > 0)
            {
                for (int i = 0, max = e.Count; i < max; i++)
                {
                    if (e[i].EqumentId == equipName)
                    {
                        if (_tmpHashSet.Contains(e[i].Name))
                        {
                            continue;
                        }

                        _tmpHashSet.Add(e[i].Name);
                        return true;
                    }
                }
            }
        }

        return false;
    }

    
    private void OnGameCoinChangedResponse(NativeMessage message)
    {
        // Recomputes needCoin only; the Money text is written by UpdateView and the equipment
        // handler.
        UpdateConfig();
    }
    
    /// <summary>
    /// needCoin and isSell keep their last values.
    /// </summary>
    public void Clear()
    {
        mConfig = null;
        iconTexture.mainTexture = null;
        checkSprite.alpha = 0;
        equipmentID = null;
    }

    void Update()
    {
        GameObjectProperty p = RoomModel.Instance.getProperty(PlayerModel.Instance.playerData.Name);
        // Colours nothing when the player property or the Money label is missing.
        if (p != null && Money != null)
        {
            if (p.gold < needCoin)
            {
                Money.color = Color.red;
            }
            else
            {
                Money.color = Color.white;
            }
        }
    }
    

    private void OnBackpackEquipmentUpdateResponse(NativeMessage message)
    {
        UpdateConfig();
        
        if (Money)
        {
            Money.text = needCoin.ToString();
        }
    }
}

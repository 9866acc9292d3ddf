/*
 * Shows a player's equipment icons in a fixed row of texture slots, read from that player's
 * property record in RoomModel. Init stores the player name and fills the slots. UpdateInfo,
 * called from the hero info card, repeats the lookup with the stored name. Slot i shows the big
 * icon from the EquipmentInfoConfig of the i-th equipment entry.
 */
using UnityEngine;

public class LookEqupmentItemComponentUI : MonoBehaviour
{
    public UITexture[] equpments;

    private string playerName;

    private float perTime;

    public bool isOpenState = true;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        perTime += Time.deltaTime;
        if (perTime > 1.0f)
        {
        }

    }

    void OnEnable()
    {
    }
    void OnDisable()
    {
    }

    /// <summary>
    /// With an empty name or no slot array, nothing happens and the stored name stays unset, so
    /// later UpdateInfo calls do nothing either. With 6 slots and 4 items, slots 0 to 3 get icons
    /// and slots 4 and 5 are cleared.
    /// </summary>
    public void Init(string p_playerName)
    {
        if (!string.IsNullOrEmpty(p_playerName) && equpments != null )
        {
            playerName = p_playerName;
            GameObjectProperty pro = RoomModel.Instance.getProperty(p_playerName);
            for (int i = 0; i < equpments.Length; i++)
            {
                if (pro != null && pro.equipments != null && i < pro.equipments.Count)
                {
                    string id = pro.equipments[i].EqumentId;
                    EquipmentInfoConfig equipmentInfoConfig = DataCache.GetAsset<EquipmentInfoConfig>(id);
                    Texture tx2d = Game.assetsComponent.cacheComponent.getImage(equipmentInfoConfig.iconBig);
                    // If the image cache returns null, the slot keeps whatever texture it already
                    // had.
                    if (tx2d != null)
                    {
                        equpments[i].mainTexture = tx2d;
                    }
                }
                else
                {
                    equpments[i].mainTexture = null;
                }
            }
        }
    }

    public void UpdateInfo()
    {
        if (!string.IsNullOrEmpty(playerName) && equpments != null)
        {
            GameObjectProperty pro = RoomModel.Instance.getProperty(playerName);
            if (pro != null)
            {
                // An empty equipment list leaves every slot as it was, while Init clears all slots
                // in that case.
                if (pro.equipments != null && pro.equipments.Count > 0)
                {
                    for (int i = 0; i < equpments.Length; i++)
                    {
                        if (i < pro.equipments.Count)
                        {
                            string id = pro.equipments[i].EqumentId;
                            EquipmentInfoConfig equipmentInfoConfig = DataCache.GetAsset<EquipmentInfoConfig>(id);
                            Texture2D tx2d = Game.assetsComponent.cacheComponent.getImage(equipmentInfoConfig.iconBig);
                            if (tx2d != null)
                            {
                                equpments[i].mainTexture = tx2d;
                            }
                        }
                        else
                        {
                            equpments[i].mainTexture = null;
                        }
                    }
                }
            }
        }
    }
}

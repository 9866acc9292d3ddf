using UnityEngine;

/// <summary>
/// The battle minimap. Items go under MapTransfrom at their unit's world x and z, so that
/// transform's scale maps world units onto the map picture, which shows the map's small image.
/// The last minimap to wake is the one getMiniMapComponent returns.
/// </summary>
public class MiniMapComponent : MonoBehaviour
{
    public Transform mapTransform;

    public UITexture mapTexture;

    private static MiniMapComponent miniMap;

    private GameObject itemPrefab;

    public static MiniMapComponent getMiniMapComponent()
    {
        return miniMap;
    }

    void Awake()
    {
        miniMap = this;
    }

    void Start()
    {
        MapInfoConfig config = Game.assetsComponent.getMapConfig();
        if (mapTexture != null && config != null)
        {
            mapTexture.mainTexture = Game.assetsComponent.cacheComponent.getImage(config.smallMapBackImg);
        }
    }

    void OnDestroy()
    {
        if (miniMap == this)
        {
            miniMap = null;
        }
    }

    /// <summary>
    /// Without a map child the minimap's own transform holds the items.
    /// </summary>
    public Transform MapTransfrom
    {
        get { return mapTransform != null ? mapTransform : transform; }
    }

    /// <summary>
    /// Adds an item for the unit under the map; the caller inits it with the unit.
    /// </summary>
    public MiniMapItemComponent CreateMiniMapItem(GameObjectComponent targetComponent)
    {
        if (itemPrefab == null)
        {
            itemPrefab = Resources.Load("UI/MiniMap/MiniMapItem") as GameObject;
        }
        GameObject item = NGUITools.AddChild(MapTransfrom.gameObject, itemPrefab);
        item.name = "MiniMapItem_" + targetComponent.name;
        return item.GetComponent<MiniMapItemComponent>();
    }
}

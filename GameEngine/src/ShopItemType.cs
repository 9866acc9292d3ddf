/// <summary>
/// ShopItemConfig.type: 1 sells a hero, other values a skin.
/// </summary>
public enum ShopItemType
{
    ShopItemType_Hero = 1
}

using System.Reflection;

/// <summary>
/// One shop entry. type 1 sells the hero called name; other types sell a skin of hero. type2 lists
/// role numbers such as "(1,2)"; attack, armor, magic and hard are the 0..1 stat bars.
/// </summary>
[Obfuscation(Exclude = true)]
public class ShopItemConfig
{
    public int id;
    public string name;
    public int type;
    public string type2;
    public string hero;
    public string pic;
    public int gold;
    public int coupon;
    public float attack;
    public float armor;
    public float magic;
    public float hard;
}

using System.Reflection;

/// <summary>
/// One talent level: the player level that opens it, its price in gold (money) or coupons, and
/// the TalentBasicConfig file describing it.
/// </summary>
[Obfuscation(Exclude = true)]
public class LevelConfig
{
    public int openLevel;
    public int money;
    public int coupon;
    public string basic;
}

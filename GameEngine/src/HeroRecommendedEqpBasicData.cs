using System.Reflection;

/// <summary>
/// One recommended build of a hero; each list is "(id,id,...)": starting, core and late items.
/// </summary>
[Obfuscation(Exclude = true)]
public class HeroRecommendedEqpBasicData
{
    public int isdefault;
    public string chumenzhuang;
    public string hexinzhuangbei;
    public string houqizhuangbei;
}

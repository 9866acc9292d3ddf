using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// Basic file of an equipment item: texts, prices, equipType and the formula keys the shop
/// filters on.
/// </summary>
[Obfuscation(Exclude = true)]
public class EquipmentBasicData : BasicData
{
    public string name;
    public string desc;
    public string desc1;
    public string desc2;
    public float gold;
    public float selling_gold;
    public int equipType;
    public Dictionary<string, double> formula;
}

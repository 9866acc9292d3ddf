using System.Reflection;

/// <summary>
/// config/&lt;map&gt;.config: name is the map prefab, mapJson the MapBasicData file, monsters the
/// HeroInfoConfig ids of its neutral monsters.
/// </summary>
[Obfuscation(Exclude = true)]
public class MapInfoConfig : BaseInfoConfig
{
    public string showName;
    public string smallMapBackImg;
    public string mapJson;
    public string[] monsters;
}

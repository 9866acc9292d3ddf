using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// config/&lt;talent&gt;.config: one summoner talent and its levels.
/// </summary>
[Obfuscation(Exclude = true)]
public class TalentConfig
{
    public string name;
    public string showName;
    public string icon;
    public string headerPic;
    public string growup;
    public List<LevelConfig> levelConfigs;
}

using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// The talents index: the config ids of every talent.
/// </summary>
[Obfuscation(Exclude = true)]
public class TalentRootConfig
{
    public List<string> keyList;
}

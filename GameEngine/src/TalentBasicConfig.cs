using System.Reflection;

/// <summary>
/// Text keys of one talent level: its name (id) and descriptions.
/// </summary>
[Obfuscation(Exclude = true)]
public class TalentBasicConfig
{
    public string id;
    public string desc;
    public string tempDesc;
}

using System.Reflection;

/// <summary>
/// One summoner icon; a player's Icon is its index in the list.
/// </summary>
[Obfuscation(Exclude = true)]
public class IconConfig
{
    public string id;
    public string image;
}

using System.Reflection;

/// <summary>
/// Header of every config/*.config file: resVersion is compared with the server's resource list,
/// asset names the bundle and prefabs/audioes the objects loaded from it.
/// </summary>
[Obfuscation(Exclude = true)]
public class BaseInfoConfig
{
    public double resVersion;
    public string name;
    public string asset;
    public string[] prefabs;
    public string[] audioes;
}

/// <summary>
/// Loads prefabs and assets from the client's Resources folder.
/// </summary>
public class ResourceLoader
{
    public static UnityEngine.Object Load(string path)
    {
        return UnityEngine.Resources.Load(path);
    }
}

using System.Collections.Generic;
using System.IO;
using LitJson;

/// <summary>
/// Configs by type and key, in the order they were added: memory assets are stored as given, disk
/// assets are read from their JSON file on first use and kept.
/// </summary>
public class DataCache
{
    private static class Store<T>
    {
        public static Dictionary<string, T> assets = new Dictionary<string, T>();
        public static Dictionary<string, string> paths = new Dictionary<string, string>();
    }

    public static void AddToMemoryAsset<T>(string key, T asset)
    {
        Store<T>.assets[key] = asset;
        Store<T>.paths.Remove(key);
    }

    public static void AddToDiskAsset<T>(string key, string path)
    {
        Store<T>.assets[key] = default(T);
        Store<T>.paths[key] = path;
    }

    /// <summary>The asset of key, or null when it is unknown or its file is missing.</summary>
    public static T GetAsset<T>(string key)
    {
        T asset;
        string path;
        if (key == null)
        {
            return default(T);
        }
        if (Store<T>.paths.TryGetValue(key, out path))
        {
            if (!File.Exists(path))
            {
                return default(T);
            }
            Store<T>.assets[key] = JsonMapper.ToObject<T>(File.ReadAllText(path));
            Store<T>.paths.Remove(key);
        }
        Store<T>.assets.TryGetValue(key, out asset);
        return asset;
    }

    /// <summary>Every asset of type T that loads, by key.</summary>
    public static Dictionary<string, T> GetJsonAssetDict<T>()
    {
        Dictionary<string, T> dict = new Dictionary<string, T>();
        foreach (string key in new List<string>(Store<T>.assets.Keys))
        {
            T asset = GetAsset<T>(key);
            if (asset != null)
            {
                dict.Add(key, asset);
            }
        }
        return dict;
    }
}

using System.IO;
using LitJson;
using UnityEngine;

/// <summary>
/// The player's volumes, kept as JSON in setting.config under the persistent data folder.
/// </summary>
public class SettingConfig
{
    public class UISettingConfig
    {
        public float musicValue = 0.5f;
        public float soundValue = 0.5f;
        public float talkValue = 0.5f;
    }

    public UISettingConfig jsonData;

    private static string FilePath
    {
        get { return Path.Combine(Application.persistentDataPath, "setting.config"); }
    }

    /// <summary>
    /// Reads the saved volumes; before the first Save the defaults are used.
    /// </summary>
    public void Init()
    {
        jsonData = File.Exists(FilePath) ? JsonMapper.ToObject<UISettingConfig>(File.ReadAllText(FilePath)) : new UISettingConfig();
    }

    public void Save(UISettingConfig data)
    {
        jsonData = data;
        File.WriteAllText(FilePath, JsonMapper.ToJson(data));
    }
}

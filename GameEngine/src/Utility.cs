/*
 * Static helpers shared across the game. Text lookups go through Game.languageComponent and fall
 * back to the key itself, and every data path is built under Application.persistentDataPath.
 * Player checks compare names and camps with RoomModel.Instance's local player. The equipment
 * helpers read each item's basic JSON file to find the parts it is built from and the items it
 * builds into. The scene, effect and height helpers use physics raycasts against the UI camera's
 * layer and Constant.TerrainLayer. The only cached state is the device info string, built on first
 * request.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using LitJson;
using UnityEngine;

/// <summary>
/// Shared helpers: localized text, data paths, camp checks, ground heights, effects and UI.
/// </summary>
public class Utility
{
    private const string VERSION = "4.3.f1";
    /// <summary>
    /// Filled lazily by formartDeviceInfo; any later call to getDeiviceInfo rebuilds it.
    /// </summary>
    private static string sDeviceInfo;

    #region text
    /// <summary>The text of key in the current language pack, or the key itself when absent.</summary>
    public static string LocalString(string key)
    {
        PushMsgBasicData data = Game.languageComponent != null ? Game.languageComponent.Get(key) : null;
        // A missing language component, a missing entry or a null value all return the key, so
        // untranslated text shows as its key rather than blank.
        return data != null && data.value != null ? data.value : key;
    }

    public static string GetCurrentLanguage(bool orDefault)
    {
        string lang = Game.languageComponent != null ? Game.languageComponent.language : null;
        if (string.IsNullOrEmpty(lang) && orDefault)
        {
            // Passes false, so the default is not checked against the installed packs.
            lang = GetDefaultLanguage(false);
        }
        return lang;
    }

    /// <summary>English on an English system, Chinese otherwise; with checkExists a missing pack gives the other one.</summary>
    public static string GetDefaultLanguage(bool checkExists)
    {
        // Any UI culture other than English, such as French, maps to Chinese.
        string lang = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "en" ? LanguageComponent.LOC_English : LanguageComponent.LOC_Chinese;
        if (checkExists && !LanguageComponent.LanguageExists(lang))
        {
            // This swaps only once, so when neither pack exists the other language is still
            // returned.
            lang = lang == LanguageComponent.LOC_Chinese ? LanguageComponent.LOC_English : LanguageComponent.LOC_Chinese;
        }
        return lang;
    }

    /// <summary>Roman numeral of a level, e.g. 4 gives "IV".</summary>
    public static string GetLoumaNumber(int number)
    {
        // Greedy descending table, e.g. 1994 takes M (994 left), CM (94), XC (4), IV, giving
        // "MCMXCIV"; zero or a negative number gives an empty string.
        int[] values = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
        string[] digits = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < values.Length; i++)
        {
            for (; number >= values[i]; number -= values[i])
            {
                sb.Append(digits[i]);
            }
        }
        return sb.ToString();
    }

    /// <summary>timestamp is in milliseconds since 1970 (UTC), shown in local time.</summary>
    public static string GetLocalDateFormatedStringFromTimestamp(long timestamp, string format)
    {
        // The result depends on the device's time zone; an invalid format throws FormatException.
        return DateTimeOffset.FromUnixTimeMilliseconds(timestamp).LocalDateTime.ToString(format);
    }
    #endregion

    #region paths
    public static string getDataFilePath(string name)
    {
        return Application.persistentDataPath + "/" + name;
    }

    public static string getStreamAssetPath(string name)
    {
        return Application.streamingAssetsPath + "/" + name;
    }

    public static string getStreamAssetConfigPath(string name)
    {
        // Resolves under the persistent data folder, e.g. "a.config" becomes
        // persistentDataPath/config/a.config.
        return getDataFilePath("config/" + name);
    }

    public static string getDataBaseDataPath(string name)
    {
        return getDataFilePath("basic/" + name);
    }

    public static string getDataViewPath(string name)
    {
        return getDataFilePath("view/" + name);
    }

    public static string getAssetFilePath(string name)
    {
        return getDataFilePath(name);
    }

    public static string GetSimpleRecordName(string gameId)
    {
        // For example, gameId "123" gives "123_0.gxv", and GetFullRecordName places it under
        // view/.
        return gameId + "_0.gxv";
    }

    public static string GetFullRecordName(string gameId)
    {
        return getDataViewPath(GetSimpleRecordName(gameId));
    }

    public static string GetMD5HashFromFile(string path)
    {
        using (FileStream fs = File.OpenRead(path))
        using (MD5 md5 = MD5.Create())
        {
            // Gives 32 lowercase hex characters with the dashes removed; a missing file throws
            // from File.OpenRead.
            return BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", string.Empty).ToLowerInvariant();
        }
    }
    #endregion

    #region device
    public static string getPlatformInfo()
    {
        // Any OS other than Android or iOS reports "pc".
        if (OperatingSystem.IsAndroid()) return "android";
        if (OperatingSystem.IsIOS()) return "ios";
        return "pc";
    }

    public static string getVerions()
    {
        return VERSION;
    }

    public static void getDeiviceInfo()
    {
        // WorkingSet is this process's memory in bytes, divided here into whole megabytes.
        sDeviceInfo = string.Format("platform={0};os={1};cpu={2};memory={3}MB;device={4};version={5}", getPlatformInfo(), Environment.OSVersion,
            Environment.ProcessorCount, Environment.WorkingSet / (1024 * 1024), SystemInfo.deviceUniqueIdentifier, VERSION);
    }

    public static string formartDeviceInfo()
    {
        if (sDeviceInfo == null)
        {
            getDeiviceInfo();
        }
        return sDeviceInfo;
    }
    #endregion

    #region players
    public static bool CheckIsFloorValid(PlayerInfoInGame info)
    {
        // Only floors 1 to 5 inclusive are valid; a null info is invalid.
        return info != null && info.floor >= 1 && info.floor <= 5;
    }

    public static bool IsFriendSide(string camp)
    {
        // A null camp or no room model gives false, so such units never count as friendly.
        return RoomModel.Instance != null && camp != null && camp.Equals(RoomModel.Instance.getSelfPlayerCamp());
    }

    public static bool IsPlayerOfCamp(string camp)
    {
        return IsFriendSide(camp);
    }

    /// <summary>name is the local player's name or the name of the hero object it controls.</summary>
    public static bool IsPlayerSelf(string name)
    {
        PlayerInfoInGame self = RoomModel.Instance != null ? RoomModel.Instance.getSelfPlayer() : null;
        // Matches either the player's name or the name of its controlled hero object; a null or
        // empty name never matches.
        return self != null && !string.IsNullOrEmpty(name) && (name.Equals(self.name) || name.Equals(self.controledHeroObjName));
    }

    /// <summary>Damage text shows only for hits the local player deals or takes.</summary>
    public static bool isNeedShowAttackResult(string fname, string tname)
    {
        return IsPlayerSelf(fname) || IsPlayerSelf(tname);
    }

    /// <summary>A skill targets living units of the other camp.</summary>
    public static bool isSkillTarget(string skillid, GameObjectComponent target)
    {
        // A target whose camp is null counts as hostile, because IsFriendSide returns false for
        // null.
        return target != null && target.IsAlive && target.property != null && !IsFriendSide(target.property.camp);
    }

    public static string GetSummonerImage(string icon)
    {
        List<IconConfig> icons = Game.assetsComponent != null ? Game.assetsComponent.iconList : null;
        if (icons != null)
        {
            for (int i = 0; i < icons.Count; i++)
            {
                // Linear scan in which the first matching id wins; no match gives null.
                if (icons[i] != null && string.Equals(icons[i].id, icon))
                {
                    return icons[i].image;
                }
            }
        }
        return null;
    }
    #endregion

    #region equipment
    /// <summary>Ids of the parts an item is built from: "components" in its basic file.</summary>
    public static string[] GetChildComponentStrings(EquipmentInfoConfig config)
    {
        if (config == null || string.IsNullOrEmpty(config.basic))
        {
            return null;
        }
        string path = getDataFilePath(config.basic);
        if (!File.Exists(path))
        {
            return null;
        }
        // The file is read and parsed on every call; JSON errors propagate to the caller.
        JsonData data = JsonMapper.ToObject(File.ReadAllText(path));
        if (!data.IsObject || !data.ContainsKey("components") || !data["components"].IsArray)
        {
            return null;
        }
        string[] ids = new string[data["components"].Count];
        for (int i = 0; i < ids.Length; i++)
        {
            ids[i] = data["components"][i].ToString();
        }
        return ids;
    }

    public static EquipmentInfoConfig[] GetChildComponents(EquipmentInfoConfig config)
    {
        string[] ids = GetChildComponentStrings(config);
        if (ids == null)
        {
            return null;
        }
        List<EquipmentInfoConfig> list = new List<EquipmentInfoConfig>();
        for (int i = 0; i < ids.Length; i++)
        {
            // Ids with no cached config are dropped, so the array can be shorter than the
            // components list.
            EquipmentInfoConfig child = DataCache.GetAsset<EquipmentInfoConfig>(ids[i]);
            if (child != null)
            {
                list.Add(child);
            }
        }
        return list.ToArray();
    }

    /// <summary>Items that config is a part of.</summary>
    public static List<EquipmentInfoConfig> GetParentComponents(EquipmentInfoConfig config)
    {
        List<EquipmentInfoConfig> list = new List<EquipmentInfoConfig>();
        if (config == null)
        {
            return list;
        }
        // Reads and parses every item's basic file on each call; an item matches when its
        // components list config.name.
        foreach (KeyValuePair<string, EquipmentInfoConfig> pair in DataCache.GetJsonAssetDict<EquipmentInfoConfig>())
        {
            string[] ids = GetChildComponentStrings(pair.Value);
            if (ids != null && Array.IndexOf(ids, config.name) >= 0)
            {
                list.Add(pair.Value);
            }
        }
        return list;
    }
    #endregion

    #region scene
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        return AddChild(parent, prefab, 0f, 0f, 0f);
    }

    /// <summary>Instantiates prefab under parent at local position (x, y, z), on the parent's layer.</summary>
    public static GameObject AddChild(GameObject parent, GameObject prefab, float x, float y, float z)
    {
        GameObject go = UnityEngine.Object.Instantiate(prefab);
        // With a null parent, the instance keeps the prefab's transform at the scene root.
        if (go != null && parent != null)
        {
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = new Vector3(x, y, z);
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            // Only the root takes the parent's layer; changeGameObjectLayer is needed to set a
            // whole subtree.
            go.layer = parent.layer;
        }
        return go;
    }

    /// <summary>Depth-first search below t for pointName; an empty name gives t.</summary>
    public static Transform findBindPoint(Transform t, string pointName)
    {
        if (t == null || string.IsNullOrEmpty(pointName))
        {
            return t;
        }
        // Checks t's direct children first, then recurses into each child in order; the first
        // match wins.
        Transform found = t.FindChild(pointName);
        for (int i = 0; found == null && i < t.childCount; i++)
        {
            found = findBindPoint(t.GetChild(i), pointName);
        }
        return found;
    }

    public static void changeGameObjectLayer(GameObject obj, int layer)
    {
        if (obj == null)
        {
            return;
        }
        // The true argument includes inactive children.
        foreach (Transform t in obj.GetComponentsInChildren<Transform>(true))
        {
            t.gameObject.layer = layer;
        }
    }

    /// <summary>Renumbers the panels under go from startDepth, keeping their order.</summary>
    public static void SortPanels(GameObject go, int startDepth)
    {
        UIPanel[] panels = go.GetComponentsInChildren<UIPanel>(true);
        // For depths 5, 2, 9 and startDepth 10, the 2 panel gets 10, the 5 panel 11 and the 9
        // panel 12; Array.Sort does not keep the order of equal depths.
        Array.Sort(panels, (a, b) => a.depth.CompareTo(b.depth));
        for (int i = 0; i < panels.Length; i++)
        {
            panels[i].depth = startDepth + i;
        }
    }

    /// <summary>True when the screen position hits a collider on the UI camera's layer.</summary>
    public static bool isUITouch(Vector3 position)
    {
        Camera cam = UICamera.currentCamera;
        if (cam == null)
        {
            return false;
        }
        // The mask is the UI camera's own layer; any hit at any distance counts.
        return Physics.RaycastAll(cam.ScreenPointToRay(position), float.PositiveInfinity, 1 << cam.gameObject.layer).Length > 0;
    }

    public static void stopEffect(GameObject effect)
    {
        if (effect != null)
        {
            // Unity destroys the object at the end of the current frame, not immediately.
            UnityEngine.Object.Destroy(effect);
        }
    }

    public static GameObject releaseEffect(string name, Vector3 point)
    {
        GameObject effect = Game.assetsComponent.cacheComponent.getGameObject(string.Empty, name);
        if (effect != null)
        {
            // The layer change covers every child, and the position keeps only the point's x and z
            // and snaps to the terrain height.
            changeGameObjectLayer(effect, Constant.EffectLayer);
            effect.transform.position = getHeightPosition(point);
            effect.name = name;
        }
        return effect;
    }

    public static List<GameObjectComponent> getObjectsInArea(Vector3 center, float radius, int[] types)
    {
        List<GameObjectComponent> list = new List<GameObjectComponent>();
        // Scans every active GameObjectComponent in the scene on each call.
        foreach (GameObjectComponent component in UnityEngine.Object.FindObjectsOfType<GameObjectComponent>())
        {
            if (Array.IndexOf(types, component.ObjectType) >= 0 && component.IsAlive
                && getNoHeightDistance(component.transform.position, center) <= radius)
            {
                list.Add(component);
            }
        }
        return list;
    }
    #endregion

    #region height
    public static Vector3 getNoHeight(Vector3 p)
    {
        // For example, (3, 7, 4) becomes (3, 0, 4), so distances are measured on the ground plane.
        return new Vector3(p.x, 0f, p.z);
    }

    public static float getNoHeightDistance(Vector3 a, Vector3 b)
    {
        return Vector3.Distance(getNoHeight(a), getNoHeight(b));
    }

    /// <summary>p moved onto the terrain (height 0 where there is none).</summary>
    public static Vector3 getHeightPosition(Vector3 p)
    {
        return new Vector3(p.x, getTerrainHeight(p), p.z);
    }

    /// <summary>Vertical offset from p to the terrain below or above it.</summary>
    public static Vector3 getDeltaHeight(Vector3 p)
    {
        // For example, p.y 3 above terrain at height 1 gives (0, -2, 0).
        return new Vector3(0f, getTerrainHeight(p) - p.y, 0f);
    }

    private static float getTerrainHeight(Vector3 p)
    {
        RaycastHit hit;
        // The ray starts at height 1000 and runs 2000 units down, covering heights 1000 to -1000
        // on the terrain layer only; a miss gives 0.
        if (Physics.Raycast(new Vector3(p.x, 1000f, p.z), Vector3.down, out hit, 2000f, 1 << Constant.TerrainLayer))
        {
            return hit.point.y;
        }
        return 0f;
    }
    #endregion
}

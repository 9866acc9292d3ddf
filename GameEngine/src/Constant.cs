using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Global constants and the client's shared state: layers, object types, bind points, server
/// addresses and the current/next game phase.
/// </summary>
public class Constant
{
    public enum CAMP { CAMPA, CAMPB }

    // layers
    public const int EffectLayer = 8;
    public const int WallLayer = 9;
    public const int TerrainLayer = 10;
    public const int ColliderLayer = 11;
    public const int ShopLayer = 12;
    public const int SelectLayer = 13;
    public const int MapLayer = 14;
    public const int BuildColliderLayer = 15;
    public const int CampAHeroLayer = 16;
    public const int CampASoldierLayer = 17;
    public const int CampABuildLayer = 18;
    public const int CampBHeroLayer = 19;
    public const int CampBSoldierLayer = 20;
    public const int CampBBuildLayer = 21;
    public const int CampXLayer = 22;

    // GameObjectComponent.ObjectType bits (neutral monsters and eyes use 8192)
    public const int TYPE_HomeSelf = 1;
    public const int TYPE_HomeHero = 2;
    public const int TYPE_HomeSoldier = 4;
    public const int TYPE_HomeTower = 8;
    public const int TYPE_HomeBase = 16;
    public const int TYPE_ENEMY = 1024;
    public const int TYPE_EnemyHero = TYPE_ENEMY | TYPE_HomeHero;
    public const int TYPE_EnemySoldier = TYPE_ENEMY | TYPE_HomeSoldier;
    public const int TYPE_EnemyTower = TYPE_ENEMY | TYPE_HomeTower;
    public const int TYPE_EnemyBase = TYPE_ENEMY | TYPE_HomeBase;

    // keys of abilityDic (limit masks sent with the start-loading reply as BuffTypes)
    public const string TYPE_ACTION = "ACTION";
    public const string TYPE_MOVE = "MOVE";
    public const string TYPE_SKILL = "SKILL";
    public const string TYPE_GOOD = "GOOD";
    public static Dictionary<string, int> abilityDic = new Dictionary<string, int>();

    // SkillBasicData.release
    public const int SkillNoneRelease = 0;
    public const int SkillClickRelease = 1;
    public const int SkillDirectionRelease = 2;
    public const int SkillAreaRelease = 3;

    public const int BOOLEANTRUE = 1;
    public static readonly Vector3 NoPosition = new Vector3(float.MinValue, float.MinValue, float.MinValue);

    // bind points
    public const string HeadPointName = "HeadPoint";
    public const string FootPointName = "FootPoint";
    public const string BodyPointName = "BodyPoint";
    public const string BloodPointName = "BloodPoint";
    public const string WeaponPointName = "WeaponPoint";
    public const string LeftWeaponPointName = "LeftWeaponPoint";
    public const string RightWeaponPointName = "RightWeaponPoint";

    // servers
    public static string g_httpLoginServerName = "127.0.0.1";
    public static int g_httpLoginServerPort = 4666;
    public static string g_httpAssetServerName = "127.0.0.1";
    public static int g_httpAssetServerPort = 80;
    // {0} host, {1} port, {2} platform, {3} version, {4} language
    public const string RES_SERVER_FORMAT_PATH = "http://{0}:{1}/heros_res/export/list?platform={2}&version={3}&language={4}";
    public const string RES_SERVER_BASE_FORMAT_PATH = "http://{0}:{1}/heros_res/export/";
    public static string ViewFileUrl;
    public static string ViewListUrl;

    /// <summary>1 normal match, 2 watching or replay (see ReferenceGameType for training).</summary>
    public static int GAME_MODLE = 1;
    public static int Message_Level = 1;
    public static int newPlayerGuide = 0;
    public static bool isNeedReconnect = false;
    public static bool isOfflineMatching = false;
    public static bool isNeedAnnouncement = false;
    public static bool isLocalVideo = false;
    public static string reConnectGamePhase;
    public static string reConnectGameName;
    public static CommondStartLoadingResponse startResponse;

    /// <summary>The local player of the current room.</summary>
    public static PlayerInfoInGame user
    {
        get { return RoomModel.Instance != null ? RoomModel.Instance.getSelfPlayer() : null; }
    }

    // phases: SERVER_SELECTION, LOBBY, INROOM, CHOSE_CAMP, CHOSE_HERO, LOADING, PLAYING, END, ENDUI
    public static string Phase_Current = string.Empty;
    public static string Phase_Next = string.Empty;

    /// <summary>The phase the client is going to; it becomes current when its screen opens.</summary>
    public static void SetNextPhase(string phase)
    {
        Phase_Next = phase;
    }

    /// <summary>Reaching the announced next phase clears it.</summary>
    public static void SetCurrentPhase(string phase)
    {
        Phase_Current = phase;
        if (Phase_Next == phase)
        {
            Phase_Next = string.Empty;
        }
    }

    public static void initDeviceInfo()
    {
        Utility.getDeiviceInfo();
    }
}

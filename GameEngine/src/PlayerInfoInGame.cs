/// <summary>
/// One player of a room or match, filled from Protobuf.PBUserGameData by PBConvertor. isGameOwner
/// and readyToGame are 0/1; gameState 0 is offline, 1 idle, 2 to 8 busy.
/// </summary>
public class PlayerInfoInGame
{
    public string icon;
    public string uid;
    public string name;
    public string nickName;
    public int isGameOwner;
    public string[] heros;
    public string[] freeheros;
    public string[] commonSkills;
    public StringIntEntry[] talentList;
    public float loadingPct;
    public int readyToGame;
    public string controledHeroObjName;
    public int level;
    public int exp;
    public int floor;
    public string selectedCamp;
    public string selectedHero;
    public string selectedSkin;
    public string[] selectedSkills;
    public int gameState;
    public string gameID;
    public bool isPC;
    public string voichannelRoomId;
    public bool beAuthorized;

    /// <summary>
    /// Takes every value of data, so references to this object see the newer state.
    /// </summary>
    public void copyData(PlayerInfoInGame data)
    {
        icon = data.icon;
        uid = data.uid;
        name = data.name;
        nickName = data.nickName;
        isGameOwner = data.isGameOwner;
        heros = data.heros;
        freeheros = data.freeheros;
        commonSkills = data.commonSkills;
        talentList = data.talentList;
        loadingPct = data.loadingPct;
        readyToGame = data.readyToGame;
        controledHeroObjName = data.controledHeroObjName;
        level = data.level;
        exp = data.exp;
        floor = data.floor;
        selectedCamp = data.selectedCamp;
        selectedHero = data.selectedHero;
        selectedSkin = data.selectedSkin;
        selectedSkills = data.selectedSkills;
        gameState = data.gameState;
        gameID = data.gameID;
        isPC = data.isPC;
        voichannelRoomId = data.voichannelRoomId;
        beAuthorized = data.beAuthorized;
    }
}

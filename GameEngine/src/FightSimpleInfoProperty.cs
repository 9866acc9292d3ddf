using System.Collections.Generic;

/// <summary>
/// One line of a player's match history (from Protobuf.PBFightSimpleInfoProperty); PlayTime is a
/// timestamp, gold the gold the player earned.
/// </summary>
public class FightSimpleInfoProperty
{
    public int Type;
    public bool Win;
    public long PlayTime;
    public string Map;
    public string GameId;
    public string HeroId;
    public List<string> Equip;
    public int Kill;
    public int Deaths;
    public int Assists;
    public int gold;
}

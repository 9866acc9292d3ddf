/// <summary>
/// A player's combat totals (from Protobuf.PBFightBaseInfoProperty).
/// </summary>
public class FightBaseInfoProperty
{
    /// <summary>
    /// Plain int totals with no logic of their own; any field left unset stays 0, so a missing
    /// total reads the same as a real zero.
    /// </summary>
    public int Kill;
    public int Deaths;
    public int Assists;
    public int LgstKillingSpree;
    public int LgstMultiKill;
    public int PhysDmgDealtHero;
    public int MgcDmgDealtHero;
    public int HealingDone;
    public int PhysDmgDealt;
    public int MgcDmgDealt;
    public int PhysDmgTaken;
    public int MgcDmgTaken;
    public int GoldEarned;
    public int TurretsDestroyed;
    public int SoldierKills;
    public int NeutralMonstersKilled;
    public int TimeSpentDead;
    public int MaxCritDmg;
}

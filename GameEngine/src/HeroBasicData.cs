using System.Reflection;

/// <summary>
/// One level of a hero (the basic file is an array). energytype: 0 none, 1 mp, 2 rp, 3 ep;
/// levelXp is the experience that level needs.
/// </summary>
[Obfuscation(Exclude = true)]
public class HeroBasicData : BasicData
{
    public int energytype;
    public float levelXp;
}

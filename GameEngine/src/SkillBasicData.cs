using System.Reflection;

/// <summary>
/// One level of a skill (the basic file is an array, one entry per level). release is compared
/// with Constant.Skill*Release; releaseDead and movBreak are 0/1 flags. Times are milliseconds.
/// </summary>
[Obfuscation(Exclude = true)]
public class SkillBasicData : BasicData
{
    public string skillname;
    public string chinesename;
    public string instruction;
    public int level;
    public int hLevel;
    public int release;
    public int releaseDead;
    public int movBreak;
    public float range;
    public float throwSpeed;
    public float preTime;
    public float period;
    public int cd;
    public float mp;
    public float rp;
    public float ep;
}

using System.Reflection;

/// <summary>
/// config/&lt;id&gt;.config of a summoner skill, unlocked at levelLimit.
/// </summary>
[Obfuscation(Exclude = true)]
public class UserSkillInfoConfig : BaseInfoConfig
{
    public SkillResource skill;
    public int levelLimit;
    public BufferResouce[] buffs;
    public ThrowResource[] throwReses;
}

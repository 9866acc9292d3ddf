using System.Reflection;

/// <summary>
/// config/&lt;id&gt;.config of a hero's passive; clientScript is the Lua table run in the hero's state.
/// </summary>
[Obfuscation(Exclude = true)]
public class HeroPassiveConfig : BaseInfoConfig
{
    public string iconSmall;
    public string iconBig;
    public string basic;
    public string clientScript;
    public string previewPic;
    public string skillIntro;
    public SkillResource[] skills;
    public BufferResouce[] buffers;
}

using System.Reflection;

/// <summary>
/// config/&lt;id&gt;.config of an equipment item; basic names its EquipmentBasicData file.
/// </summary>
[Obfuscation(Exclude = true)]
public class EquipmentInfoConfig : BaseInfoConfig
{
    public bool valid;
    public string iconSmall;
    public string iconBig;
    public string basic;
    public string clientScript;
    public SkillResource[] skills;
    public BufferResouce[] buffers;
    public ThrowResource[] throwRes;
}

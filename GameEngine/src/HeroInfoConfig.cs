using System.Reflection;

/// <summary>
/// config/&lt;hero&gt;.config: a hero, monster, soldier or building. Text fields are i18n keys;
/// mains is the prefab of the body, form the optional second body, script the Lua main script.
/// </summary>
[Obfuscation(Exclude = true)]
public class HeroInfoConfig : BaseInfoConfig
{
    public string showName;
    public string title;
    public string story;
    public string userTip;
    public string roleRestraint;
    public string iconSmall;
    public string iconBig;
    public string iconMiniMap;
    public string skinPreview;
    public string shopBackPic;
    public Skin[] skins;
    public SkillResource[] skills;
    public string mains;
    public string form;
    public string passive;
    public string summoner;
    public string script;
    public string basic;
    public string recommendedEqp;
    public BufferResouce[] buffers;
    public ThrowResource[] throwReses;
    public string[] attackAudios;
    public string[] chatAudios;
    public string[] dieAudios;
    public string[] moveAudios;
}

using System.Reflection;
///<summary>
/// SkillResource
/// 技能配置文件
///<summary>

[Obfuscation(Exclude=true)]
public class SkillResource:BaseResource {
	//技能Icon(未加特效)
	public string iconNormal;
	//技能名字，界面ShowKey
	public string showName;

	/// <summary>
	/// Per-skill configuration entries. The throws array lists the projectile resources this skill
	/// can launch.
	/// </summary>
	public string clientScript;
	//技能资源文件及子资源文件
	public string[] assets;
	//技能基础文件
	public string basic;
	//技能配置文件
	public string serverScript;
	//技能Icon(技能激活状态)
	public string iconClick;
	//技能Icon(加特效后)
	public string iconDisable;
	//技能施放物体
	public ThrowResource[] throws;
	/// <summary>
	/// isDefault and isCommon are plain flags with no logic in this class.
	/// </summary>
	public bool isDefault;
	public bool isCommon;
	public string skillIntro;
	public string previewPic;

		
	public SkillResource () {
	}
}

using System.Reflection;
///<summary>
/// ThrowResource
/// 战斗投掷物资源
///<summary>

[Obfuscation(Exclude=true)]
public class ThrowResource:BaseResource {	
	//战斗投掷物AssetBundle名称
	public string asset;
	//战斗投掷物配置文件
	public string clientScript;
	//战斗击中特效
	public string hitAsset;
	//投掷物飞行音效
	public string flyAudio;
	//投掷物击中音效
	public string hitAudio;

	//投掷物绑定位置
	public string bindPoint;
	/// <summary>
	/// Whether the projectile can be stopped; this class only stores the flag.
	/// </summary>
	public bool stopable;

	public ThrowResource () {
	}
}

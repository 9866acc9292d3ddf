using UnityEngine;

/// <summary>
/// 删除对象
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
public class DelObjectData {

	/// <summary>
	/// 命令号
	/// </summary>
	public int CMD;

	/// <summary>
	/// 名称
	/// </summary>
    public string Name {
        get;
        set;
    }

	/// <summary>
	/// 时间
	/// </summary>
	public string time;

	/// <summary>
	/// Copies from an already parsed command; nothing is decoded from protobuf here.
	/// </summary>
	public void init(CommondDeleteGameObjectResponse response)
	{
		CMD = response.CMD;
		time = response.time;
		Name = response.Name;
	}
}

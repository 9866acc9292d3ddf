using Protobuf;
using UnityEngine;

/// <summary>
/// 英雄技能信息
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
public class SkillData
{
	public int CMD ;


	/// <summary>
	/// 时间
	/// </summary>
	public string time ;

    /// <summary>
    ///  0 default 1锁定怪物 2 锁定点  3无目标
    /// </summary>
    public string defineAction;

    /// <summary>
	/// 发出者
	/// </summary>
	public string fname ;

	/// <summary>
	/// 接受者
	/// </summary>
	public string tname ;

	/// <summary>
	/// 向量
	/// </summary>
	public Vector3 d ;

	/// <summary>
	/// 技能id
	/// </summary>
	public string skillid ;

	/// <summary>
	/// 技能前摇
	/// </summary>
	public int gap ;

	/// <summary>
	/// 技能CD
	/// </summary>
	public int cd ;

    /// <summary>
    /// 锁定点
    /// </summary>
    public Vector3 targetp;

    /// <summary>
    /// 施法速度
    /// </summary>
    public int aspeed;

	/// <summary>
	/// Copies the cast-start fields from the parsed command. time is not copied and keeps its
	/// previous value.
	/// </summary>
	public void init(CommondCastSkillPreResponse response)
	{
		CMD = response.CMD;
		fname = response.fname;
		tname = response.tname;
		d = response.d;
		skillid = response.skillid;
		gap = response.gap;
		cd = response.cd;
        defineAction = response.defineAction;
        targetp = response.targetp;
        aspeed = response.aspeed;
    }
}

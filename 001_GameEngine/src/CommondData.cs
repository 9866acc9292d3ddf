using System;

/// <summary>
/// 命令抽象类
/// </summary>
[System.Reflection.Obfuscation(Exclude = true)]
public abstract class CommondData
{
    /// <summary>
    /// 命令号
    /// </summary>
    public int CMD;

    /// <summary>
    /// 时间
    /// </summary>
    public String time;

    /// <summary>
    /// 初始化数据
    /// </summary>
    /// <param name="message"></param>
    public abstract void init(Protobuf.PBMessage message);
}

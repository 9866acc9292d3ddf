/*
 * Filters log output by the static Level before passing it to GenexLogger: info prints when Level
 * is at most 1, warnings at most 2, errors at most 3, so the default of 2 shows warnings and
 * errors and a Level of 4 silences all three.
 */
using System.Reflection;

#region 将类设置为全平台免混淆

/// <summary>
/// 全局免混淆方式要增加新的免混淆类，在这里面加就可以了。
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true, ApplyToMembers = true)]
public class Log
#endregion
{
    public Log()
    {
    }
    public static int Level = 2;

    public static void LogInfo(string content)
    {
        if (Level <= 1)
        {
            com.galralor.GenexLogger.Log(content);
        }
    }

    public static void LogWarning(string content)
    {
        if (Level <= 2)
        {
            com.galralor.GenexLogger.LogWarning(content);
        }
    }
    public static void LogError(string content)
    {
        if (Level <= 3)
        {
            com.galralor.GenexLogger.LogError(content);
        }
    }


}

/*
 * Reads a skill's Lua hooks and its self-control flag into fields. setUp records the skill id,
 * resets the run state, and stops early unless the state defines both middle and isSelfControl;
 * otherwise it calls isSelfControl, stores its result in control, and caches the request, begin,
 * middle, cancel, hit and finish hooks, logging a warning for each missing one.
 */
using System;
using LuaInterface;
using System.Reflection;
#region 将类设置为全平台免混淆

/// <summary>
/// 全局免混淆方式要增加新的免混淆类，在这里面加就可以了。
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true, ApplyToMembers = true)]
public class SkillLua
#endregion
{
    private LuaFunction requestFunction;
    private LuaFunction requestDirectionFunction;
    private LuaFunction requestPointFunction;
    private LuaFunction beginFunction;
    private LuaFunction middleFunction;
    private LuaFunction cancelFunction;
    private LuaFunction hitFunction;
    private LuaFunction finishFunction;
    private LuaFunction isSelfControlFunction;
    /// <summary>
    /// Set from isSelfControl in setUp; update is looked up only when it is true.
    /// </summary>
    private bool control = false;
    private LuaFunction updateFunction;
    private bool excute = false;
    public String skillid = null;
    private float costTime = 0;
    public SkillLua()
    { }

    private void setUp(string t_skillid, LuaInterface.LuaState lua, bool p_isAttack)
    {
        skillid = t_skillid;
        // Runs before the early returns, so even a skill script lacking middle or isSelfControl
        // ends setUp with excute false and costTime 0.
        clearExcute();
        if (lua.GetFunction("middle") == null)
            return;
        isSelfControlFunction = lua.GetFunction("isSelfControl");
        if (isSelfControlFunction == null)
        {
            Log.LogWarning("'s isSelfControl is null");
            return;
        }
        object[] result = isSelfControlFunction.Call();
        // The first return value is unboxed as bool; if isSelfControl returns something other than
        // a boolean the cast throws and the remaining hooks are left uncached.
        control = (bool)result[0];
        requestFunction = lua.GetFunction("request");
        if (requestFunction == null)
            Log.LogWarning(t_skillid + " 's requestFunction is null");
        requestDirectionFunction = lua.GetFunction("requestDirection");
        if (requestDirectionFunction == null)
            Log.LogWarning(t_skillid + " 's requestDirectionFunction is null");
        requestPointFunction = lua.GetFunction("requestPoint");
        if (requestPointFunction == null)
            Log.LogWarning(t_skillid + " 's requestPointFunction is null");
        beginFunction = lua.GetFunction("begin");
        if (beginFunction == null)
            Log.LogWarning(t_skillid + " 's beginFunction is null");
        middleFunction = lua.GetFunction("middle");
        if (middleFunction == null)
            Log.LogWarning(t_skillid + " 's middleFunction is null");
        cancelFunction = lua.GetFunction("cancel");
        if (cancelFunction == null)
            Log.LogWarning(t_skillid + " 's cancelFunction is null");
        hitFunction = lua.GetFunction("hit");
        if (hitFunction == null)
            Log.LogWarning(t_skillid + " 's hitFunction is null");
        finishFunction = lua.GetFunction("finish");
        if (finishFunction == null)
            Log.LogWarning(t_skillid + " 's finishFunction is null");
        if (control)
        {
            updateFunction = lua.GetFunction("update");
            if (updateFunction == null)
                Log.LogWarning(t_skillid + " 's updateFunction is null");

        }
        }

    /// <summary>
    /// Resets the running flag and the accumulated cost time; setUp calls it first.
    /// </summary>
    public void clearExcute()
    {
        excute = false;
        costTime = 0;
    }
}

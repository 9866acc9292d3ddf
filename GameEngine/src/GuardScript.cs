/*
 * Connects a guard's Lua hooks (init, stay, move, stop, die, revive) to C# methods and ticks its
 * active skills. setup caches each hook from the inherited lua state and calls init at once with
 * this object and its api; a missing hook is logged and its method later does nothing. Each hook
 * method calls Lua with no arguments and logs an exception's message rather than rethrowing it.
 * Update runs, on each call, the update of every skill in skillList whose excute flag is set.
 */
using System;
using LuaInterface;
using System.Reflection;

#region 将类设置为全平台免混淆

/// <summary>
/// 全局免混淆方式要增加新的免混淆类，在这里面加就可以了。
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true, ApplyToMembers = true)]
public class GuardScript : ObjectScript
{ 
     #endregion
    /// <summary>
    /// Filled by setup; each stays null when the script lacks that global function, which makes the
    /// matching method do nothing.
    /// </summary>
    private LuaFunction initFunction;
    private LuaFunction stayFunction;
    private LuaFunction moveFunction;
    private LuaFunction dieFunction;
    private LuaFunction stopFunction;
    private LuaFunction reviveFunction;

    public GuardScript()
    { }

    void Start()
    {
    }

    void Update()
    {
        for (int i = 0; i < skillList.Count; i++)
        {
            if (skillList[i].excute)
                skillList[i].update();
        }
    }

    public override void setup()
    {
        initFunction = lua.GetFunction("init");
        if (initFunction == null)
        {
            Log.LogError("initFunction is null");
        }
        else
        {
            // Called outside any try block, so an error from init aborts setup before the
            // remaining hooks are cached.
            initFunction.Call(this, this.api);
        }

        stayFunction = lua.GetFunction("stay");
        if (stayFunction == null)
        {
            Log.LogError("stayFunction is null");
        }

        moveFunction = lua.GetFunction("move");

        if (moveFunction == null)
        {
            Log.LogError("moveFunction is null");
        }
        stopFunction = lua.GetFunction("stop");

        if (stopFunction == null)
        {
            Log.LogError("stopFunction is null");
        }
        dieFunction = lua.GetFunction("die");

        if (dieFunction == null)
        {
            Log.LogError("dieFunction is null");
        }
        reviveFunction = lua.GetFunction("revive");
        if (reviveFunction == null)
        {
            Log.LogError("revive is null");
        }
    }

    /// <summary>
    /// p_direction is not passed on; the Lua stay hook is called with no arguments, just like the
    /// overload below.
    /// </summary>
    public void stay(Point3D p_direction)
    {
        if (stayFunction != null)
        {
            try
            {
                stayFunction.Call();
            }
            catch (Exception e)
            {
                Log.LogError(e.Message);
            }
        }
    }

    public void stay()
    {
        if (stayFunction != null)
        {
            try
            {
                stayFunction.Call();
            }
            catch (Exception e)
            {
                Log.LogError(e.Message);
            }
        }
    }

    public void move()
    {
        if (moveFunction != null)
        {
            try
            {
                moveFunction.Call();
            }
            catch (Exception e)
            {
                Log.LogError(e.Message);
            }
        }
    }

    /// <summary>
    /// p_direction is likewise not forwarded to the Lua stop hook.
    /// </summary>
    public void stop(Point3D p_direction)
    {
        if (stopFunction != null)
        {
            try
            {
                stopFunction.Call();
            }
            catch (Exception e)
            {
                Log.LogError(e.Message);
            }
        }
    }

    public void die()
    {
        if (dieFunction != null)
        {
            try
            {
                dieFunction.Call();
            }
            catch (Exception e)
            {
                Log.LogError(e.Message);
            }
        }
    }
    public void revive()
    {
        if (reviveFunction != null)
        {
            try
            {
                reviveFunction.Call();
            }
            catch (Exception e)
            {
                Log.LogError(e.Message);
            }
        }
    }


}

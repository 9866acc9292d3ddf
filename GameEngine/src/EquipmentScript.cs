/*
 * Connects an equipment's Lua hooks init, begin, cancel and finish to C# methods and ticks its
 * active skills. setup caches each hook, calling init at once with this object and its api;
 * missing hooks are logged and later calls to them do nothing. Only LuaException is caught around
 * begin, cancel and finish, so other exception types still reach the caller.
 */
using LuaInterface;
using System.Reflection;

#region 将类设置为全平台免混淆

/// <summary>
/// 全局免混淆方式要增加新的免混淆类，在这里面加就可以了。
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true, ApplyToMembers = true)]
public class EquipmentScript : ObjectScript
{
     #endregion
    private LuaFunction initFunction;
    private LuaFunction beginFunction;
    private LuaFunction cancelFunction;
    private LuaFunction finishFunction;

    public EquipmentScript()
    { 
        
    }

    public override void setup()
    {
        initFunction = lua.GetFunction("init");
        if (initFunction != null)
        {
            // Not inside a try block: an error raised by init ends setup before begin, cancel and
            // finish are looked up.
            initFunction.Call(this, this.api);
        }
        else
        {
            Log.LogError("initFunction is null");
        }

        beginFunction = lua.GetFunction("begin");
        if (beginFunction == null)
        {
            Log.LogError("beginFunction is null");
        }

        cancelFunction = lua.GetFunction("cancel");
        if (cancelFunction == null)
        {
            Log.LogError("cancelFunction is null");
        }
        finishFunction = lua.GetFunction("finish");
        if (finishFunction == null)
        {
            Log.LogError("finishFunction is null");
        }
    }

    void Start()
    {
    }
    void Update()
    {
        // Every call walks the whole skillList and runs update only on entries whose excute flag
        // is set.
        for (int i = 0; i < skillList.Count; i++)
        {
            if (skillList[i].excute)
                skillList[i].update();
        }
    }
    public void cancel(float cd)
    {
        try
        {
            // cd is passed as the Lua cancel hook's only argument.
            if (cancelFunction != null)
                cancelFunction.Call(cd);
        }
        catch (LuaInterface.LuaException e)
        {
            Log.LogError(e.Message + e.StackTrace);
        }
    }

    public void begin()
    {
        try
        {
            if (beginFunction != null)
            {
                beginFunction.Call();
            }
        }
        catch (LuaInterface.LuaException e)
        {
            Log.LogError(e.Message + e.StackTrace);
        }
    }

    public void finish()
    {
        try
        {
            if (finishFunction != null)
            {
                finishFunction.Call();
            }
        }
        catch (LuaInterface.LuaException e)
        {
            Log.LogError(e.Message + e.StackTrace);
        }
    }
}

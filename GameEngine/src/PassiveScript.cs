/*
 * Drives one passive skill defined as a Lua table named alias inside the owner component's
 * LuaState, with the same lifecycle as the equipment script. The lookups and the Lua init run at
 * construction, begin starts the skill, and cancel or finish stop it. Its excute flag and the
 * owner's IsSkillRunning flag record whether it is running.
 */
using UnityEngine;
using System;

[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class PassiveScript {
    private LuaInterface.LuaState lua;

    public bool excute = false;

    [System.NonSerialized]
    public string alias = string.Empty;

    [System.NonSerialized]
    public string skillid = string.Empty;

    private float costTime = 0;

    [System.NonSerialized]
    public GameObjectProperty property;

    [System.NonSerialized]
    public SkillBasicData basicData;

    [System.NonSerialized]
    public GameObjectComponent component;

    [System.NonSerialized]
    public float prePeriod;

    [System.NonSerialized]
    public float allPeriod;

    [System.NonSerialized]
    private bool isAttack;

    private Transform homeTransform;

    private LuaInterface.LuaFunction isSelfControlFunction;
    private LuaInterface.LuaFunction initFunction;
    private LuaInterface.LuaFunction beginFunction;
    private LuaInterface.LuaFunction cancelFunction;
    private LuaInterface.LuaFunction finishFunction;
    private LuaInterface.LuaFunction updateFunction;
    bool control = false;

    public PassiveScript(GameObjectComponent p_component, string p_alias)
    {
        this.alias = p_alias;
        this.component = p_component;
        homeTransform = component.transform;
        property = component.property;
        // The owner's LuaState is reused, so every script on that owner shares one set of Lua
        // globals.
        lua = component.lua;
        init();
    }

    void init()
    {
        clearExcute();

        // Lookups use the dotted path alias.name. Without isSelfControl, init returns early and
        // all later functions stay null, leaving begin, cancel and finish to change flags only.
        isSelfControlFunction = lua.GetFunction(alias + ".isSelfControl");
        if (isSelfControlFunction == null)
        {
            Log.LogWarning(alias + "'s isSelfControl is null");
            return;
        }
        object[] r = isSelfControlFunction.Call();
        // The first return value must be a Lua boolean, or the index or cast throws out of the
        // constructor uncaught.
        control = (bool)r[0];

        isAttack = lua.GetBoolean(alias + ".common");

        initFunction = lua.GetFunction(alias + ".init");
        if (initFunction != null)
        {
            // The Lua init gets the alias as its only argument.
            initFunction.Call(alias);
        }
        else
        {
            Log.LogWarning(alias + "'s initFunction is null");
        }

        beginFunction = lua.GetFunction(alias + ".begin");
        if (beginFunction == null)
        {
            Log.LogWarning(alias + " 's beginFunction is null");
        }

        cancelFunction = lua.GetFunction(alias + ".cancel");
        if (cancelFunction == null)
        {
            Log.LogWarning(alias + " 's cancelFunction is null");
        }

        finishFunction = lua.GetFunction(alias + ".finish");
        if (finishFunction == null)
        {
            Log.LogWarning(alias + " 's finishFunction is null");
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
            // excute turns true only when the Lua begin did not throw.
            excute = true;
            costTime = 0;
        }
        catch (Exception e)
        {
            Log.LogError(skillid + "->" + e.Message + e.StackTrace);
        }
    }

    public void cancel(float cd)
    {
        try
        {
            if (cancelFunction != null)
            {
                cancelFunction.Call(cd);
            }
        }
        catch (Exception e)
        {
            Log.LogError(skillid + ":" + e.Message);
        }
        // Outside the try, so the skill is marked stopped even if the Lua cancel fails; finish
        // behaves the same.
        clearExcute();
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
        catch (Exception e)
        {
            Log.LogError(skillid + ":" + e.Message);
        }
        clearExcute();
    }

    void Start()
    {

    }

    public void update()
    {
        if (excute != true)
        {
            return;
        }
    }

    public void clearExcute()
    {
        excute = false;
        costTime = 0;

        // The flag sits on the shared owner component, so clearing any one script resets it for
        // the owner.
        component.IsSkillRunning = false;
    }
}

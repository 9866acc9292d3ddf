/*
 * Binds a skill's behaviour to Lua functions found under the alias prefix in the owning
 * component's Lua state, and runs them through the cast. attack starts a cast and calls Lua begin.
 * update, called each frame, either defers to Lua update when the script says it controls itself,
 * or times the cast: middle runs once the wind-up passes and finish runs when the full period
 * ends. cancel, finish and clearExcute reset the component's IsSkillRunning flag.
 */
using UnityEngine;
using System;
using Object = UnityEngine.Object;
using Protobuf;
using LuaInterface;
using com.galralor;

[global::System.Reflection.Obfuscation(Exclude = true)]
public class SkillScript
{
    LuaState lua;
    public bool excute;
    /// <summary>
    /// Seconds elapsed in the current cast; it is multiplied by 1000 before being compared with the
    /// periods.
    /// </summary>
    float costTime;

    [NonSerialized]
    public GameObjectProperty property;
    [NonSerialized]
    public SkillBasicData basicData;
    [NonSerialized]
    public GameObjectComponent component;
    /// <summary>
    /// Wind-up time before middle, compared with costTime*1000; zero makes attack call middle at
    /// once.
    /// </summary>
    [NonSerialized]
    public float prePeriod;
    [NonSerialized]
    public float allPeriod;
    [NonSerialized]
    public string alias = string.Empty;

    [NonSerialized]
    public string skillid = string.Empty;
    
    /// <summary>
    /// Read from the Lua common flag. It decides whether the wind-up is scaled by the character's
    /// attack speed or by the skill's own period.
    /// </summary>
    [NonSerialized]
    bool isAttack;

    LuaFunction initFunction;
    LuaFunction requestFunction;
    LuaFunction requestDirectionFunction;
    LuaFunction requestPointFunction;
    LuaFunction beginFunction;
    LuaFunction middleFunction;
    LuaFunction cancelFunction;
    LuaFunction hitFunction;
    LuaFunction finishFunction;
    LuaFunction nextActionFunction;
    LuaFunction isSelfControlFunction;
    LuaFunction updateFunction;
    /// <summary>
    /// Set from Lua isSelfControl. When true, the Lua update function decides when the cast ends
    /// instead of the timers.
    /// </summary>
    bool control;
    /// <summary>
    /// component must be set before init, because init calls clearExcute, which writes
    /// component.IsSkillRunning.
    /// </summary>
    public SkillScript(GameObjectComponent p_component, string p_skillid, string p_alias)
    {
        alias = p_alias;
        skillid = p_skillid;
        component = p_component;
        property = p_component.property;
        lua = component.lua;
        init();
    }
    /// <summary>
    /// Looks up each Lua hook as alias.name. isSelfControl is required: when it is missing, init
    /// stops early and every other hook stays null, so every wrapper call does nothing. Other
    /// missing hooks only log a warning, and update is looked up only for self-controlled skills.
    /// </summary>
    void init()
    {
        clearExcute();
        isSelfControlFunction = lua.GetFunction(alias + ".isSelfControl");
        if (isSelfControlFunction == null)
        {
            Log.LogWarning(alias + "'s isSelfControl is null");
            return;
        }
        object[] objs =  isSelfControlFunction.Call();
        // The first return value is cast to bool, so isSelfControl must return a boolean.
        control =(bool) objs[0];
        isAttack = lua.GetBoolean(alias + ".common");
        initFunction = lua.GetFunction(alias + ".init");
        if (initFunction != null)
        {
            initFunction.Call(alias);
        }
        else
        {
            Log.LogWarning(alias + "'s initFunction is null");
        }
        requestFunction = lua.GetFunction(alias + ".request");
        if (requestFunction == null)
        {
            Log.LogWarning(alias + "'s requestFunction is null");
        }
        requestDirectionFunction = lua.GetFunction(alias + ".requestDirection");
        if (requestDirectionFunction == null)
        {
            Log.LogWarning(alias + "'s requestDirectionFunction is null");
        }
        requestPointFunction = lua.GetFunction(alias + ".requestPoint");
        if (requestPointFunction == null)
        {
            Log.LogWarning(alias + " 's requestPointFunction is null");
        }
        beginFunction = lua.GetFunction(alias + ".begin");
        if (beginFunction == null)
        {
            Log.LogWarning(alias + " 's beginFunction is null");
        }
        middleFunction = lua.GetFunction(alias + ".middle");
        if (middleFunction == null)
            Log.LogWarning(alias + " 's middleFunction is null");
        cancelFunction = lua.GetFunction(alias + ".cancel");
        if (cancelFunction == null)
            Log.LogWarning(alias + " 's cancelFunction is null");
        hitFunction = lua.GetFunction(alias + ".hit");
        if (hitFunction == null)
            Log.LogWarning(alias + " 's hitFunction is null");
        finishFunction = lua.GetFunction(alias + ".finish");
        if (finishFunction == null)
            Log.LogWarning(alias + " 's finishFunction is null");
        if (control)
        {
            updateFunction = lua.GetFunction(alias + ".update");
            if (updateFunction == null)
                Log.LogWarning(alias + " 's updateFunction is null");
        }

        
    }

    /// <summary>
    /// Only LuaException is caught here, so other exception types reach the caller.
    /// </summary>
    public void request(GameObject p_targetObj)
    {
        try
        {
            if (requestFunction != null)
            {
                requestFunction.Call(p_targetObj);
            }
        }
        catch (LuaException e)
        {
            GenexLogger.LogError(skillid + ":" + e.Message + "->" + e.StackTrace);
        }
    }
    public void requestDirection(Vector3 direction)
    {
        try
        {
            if (requestDirectionFunction != null)
            {
                // Reloads basicData from RoomModel before calling Lua, so the script sees the
                // current data for this component and skill.
                basicData = RoomModel.Instance.getSkillBasicData(component.name, skillid);
                requestDirectionFunction.Call(direction);
            }
        }
        catch (Exception e)
        {
            GenexLogger.LogError(skillid + ":" + e.Message);
        }
    }
    public void requestPoint(Vector3 p)
    {
        try
        {
            if (requestPointFunction != null)
            {
                requestPointFunction.Call(p);
            }
        }
        catch (LuaException e)
        {
            GenexLogger.LogError(skillid + ":" + e.Message);
        }
    }

    /// <summary>
    /// prePeriod = response aspeed × preTime, divided by the character's aspeed for common attacks
    /// or by the skill period otherwise. For example, 800 × 300 / 1000 gives 240, and allPeriod
    /// becomes 800. The leading 1.0f forces floating-point division. excute and the timer are set
    /// even when begin is missing.
    /// </summary>
    public void attack(CommondCastSkillPreResponse tmp)
    {
        SkillData data = new SkillData();
        data.init(tmp);
        GenexLogger.Log("attack 1");
        try
        {
            if (beginFunction != null)
            {
                GameObject tobj = null;              

                if (!string.IsNullOrEmpty(data.tname))
                {
                    tobj = GameObject.Find(data.tname);
                }
                else
                {
                    tobj = null;
                }

                basicData = RoomModel.Instance.getSkillBasicData(component.name, skillid);
                //*speed
                if (isAttack)
                {
                    prePeriod = 1.0f * data.aspeed * basicData.preTime / property.aspeed;
                }
                else
                {
                    prePeriod = 1.0f * data.aspeed * basicData.preTime / basicData.period;
                }
               
                allPeriod = data.aspeed;
                beginFunction.Call(tobj, data);
                // With a zero wind-up, middle fires here. On the next frame, update's timer sees 0
                // < 0 as false and goes straight to waiting for allPeriod, so middle is not called
                // twice.
                if (prePeriod == 0)
                {
                    middle();
                }
                component.IsSkillRunning = true;
            }
            excute = true;
            costTime = 0;
        }
        catch (Exception e)
        {
            GenexLogger.LogError(skillid + ":" + e.Message + "->" + e.StackTrace);
        }
    }
    void middle()
    {
        try
        {
            if (middleFunction != null)
            {
                middleFunction.Call();
            }
        }
        catch (Exception e)
        {
            GenexLogger.LogError(skillid + ":" + e.Message + "->" + e.StackTrace);
        }
    }

    /// <summary>
    /// Passes cd to Lua cancel, then clears the running state even if Lua threw.
    /// </summary>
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
            GenexLogger.LogError(skillid + ":" + e.Message + "->" + e.StackTrace);
        }
        clearExcute();
    }


    public  void hit(GameObject t_Obj,AttackHitResponse hitResponse)
    {
        try
        {
            if (hitFunction != null)
            {
                hitFunction.Call(t_Obj, hitResponse); 
            }
        }
        catch (Exception e)
        {
            GenexLogger.LogError(skillid + ":" + e.Message+ "->" + e.StackTrace);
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
        catch (Exception e)
        {
            GenexLogger.LogError(skillid + ":" + e.Message + "->" + e.StackTrace);
        }
        clearExcute();
    }
    void Start()
    {

    }



    public void update()
    {
        if (!excute)
        {
            return;
        }
        try
        {
            // In self-controlled mode, Lua update returns true to end the cast. A missing update
            // function ends it at once; a missing return value only logs an error and keeps the
            // cast running.
            if (control)
            {
                if (updateFunction != null)
                {
                    object[] objs = updateFunction.Call();
                    if (objs != null && objs.Length > 0)
                    {
                        bool isFinish = (bool)objs[0];
                        if (isFinish)
                        {
                            clearExcute();
                        }
                    }
                    else
                    {
                        GenexLogger.LogError(skillid + "'s update method no return bool found!");
                    }
                }
                else
                {
                    clearExcute();
                }
            }
            else
            {
                // For example, with prePeriod 240 and 16 ms frames, middle fires on the first
                // frame whose elapsed time exceeds 240. Later frames take the else branch until
                // elapsed exceeds allPeriod, and then finish runs.
                if (costTime * 1000 < prePeriod)
                {
                    costTime += Time.deltaTime;
                    if (costTime * 1000 > prePeriod && middleFunction != null)
                    {
                        middle();
                    }
                }
                else
                {
                    costTime += Time.deltaTime;
                    if (costTime * 1000 > allPeriod)
                    {
                        finish();
                        clearExcute();
                    }
                }

            }
        }
        catch (Exception e)
        {
            // Any error during the frame ends the cast before it is logged, so a failing script
            // does not keep running.
            clearExcute();
            GenexLogger.LogError(skillid + ":" + e.Message + "->" + e.StackTrace);
        }
    }
    public void clearExcute()
    {
        excute = false;
        costTime = 0;
        component.IsSkillRunning = false;
    }
}

/*
 * Gives a water object its Lua behaviour on top of ObjectScript, using the inherited lua state,
 * api object and skillList. setup looks up the global functions init, stay, move, stop, die and
 * revive, and calls init with this object and the api immediately. Each public method then calls
 * its Lua counterpart when it exists, and Update advances every skill whose excute flag is set.
 */
using UnityEngine;
using System;

[System.Reflection.ObfuscationAttribute (Exclude = true)]
public class WaterScript : ObjectScript
{
    LuaInterface.LuaFunction initFunction;
    LuaInterface.LuaFunction stayFunction;
    LuaInterface.LuaFunction moveFunction;
    LuaInterface.LuaFunction dieFunction;
    LuaInterface.LuaFunction stopFunction;
    LuaInterface.LuaFunction reviveFunction;
    Transform myTransform;

    public override void setup()
    {
        // Missing functions only produce an error log; their methods later skip the call.
        initFunction = lua.GetFunction("init");
        if (initFunction == null)
        {
            Log.LogError("initFunction is null");
        }
        else
        {
            // The Lua init runs before myTransform is set at the end of setup.
            initFunction.Call(this, api);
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

        myTransform = this.transform;
    }

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Entries without excute set are skipped; skillList comes from the base class.
        for (int i = 0; i < skillList.Count; i++)
        {
            if (skillList[i].excute == true)
            {
                skillList[i].update();
            }
        }
    }

    public void stay(Point3D p_direction)
    {
        // p_direction is ignored: this overload calls the same Lua stay as the one without
        // arguments.
        if (stayFunction != null)
        {
            try
            {
                stayFunction.Call();
            }
            catch (Exception e)
            {
                // Lua errors stop here with only their message logged, without the stack trace.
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

    public void stop(Point3D p_direction)
    {
        if (stopFunction != null)
        {
            try
            {
                // The direction is not forwarded to the Lua stop.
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

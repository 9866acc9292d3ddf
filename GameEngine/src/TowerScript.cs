/*
 * Gives a tower object its Lua behaviour on top of ObjectScript, whose lua state, api object and
 * skillList it uses. setup fetches the global functions init, stay, move, stop, die and revive,
 * and calls init with this object and the api at once. The public methods then forward to the
 * matching Lua function, and Update runs the update of each skill that is currently executing.
 */
using UnityEngine;
using System;

[System.Reflection.ObfuscationAttribute (Exclude = true)]
public class TowerScript : ObjectScript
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
        // A missing function is logged but not fatal; the matching method then does nothing.
        initFunction = lua.GetFunction("init");
        if (initFunction == null)
        {
            Log.LogError("initFunction is null");
        } else
        {
            // init runs during setup, before myTransform is assigned at the end of this method.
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
        // skillList is inherited; only entries with excute set are updated each frame.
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
       // The direction argument is not passed on, so both stay overloads make the same Lua call.
       if (stayFunction != null)
        {
            try
            {
                stayFunction.Call();
            }
            catch (Exception e)
            {
                // Only the message is logged; the stack trace is dropped and the exception does
                // not reach the caller.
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
                // As with stay, the direction is not passed to Lua.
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

/*
 * Keeps one shared Lua state for all buffs and routes buff events to the Lua functions each buff
 * script defines. addBuff runs a buff's script source once, looks up the functions bind, move,
 * effect and finish under a table named by the buff id, and stores them in a ShareBuff keyed by
 * that id. bind, move, effect and finish then find the entry by the BuffScript's bufferid and call
 * the matching function with the script as first argument. addBuff must run for an id before its
 * events are dispatched, or each dispatch only logs that the id was not found.
 */
using System;
using System.Collections.Generic;
using LuaInterface;


namespace GameEngine
{
    #region 将类设置为全平台免混淆

    /// <summary>
    /// 全局免混淆方式要增加新的免混淆类，在这里面加就可以了。
    /// </summary>
    [System.Reflection.ObfuscationAttribute(Exclude = true, ApplyToMembers = true)]
    public class BuffScriptManager
    {
        #endregion
        public BuffScriptManager()
        {
        }

        /// <summary>
        /// Static, so every buff script runs in this one state and the constructor plays no part.
        /// </summary>
        private static LuaState lua = new LuaState();
        private static Dictionary<string, ShareBuff> luaFunctions = new Dictionary<string, ShareBuff>();
        /// <summary>
        /// Created on the first addBuff call, before that call runs its script, and published as
        /// the Lua global nativeAPI.
        /// </summary>
        private static NativeApi nativeAPI = null;
        
        public static void addBuff(string buffid, string luaString)
        {
            if (nativeAPI == null)
            {
                nativeAPI = new NativeApi();
                lua["nativeAPI"] = nativeAPI;
            }
            
            // The first registration of an id wins; a later addBuff with the same id is ignored
            // even if its script differs.
            if (luaFunctions.ContainsKey(buffid))
                return;
            // A null or empty script registers nothing and logs nothing, so events for this id
            // will report it as not found.
            if (!string.IsNullOrEmpty(luaString))
            {
                try
                {
                    // If running the script or any lookup throws, the catch below logs it and the
                    // id is not added, so a later addBuff with the same id tries again.
                    lua.DoString(luaString);
                    ShareBuff com = new ShareBuff();
                    // Functions are found by dotted path, e.g. buff id "b1" gives "b1.bind", so
                    // the hooks are expected in a global table named after the id.
                    LuaFunction bindFunction = lua.GetFunction(buffid + ".bind");
                    if (bindFunction != null)
                    {
                        com.bindFunction = bindFunction;
                    }
                    else
                    {
                        // LogInfo prints only when Log.Level is 1 or less; at the default of 2 a
                        // missing hook goes unreported.
                        Log.LogInfo(buffid + "'s bindFunction is null");
                    }
                    LuaFunction moveFunction = lua.GetFunction(buffid + ".move");
                    if (moveFunction != null)
                    {
                        com.moveFunction = moveFunction;
                    }
                    else
                    {
                        Log.LogInfo(buffid + "'s moveFunction is null");
                    }
                    LuaFunction effectFunction = lua.GetFunction(buffid + ".effect");
                    if (effectFunction != null)
                    {
                        com.effectFunction = effectFunction;
                    }
                    else
                    {
                        Log.LogInfo(buffid + "'s effectFunction is null");
                    }
                    LuaFunction finishFunction = lua.GetFunction(buffid + ".finish");
                    if (finishFunction != null)
                    {
                        com.finishFunction = finishFunction;
                    }
                    else
                    {
                        Log.LogInfo(buffid + "'s finishFunction is null");
                    }
                    luaFunctions.Add(buffid, com);
                }
                catch (Exception ex)
                {
                    Log.LogError(buffid + "->" + ex.Message + ":" + ex.StackTrace);
                    Log.LogError("Lua Script:" + luaString);
                }
            }

        }

        public static void bind(BuffScript script)
        {
            // Checked before the try block, so a null script itself would throw out of this method
            // rather than be logged.
            if (string.IsNullOrEmpty(script.bufferid))
            {
                com.galralor.GenexLogger.LogError("The Buff Id is null:");
                return;
            }

            try
            {
                if (luaFunctions.ContainsKey(script.bufferid))
                {
                    // A registered buff without a bind hook is skipped silently; only an unknown
                    // id is logged.
                    if (luaFunctions[script.bufferid].bindFunction != null)
                    {
                        luaFunctions[script.bufferid].bindFunction.Call(script);
                    }
                }
                else
                {
                    // These messages go straight to GenexLogger and so are not filtered by
                    // Log.Level.
                    com.galralor.GenexLogger.LogError("The Buff Id for bind method not found :" + script.bufferid);
                }

            }
            catch (Exception ex)
            {
                com.galralor.GenexLogger.LogError(script.bufferid + "--->" + ex.Message + ":" + ex.StackTrace);
            }
        }

        public static void move(BuffScript script)
        {
            if (string.IsNullOrEmpty(script.bufferid))
            {
                com.galralor.GenexLogger.LogError("The Buff Id is null:");
                return;
            }

            try
            {
                if (luaFunctions.ContainsKey(script.bufferid))
                {
                    if (luaFunctions[script.bufferid].moveFunction != null)
                    {
                        luaFunctions[script.bufferid].moveFunction.Call(script);
                    }
                }
                else
                {
                    com.galralor.GenexLogger.LogError("The Buff Id for move method not found :" + script.bufferid);
                }

            }
            catch (Exception ex)
            {
                com.galralor.GenexLogger.LogError(script.bufferid + "--->" + ex.Message + ":" + ex.StackTrace);
            }
        }

        public static void effect(BuffScript script, string fname, BufferEffectResponse.EffectData commond)
        {
            if (string.IsNullOrEmpty(script.bufferid))
            {
                com.galralor.GenexLogger.LogError("The Buff Id is null:");
                return;
            }

            try
            {
                if (luaFunctions.ContainsKey(script.bufferid))
                {
                    if (luaFunctions[script.bufferid].effectFunction != null)
                    {
                        // fname and commond are passed through unchanged as the second and third
                        // Lua arguments.
                        luaFunctions[script.bufferid].effectFunction.Call(script, fname, commond);
                    }
                }
                else
                {
                    com.galralor.GenexLogger.LogError("The Buff Id for effect method not found :" + script.bufferid);
                }
            }
            catch (Exception ex)
            {
                com.galralor.GenexLogger.LogError(script.bufferid + "--->" + ex.Message + ":" + ex.StackTrace);
            }
        }

        public static void finish(BuffScript script)
        {
            if (string.IsNullOrEmpty(script.bufferid))
            {
                com.galralor.GenexLogger.LogError("The Buff Id is null:");
                return;
            }

            try
            {
                if (luaFunctions.ContainsKey(script.bufferid))
                {
                    if (luaFunctions[script.bufferid].finishFunction != null)
                    {
                        luaFunctions[script.bufferid].finishFunction.Call(script);
                    }
                }
                else
                {
                    com.galralor.GenexLogger.LogError("The Buff Id for finish method not found :" + script.bufferid);
                }
            }
            catch (Exception ex)
            {
                com.galralor.GenexLogger.LogError(script.bufferid + "--->" + ex.Message + ":" + ex.StackTrace);
            }
        }
    }


}

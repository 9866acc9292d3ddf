/*
 * Routes incoming room commands to registered delegates. A static dictionary maps each command
 * number to a NetManager.MessageListener. init seeds it with a fixed set of command keys holding
 * null delegates, and only those keys accept listeners. addListener runs init lazily and chains
 * delegates, while removeListener unchains them. dealCommond converts a PBMessage through
 * ConvertToCommonData and invokes the chain inside a try/catch. dealNativeCommond invokes the
 * chain with an already built CommondData and no catch.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Protobuf;
using UnityEngine;
using com.galralor;

[Obfuscation( Exclude = true )]
public class RoomResponseHandler : ResponseHandler
{
    static Dictionary<int, NetManager.MessageListener> listeners = new Dictionary<int, NetManager.MessageListener>();


	/// <summary>
	/// Only registers the keys. Every command starts with a null delegate until a listener is
	/// added.
	/// </summary>
	static void init()
	{
        initCmdListener(CommondData.ADD_HERO);
        initCmdListener(CommondData.ADD_BASE);
        initCmdListener(CommondData.ADD_TOWER);
        initCmdListener(CommondData.ADD_MONSTER);
        initCmdListener(CommondData.ADD_SOLDIER);
        initCmdListener(CommondData.ADD_WARD);

        initCmdListener(CommondData.GAME_CASTSKILL_PRE);
        initCmdListener(CommondData.GAME_CASTSKILL_EFFECT);
        initCmdListener(CommondData.GAME_CASTSKILL_FAILED);
        initCmdListener(CommondData.GAME_CASTSKILL_CDCHANGE);
        initCmdListener(CommondData.GAME_OBJECTENDLIFECYCLE);
        initCmdListener(CommondData.GAME_DELETEOBJECT);
        initCmdListener(CommondData.GAME_MOVETO);
        initCmdListener(CommondData.FORCE_MOVE);
        initCmdListener(CommondData.GAME_REVIVE_OBJECT);
        initCmdListener(CommondData.GAME_STOPTARGET);

        initCmdListener(CommondData.BLOOD_ADD);
        initCmdListener(CommondData.GAME_REBUILD);
        initCmdListener(CommondData.GAME_SKILLLEVELUP);
        initCmdListener(CommondData.WATER_ADD);
        initCmdListener(CommondData.GAME_LEVELUP);
        initCmdListener(CommondData.ADD_SUMMONS);

        initCmdListener(CommondData.GAME_EQUIPMENT);

        //--------------------buff---------
        initCmdListener(CommondData.ADD_BUFF);
        initCmdListener(CommondData.UPDATE_BUFF);
        initCmdListener(CommondData.BUFF_EFFECT);
        initCmdListener(CommondData.GAME_DELETEBUFF);

        //--------------other-------------
        initCmdListener(CommondData.GAME_REMIND_NOTICE);
        initCmdListener(CommondData.GAME_REMIND_GROUPVIEW);

        initCmdListener(CommondData.GAME_WIN);
        initCmdListener(CommondData.UPDATE_USERPROPERTY);
        initCmdListener(136);
        initCmdListener(CommondData.GAME_SURRENDER_END);
    }

	static void initCmdListener(int cmd)
	{
		// A command listed twice keeps its first entry, so existing delegates are never reset
		// here.
		if (!listeners.ContainsKey(cmd))
		{
			NetManager.MessageListener msglistener = null;
			listeners.Add(cmd, msglistener);
		}
	}

	public static void addListener(int cmd, NetManager.MessageListener listener)
	{
		// init runs when the dictionary is empty, which in practice means on the first addListener
		// call. removeListener never triggers it, so removing before any add logs "No Commond
		// found".
		if (listeners.Count == 0)
			init();

		// A zero command or a null listener is ignored silently, without logging.
		if (cmd == 0 || listener == null)
			return;
		if (listeners.ContainsKey(cmd))
		{
            // Delegate.Combine appends to the chain. Adding the same listener twice makes it run
            // twice per message.
            listeners[cmd] = (NetManager.MessageListener)Delegate.Combine(listeners[cmd], listener);
	    }
	    else
	    {
			// Commands missing from init's list cannot get listeners; the attempt is only logged.
			GenexLogger.LogError("No Commond found:" + cmd);
	    }
	}

	public static void removeListener(int cmd, NetManager.MessageListener listener)
	{
		if (cmd == 0 || listener == null)
			return;
		if (listeners.ContainsKey(cmd))
		{
		    // Removing the last listener leaves the entry null. From then on dealCommond reports
		    // that command as unhandled.
		    listeners[cmd] = (NetManager.MessageListener)Delegate.Remove(listeners[cmd], listener);
		}
		else
		{
		    GenexLogger.LogError("No Commond found:" + cmd);
		}
	}

    public static bool dealCommond(PBMessage message)
    {
        // Returns false without converting when the command is unknown or has no listeners.
        if (listeners.ContainsKey(message.Cmd) && listeners[message.Cmd] != null)
        {
            CommondData datac = ConvertToCommonData(message);
            if (datac != null)
            {
                try
                {
                    if (listeners[message.Cmd] != null)
                        listeners[message.Cmd](datac);
                }
                catch(Exception e)
                {
                    // An exception stops the rest of the delegate chain, so later listeners miss
                    // this message. The method still reports it as handled.
                    GenexLogger.LogError("message : " + e.Message +" , stack : " + e.StackTrace);
                }
                return true;
            }
        }

        // Also reached when ConvertToCommonData returns null, so the message counts as unhandled.
        return false;
    }

	public static bool dealNativeCommond(CommondData data)
	{
		if (data != null)
		{

		}
		else
		{
			GenexLogger.LogError("data == null || data.CMD == null");
			return false;
		}
		// Like dealCommond, a registered command with no listeners returns false.
		if (!listeners.ContainsKey(data.CMD))
		{
			// An unknown command is logged and falls through to return false.
			GenexLogger.LogError("No commond found:" + data.CMD);
		}
		else if (listeners[data.CMD] != null)
		{
			// There is no try/catch here, so a throwing listener's exception propagates to the
			// caller.
			listeners[data.CMD](data);
			return true;
		}
		return false;
	}

}

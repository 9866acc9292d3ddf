/*
 * Maps event names to integer window ids in a lazily created static dictionary, where 0 means no
 * mapping: Get returns 0 for empty or unknown names, RegisterWindow refuses empty names, an id of
 * 0 and names already registered, and UnregisterWindow removes a name and returns its old id.
 */
using UnityEngine;
using System.Collections.Generic;
using com.galralor;

/// <summary>
/// 消息广播 事件名字转成Id
/// </summary>
public class WindowEventManager
{
    public const string Event_PlayGame = "PlayGame";
    public const string Event_Login_Lobby = "Login_Lobby";
    public const string Event_ReEnterGameForExitApp = "ReEnterPreviousGame";
    public const string Event_EnterTeamPrepareRoom = "EnterTeamPrepareRoom";
    public const string Event_SocketDisconnect = "SocketDisconnect";

    /// <summary>
    /// 消息ID字典表
    /// </summary>
    private static Dictionary<string, int> moduleIdMap;


    public static int Get(string eventName)
    {
        if (string.IsNullOrEmpty(eventName))
        {
            return 0;
        }

        if (moduleIdMap == null || !moduleIdMap.ContainsKey(eventName))
        {
            return 0;
        }

        return moduleIdMap[eventName];
    }

    /// <summary>
    /// 注册事件名和消息ID
    /// </summary>
    public static bool RegisterWindow(string eventName, int windowId)
    {
        if (string.IsNullOrEmpty(eventName))
        {
            return false;
        }

        // An id of 0 is refused because Get and UnregisterWindow return 0 to mean not found.
        if (windowId == 0)
        {
            return false;
        }

        // A duplicate name returns false and leaves the first id in place; the dictionary is
        // created only once a registration passes these checks.
        if (moduleIdMap != null && moduleIdMap.ContainsKey(eventName))
        {
            return false;
        }
        InitDict();

		// Each registration and removal is logged together with the current stack trace.
		GenexLogger.Log("eventName add : " + eventName + ", stack: " + StackTraceUtility.ExtractStackTrace());
        moduleIdMap.Add(eventName, windowId);
        return true;
    }


    /// <summary>
    /// 反注册事件
    /// </summary>
    public static int UnregisterWindow(string eventName)
    {
        if (string.IsNullOrEmpty(eventName))
        {
            return 0;
        }

        if (moduleIdMap == null || !moduleIdMap.ContainsKey(eventName))
        {
            return 0;
        }

        int windowId = moduleIdMap[eventName];

		GenexLogger.Log("eventName removed : " + eventName + ", stack: " + StackTraceUtility.ExtractStackTrace());
        moduleIdMap.Remove(eventName);
        return windowId;
    }

    /// <summary>
    /// 初期化字典对象
    /// </summary>
    private static void InitDict()
    {
        if (moduleIdMap == null)
        {
            moduleIdMap = new Dictionary<string, int>(20);
        }
    }

}

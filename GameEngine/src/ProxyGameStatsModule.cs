/*
 * Opens the game state module prefab at most once and tracks it in the static windowID, renaming
 * its window GameStateModule; Close shuts it and clears windowID so Open works again.
 */
using UnityEngine;

/// <summary>
/// to open game state announce window
/// </summary>
public class ProxyGameStatsModule
{
    private const string NAME = "Prefabs/UI/New/GameState/GameState";
    public ProxyGameStatsModule()
    { }

    static int windowID = 0;
    public static void Open()
    {
        if (windowID != 0) return;

        windowID = ModuleManager.Instance.Open(NAME, "Module");
        UICustomWindow win = ModuleManager.Instance.Get(windowID);
        if (win.cachedGameObject != null)
        {
            win.name = "GameStateModule";
        }
    }

    public static void Close()
    {
        ModuleManager.Instance.Close(windowID);
        windowID = 0;
    }
}

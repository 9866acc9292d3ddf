/*
 * Static open and close for the game-record window. _windowId holds the id ModuleManager returned,
 * and 0 means no window is open, so Open does nothing while a window is open and Close resets it
 * to 0.
 */
using UnityEngine;

public class ProxyNewRecordModule : MonoBehaviour {

    private const string NAME = "Prefabs/UI/New/Lobby/GameRecord/NewGameRecordMainView";
    private static int _windowId = 0;

    public static void Open()
    {
        if (_windowId != 0)
        {
            return;
        }
        _windowId = ModuleManager.Instance.Open(NAME, "Module");
    }

    public static void Close()
    {
        if (_windowId != 0)
        {
            ModuleManager.Instance.Close(_windowId);
            _windowId = 0;
        }
    }
}

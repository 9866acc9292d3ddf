/*
 * Opens a single friend invitation picker and wires its controller with the selection callback and
 * the team item dictionary.
 */
using System.Collections.Generic;
using UnityEngine;

public class ProxyInviteFriendModule
{

    private const string NAME = "UI/Lobby/Room/InviteFriendSelection";

    private static int windowId = 0;

    public static void Open(System.Action<List<string>> onSelect, Dictionary<string, TeamPreparePlayerItem> teamItemViewDict)
    {
        if (windowId != 0)
        {
            return;
        }

        windowId = ModuleManager.Instance.Open(NAME, "Module", 0);
        // A zero id means the window did not open, so the controller setup is skipped and a later
        // Open can try again.
        if (windowId != 0)
        {
            UICustomWindow window = ModuleManager.Instance.Get(windowId);
            if (window != null)
            {
                InviteFriendSelectionController Controller = window.cachedGameObject.GetComponent<InviteFriendSelectionController>();
                Controller.onSelectFriends = onSelect;
                Controller.teamItemViewDict = teamItemViewDict;
            }
        }
    }

    public static void Close()
    {
        ModuleManager.Instance.Close(windowId);
        windowId = 0;
    }
}

/*
 * Opens one talent selection panel and gives it a default talent ID and a callback for the chosen
 * TalentConfig.
 */
using System;
using UnityEngine;

public class ProxyTalentSelectModule : MonoBehaviour
{
    private const string NAME = "Prefabs/UI/Main/TalentSelectPanelContainer";

    private static int windowID = 0;

    public static void Open(string defaultTalendId, Action<TalentConfig> onSelect)
    {
        if (windowID != 0)
        {
            return;
        }
        windowID = ModuleManager.Instance.Open(NAME, "Module", 0);

        UICustomWindow window = ModuleManager.Instance.Get(windowID);

        if (window != null)
        {
            // The window itself is cast to the controller type; no component is looked up.
            TalentSelectPanelController controller = window as TalentSelectPanelController;
            controller.onSelect = onSelect;
            controller.DefaultTalentID = defaultTalendId;
        }
    }

    public static void Close()
    {
        // Close does nothing while windowID is 0.
        if (windowID != 0)
        {
            ModuleManager.Instance.Close(windowID);
            windowID = 0;
        }
    }
}

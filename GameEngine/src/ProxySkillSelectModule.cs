/*
 * Opens one skill selection panel, set up with a default skill ID and a callback for the chosen
 * UserSkillInfoConfig.
 */
using System;

public class ProxySkillSelectModule
{
    private const string NAME = "Prefabs/UI/Main/SkillSelectPanelContainer";

    private static int windowID = 0;

    public static void Open(string defaultSkillId, Action<UserSkillInfoConfig> onSelect)
    {
        if (windowID != 0)
        {
            return;
        }
        windowID = ModuleManager.Instance.Open(NAME, "Module", 0);

        UICustomWindow window = ModuleManager.Instance.Get(windowID);

        if (window != null)
        {
            SkillSelectPanelController controller = window.GetComponent<SkillSelectPanelController>();
            // Both fields are assigned first, so they are already in place when Init and Refresh
            // run.
            controller.onSelect = onSelect;
            controller.DefaultSkillID = defaultSkillId;
            controller.Init();
            controller.Refresh();
        }
    }

    public static void Close()
    {
        // Resets windowID even if no panel was open.
        ModuleManager.Instance.Close(windowID);
        windowID = 0;
    }
}

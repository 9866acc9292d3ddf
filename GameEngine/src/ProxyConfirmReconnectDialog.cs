/*
 * Keeps at most one reconnect confirmation window open in the Dialog layer, tracked by windowID,
 * where 0 means none.
 */
using UnityEngine;

public class ProxyConfirmReconnectDialog {

    private const string NAME = "UI/FightPanelObj/ConfirmReconnectGameContainer";
    private static int windowID = 0;

    public static void Open()
    {
        if (windowID != 0)
        {
            return;
        }

        windowID = ModuleManager.Instance.Open(NAME, "Dialog", 0);
    }

    public static void Close()
    {
        ModuleManager.Instance.Close(windowID);
        windowID = 0;
    }    
}

/*
 * Keeps at most one game mode select dialog open: the static winId is non-zero while it is open,
 * so Open returns early until Close has closed it and reset winId to 0.
 */
using UnityEngine;

public class ProxyGameModeSelectDialog
{
    public const string NAME = "UI/Dialog/GameModeSelectDialog";

    public ProxyGameModeSelectDialog()
    {}

    static int winId = 0;

    public static void Open(GameModeSelectDialog.OnCreateCallback callback)
    {
        if(winId != 0) return ;

        winId = ModuleManager.Instance.Open(NAME, "Dialog");
        UICustomWindow window = ModuleManager.Instance.Get(winId);
        if(window != null)
        {
            // The callback is set on the window object itself, cast to GameModeSelectDialog,
            // rather than on a component fetched from it.
            GameModeSelectDialog dlg = window as GameModeSelectDialog;
            dlg.onCreateCallback = callback;
        }
    }

    public static void Close()
    {
        if(winId != 0)
        {
            ModuleManager.Instance.Close(winId);
            winId = 0;
        }
    }
}

/*
 * Static helper that opens the circular progress dialog prefab through ModuleManager, sets its
 * text and returns the window id that Close later needs.
 */
using UnityEngine;

/// <summary>
/// 环形进度对话框.
/// 用来表示一个工作正在进行中.
/// </summary>
public class ProxyCirclineProgressDialog
{
    public const string NAME = "UI/Dialog/CirclineProgressDialog";

    public ProxyCirclineProgressDialog()
    {}

    public static int Open(string simpleText)
    {
        int windowId = ModuleManager.Instance.Open(NAME, "Dialog");
        UICustomWindow win = ModuleManager.Instance.Get(windowId);
        // If ModuleManager yields no window for the id, the id is still returned but no text is
        // set.
        if(win != null)
        {
            CirclineProgressDialog dlg = win.GetComponent<CirclineProgressDialog>();
            dlg.simpleTextLabl.text = simpleText;
        }

        return windowId;
    }

    public static void Close(int windowId)
    {
        ModuleManager.Instance.Close(windowId);
    }
}

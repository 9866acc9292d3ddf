/*
 * Shows one shared waiting dialog on the "Dialog" layer, with at most one tracked at a time. Close
 * clears the stored id so the next Open can show it again.
 */
using UnityEngine;

/// <summary>
/// 等待弹框
/// </summary>
public class ProxyWaitingDialog
{
	const string NAME = "Prefabs/UI/Dialog/WaitingDialog";

    static int windowId = 0;

    static public void Open(string tip)
    {
        // A nonzero windowId means a dialog is still tracked, so a second Open is ignored.
        if (windowId != 0)
        {
            return;
        }

		windowId = ModuleManager.Instance.Open (NAME,"Dialog");

		if (windowId != 0) 
		{
		}
    }

    static public void Close()
    {
        ModuleManager.Instance.Close(windowId);
        windowId = 0;
    }
}

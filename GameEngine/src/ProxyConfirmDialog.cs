/*
 * Static helper around the confirm dialog prefab: Open creates it through ModuleManager, fills in
 * the message, the localized button labels and the callbacks, and returns the window id.
 * HideCancel and Close take that id to find the same window again.
 */
using System;
using UnityEngine;

public class ProxyConfirmDialog
{
    public const string NAME = "UI/Dialog/ConfirmDialog";

    public ProxyConfirmDialog()
    {}

    /// <summary>
    /// The confirm label goes on the left button and the cancel label on the right; the two
    /// defaults are string ids resolved by Utility.LocalString, not display text.
    /// </summary>
    public static int Open(string message, Action onConfirm = null, Action onCancel = null, string confirmButtonStringId = "100000", string cancelButtonStringId = "100001")
    {
        int windowId = ModuleManager.Instance.Open(NAME, "Dialog");
        UICustomWindow win = ModuleManager.Instance.Get(windowId);
        if(win != null)
        {
            ConfirmDialog dlg = win.GetComponent<ConfirmDialog>();
            dlg.messageLabel.text = message;
            dlg.leftButtonLabel.text = Utility.LocalString(confirmButtonStringId);
            dlg.rightButtonLabel.text = Utility.LocalString(cancelButtonStringId);
            dlg.onConfirm = onConfirm;
            dlg.onCancel = onCancel;
        }

        return windowId;
    }

    public static void HideCancel(int win)
    {
        // HideCancel does nothing when the id no longer maps to a window.
        UICustomWindow window = ModuleManager.Instance.Get(win);
        if(window != null)
        {
            ConfirmDialog dlg = window.GetComponent<ConfirmDialog>();
            dlg.HideCancel();
        }
    }

    public static void Close(int windowId)
    {
        ModuleManager.Instance.Close(windowId);
    }
}

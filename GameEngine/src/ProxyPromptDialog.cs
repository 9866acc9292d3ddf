/*
 * Static helper for the prompt dialog: Open sets the prompt text and an onClose action and returns
 * the window id, and Close runs that action before closing.
 */
using System;
using UnityEngine;

public class ProxyPromptDialog
{
    public const string NAME = "UI/Dialog/PromptDialog";
    public ProxyPromptDialog()
    { }

    public static int Open(string prompt, Action onClose = null)
    {
        int windowId = ModuleManager.Instance.Open(NAME, "Dialog");
        UICustomWindow win = ModuleManager.Instance.Get(windowId);
        if (win != null)
        {
            PromptDialog dlg = win.GetComponent<PromptDialog>();
            dlg.promptContentLabel.text = prompt;
            dlg.onClose = onClose;
        }

        return windowId;
    }

    public static void Close(int windowId)
    {
        // An id of 0 is ignored; otherwise onClose fires only if the window still exists, but
        // ModuleManager.Close is called either way.
        if (windowId != 0)
        {
            UICustomWindow win = ModuleManager.Instance.Get(windowId);
            if (win != null)
            {
                PromptDialog dlg = win.GetComponent<PromptDialog>();
                if (dlg.onClose != null) dlg.onClose();
            }
            ModuleManager.Instance.Close(windowId);
        }
    }
}

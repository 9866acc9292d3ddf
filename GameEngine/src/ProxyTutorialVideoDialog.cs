/*
 * Opens and closes the tutorial video module through ModuleManager, tracking its window id in a
 * static field that Open and Close share.
 */
using System;
using UnityEngine;

public class ProxyTutorialVideoDialog : MonoBehaviour
{
    public const string NAME = "UI/Lobby/TutorialVideoPanel";
    /// <summary>
    /// Zero means no window is tracked; Open stores the id that ModuleManager returns.
    /// </summary>
    static int windowID = 0;

    public ProxyTutorialVideoDialog()
    { }

    /// <summary>
    /// Does nothing while a video window is already open.
    /// </summary>
    public static void Open(Action onFinished = null)
    {
        if (windowID != 0) return;

        windowID = ModuleManager.Instance.Open(NAME, "Module");
    }

    public static void Close()
    {
        if (windowID != 0)
        {
            ModuleManager.Instance.Close(windowID);
            // Resetting to zero lets a later Open call create a new window.
            windowID = 0;
        }
    }
}

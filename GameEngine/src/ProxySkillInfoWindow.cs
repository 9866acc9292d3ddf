/*
 * Shows one skill info window at a time and keeps the open window id and skill id in static
 * fields; Open is ignored while either is set or when the target is null.
 */
using UnityEngine;

public class ProxySkillInfoWindow
{
    public const string NAME = "UI/Lobby/Fight/SkillInfoWindow";
    private static string skillId;
    public ProxySkillInfoWindow()
    { }

    static int windowID = 0;
    public static void Open(Transform target, string playerName, string skillId_)
    {
        if(skillId != null) return ;
        if (windowID != 0) return;
        if (target == null) return;

        windowID = ModuleManager.Instance.Open(NAME, "Module");
        skillId = skillId_;
        UICustomWindow win = ModuleManager.Instance.Get(windowID);
        if (win != null)
        {
            SkillInfoWindow dlg = win.GetComponent<SkillInfoWindow>();
            dlg.UpateView(target, playerName, skillId_);
        }
    }

    public static void Close(string skillId_)
    {
        // Close acts only for the skill id that opened the window, so a close for another skill
        // leaves the window open and both fields set.
        if(windowID != 0 && skillId == skillId_)
        {
            ModuleManager.Instance.Close(windowID);
            windowID = 0;
            skillId = null;
        }
    }
}

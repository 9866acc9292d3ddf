/*
 * Opens the look setting dialog in the Module layer and names it. Open has no guard against an
 * existing window, while Close acts only when a handle is held.
 */
using UnityEngine;

public class ProxyLookSetingDialog
{
    private const string NAME = "UI/LookSystemUI/LookSettingDialog";

    private static int idHandle = 0;
    public static void Open()
    {
        idHandle = ModuleManager.Instance.Open(NAME, "Module", 0);

        UICustomWindow window = ModuleManager.Instance.Get(idHandle);
        if (window.cachedGameObject != null)
        {
            window.name = "LookSetingDialog";
        }
    }

    public static void Close()
    {
        if (idHandle != 0)
        {
            ModuleManager.Instance.Close(idHandle);
            idHandle = 0;
        }
    }
}

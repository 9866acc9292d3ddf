/*
 * Keeps at most one setting dialog open: Open returns while a handle is held, and Close releases
 * it and resets the handle to 0. Both calls can be repeated safely.
 */
using UnityEngine;

public class ProxySettingDialog {
    private const string NAME = "Prefabs/UI/New/Setting/settingDialog";

    private static int idHandle = 0;
    public static void Open()
    {
        if (idHandle != 0)
        {
            return;
        }
        idHandle = ModuleManager.Instance.Open(NAME, "Module", 0);

        UICustomWindow window = ModuleManager.Instance.Get(idHandle);
        if (window.cachedGameObject != null)
        {
            window.name = "SettingDialog";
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

using UnityEngine;

/// <summary>
/// The lobby's floating message strip (the rolling subtitles). Show opens it once and shows it,
/// Hide only hides it, Close closes it.
/// </summary>
public class ProxyFloatingMessageModule
{
    private const string NAME = "Prefabs/UI/FloatingMessage/FloatingMessage";

    private static int idHandle = 0;

    public static void Show()
    {
        if (idHandle == 0)
        {
            idHandle = ModuleManager.Instance.Open(NAME, "Module", 0);
        }
        UICustomWindow window = ModuleManager.Instance.Get(idHandle);
        if (window != null)
        {
            window.cachedGameObject.SetActive(true);
        }
    }

    public static void Hide()
    {
        UICustomWindow window = ModuleManager.Instance.Get(idHandle);
        if (window != null)
        {
            window.cachedGameObject.SetActive(false);
        }
    }

    public static void Close()
    {
        ModuleManager.Instance.Close(idHandle);
        idHandle = 0;
    }
}

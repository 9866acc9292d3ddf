/*
 * Opens a Die window via ModuleManager, except in training mode or without a ModuleManager, and
 * keeps its handle in idHandle for Close.
 */
using com.galralor;

public class ProxyDieUIModule
{
    private const string NAME = "Prefabs/UI/New/Die/Die";

    private static int idHandle = 0;
    /// <summary>
    /// Nothing opens in training mode, and idHandle keeps its previous value.
    /// </summary>
    public static void Open()
    {
        if (Constant.GAME_MODLE == (int)ReferenceGameType.TRAINING) {
            return;
        }
        if (ModuleManager.Instance == null)
        {
            GenexLogger.Log("ModuleManager.Instance is Null");
            return;
        }
        // A repeated Open overwrites idHandle, so only the latest window can be closed.
        idHandle = ModuleManager.Instance.Open(NAME, "Module", 0);
        UICustomWindow window = ModuleManager.Instance.Get(idHandle);
        if (window.cachedGameObject != null)
        {
            window.name = "DieUI";
        }
    }

    public static void Close()
    {
        // A handle of 0 means nothing is open, so Close does nothing.
        if (idHandle != 0)
        {
            ModuleManager.Instance.Close(idHandle);
            idHandle = 0;
        }
    }
}

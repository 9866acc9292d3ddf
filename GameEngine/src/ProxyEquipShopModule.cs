/*
 * Opens the equipment shop in the Module layer and ignores repeated Open calls until Close resets
 * windowID to 0.
 */
using UnityEngine;

public class ProxyEquipShopModule : MonoBehaviour
{
    private const string NAME = "Prefabs/UI/Main/EquipShopNewContainer";

    private static int windowID = 0;

    public static void Open()
    {
        if (windowID != 0)
        {
            return;
        }
        windowID = ModuleManager.Instance.Open(NAME, "Module", 0);
    }

    public static void Close()
    {
        ModuleManager.Instance.Close(windowID);
        windowID = 0;
    }
}

/*
 * Opens the SelectIP window and stores the given GameObject in SetIP.MessageObj.
 */
using Quatator.Heroes.Network;
using Protobuf;
using UnityEngine;

public class ProxySelectIPModule
{
    private const string NAME = "Prefabs/UI/SelectIP/SelectIP";
    public static GameObject obj;

	private static int idHandle = 0;
    public static void Open(GameObject go)
    { 
		idHandle = ModuleManager.Instance.Open(NAME, "Module", 0);
		UICustomWindow window = ModuleManager.Instance.Get (idHandle);
		if (window.cachedGameObject != null) {
			window.name = "SelectIP";
        }
        // This is set even when the window has no cached object, and it is replaced on each Open.
        SetIP.MessageObj = go;
    }

    public static void Close()
    {
		ModuleManager.Instance.Close (idHandle);
		idHandle = 0;
    }
}

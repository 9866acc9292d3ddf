/*
 * Opens the FileName view in the View layer and names it; Close acts only when a handle is held,
 * then clears it.
 */
using UnityEngine;

public class ProxyFIleNameModule
{
    private const string NAME = "Prefabs/UI/GameEnd/FileName";

    private static int idHandle = 0;
	public static void Open(){

		idHandle = ModuleManager.Instance.Open (NAME, "View", 0);
		UICustomWindow window = ModuleManager.Instance.Get (idHandle);
		if (window.cachedGameObject != null) {
			window.name = "FileName";
		}
	}

	public static void Close(){
		if (idHandle != 0) {
			ModuleManager.Instance.Close (idHandle);
			idHandle = 0;
		}
	}
}

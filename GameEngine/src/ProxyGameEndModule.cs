/*
 * Opens the game end UI in the View layer and names it GameEndView; Close releases the stored
 * handle and resets it to 0.
 */
using UnityEngine;

public class ProxyGameEndModule {
	private const string NAME = "Prefabs/UI/New/GameEnd/GameEndUI";
	
	private static int idHandle = 0;
	public static void Open(){
		
		idHandle = ModuleManager.Instance.Open (NAME, "View", 0);
		UICustomWindow window = ModuleManager.Instance.Get (idHandle);
		if (window.cachedGameObject != null) {
			window.name = "GameEndView";
		}
	}

	public static void Close(){
		ModuleManager.Instance.Close (idHandle);
		idHandle = 0;
	}
}

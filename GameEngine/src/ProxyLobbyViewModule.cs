/*
 * Opens the lobby view panel in the Module layer and names it; Close acts only on a held handle,
 * then clears it.
 */
using UnityEngine;

public class ProxyLobbyViewModule {
	private const string NAME = "Prefabs/UI/View/LobbyViewPanel";
	
	private static int idHandle = 0;
	public static void Open(){
		idHandle = ModuleManager.Instance.Open (NAME, "Module", 0);
		UICustomWindow window = ModuleManager.Instance.Get (idHandle);
		if (window.cachedGameObject != null) {
			window.name = "LobbyViewPanel";
		}
	}
	public static void Close(){
		if (idHandle != 0) {
			ModuleManager.Instance.Close (idHandle);
			idHandle = 0;
		}
	}
}

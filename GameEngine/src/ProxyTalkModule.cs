/*
 * Opens the Talk prefab in the Module layer and names it TalkNode; Close acts only when a handle
 * is held, then clears it.
 */
using UnityEngine;

public class ProxyTalkModule {
	private const string NAME = "Prefabs/Talk/Talk";
	
	private static int idHandle = 0;
	public static void Open(){
		idHandle = ModuleManager.Instance.Open (NAME, "Module", 0);
		UICustomWindow window = ModuleManager.Instance.Get (idHandle);
		if (window.cachedGameObject != null) {
			window.name = "TalkNode";
		}
	}

	public static void Close(){
		if (idHandle != 0) {
			ModuleManager.Instance.Close (idHandle);
			idHandle = 0;
		}
	}
}

/*
 * Opens the head view in the Module layer and names it HeadView; Close releases the stored handle
 * and resets it to 0.
 */
using UnityEngine;

public class ProxyOpenHeadView {
	private const string NAME = "Prefabs/UI/HeadView/HeadView";
	
	private static int idHandle = 0;
	public static void Open(){
		idHandle = ModuleManager.Instance.Open (NAME, "Module", 0);
		UICustomWindow window = ModuleManager.Instance.Get (idHandle);
		if (window.cachedGameObject != null) {
			window.name = "HeadView";
		}
	}
	public static void Close(){
		ModuleManager.Instance.Close (idHandle);
        idHandle = 0;
	}
}

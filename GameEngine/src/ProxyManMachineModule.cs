/*
 * Opens the Man-Machine view and reports through WindowsIsHad whether that view is open.
 */
using UnityEngine;

public class ProxyManMachineModule : MonoBehaviour
{

    private const string NAME = "Prefabs/UI/New/ManMachine/Man-Machine";

	private static int idHandle = 0;
	public static void Open(){
		Debug.LogError ("Open mmmm");
		idHandle = ModuleManager.Instance.Open (NAME, "Module", 0);
		UICustomWindow window = ModuleManager.Instance.Get (idHandle);
		if (window.cachedGameObject != null) {
			window.name = "Man-Machine";
		}
	}
	public static bool WindowsIsHad(){
		// Returns true exactly when a nonzero handle is stored, that is, between Open and Close.
		return idHandle == 0 ? false : true;
	}
	public static void Close(){
		
		ModuleManager.Instance.Close (idHandle);
		idHandle = 0;
	}
}

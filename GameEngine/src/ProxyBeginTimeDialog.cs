/*
 * Shows a single topmost window with a number and a description, and reuses that window while it
 * is open.
 */
using UnityEngine;

public class ProxyBeginTimeDialog : MonoBehaviour
{

	private const string NAME = "Prefabs/UI/Time/Time";
	
	private static int idHandle = 0;
	public static void Open(int num,string str){
		// Only the first Open creates the window; later calls pass the new number and text to the
		// existing one.
		if (idHandle == 0) {
			idHandle = ModuleManager.Instance.Open (NAME, "Toppest", 0);
		}
		UICustomWindow window = ModuleManager.Instance.Get (idHandle);
		if (window.cachedGameObject != null) {
			window.name = "BeginTime";
			window.cachedGameObject .GetComponent<BeginTime> ().SetNum (num);
			window.cachedGameObject .GetComponent<BeginTime>().des.text = str;
		}
	}
	public static void Close(){
		if (idHandle != 0) {
			ModuleManager.Instance.Close (idHandle);
		}
		// The handle is reset even when nothing was open, so the next Open creates a fresh window.
		idHandle = 0;
	}
}

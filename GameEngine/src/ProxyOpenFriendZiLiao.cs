/*
 * Shows a player info view inside a given parent node while hiding another object, and shows that
 * object again on Close.
 */
using UnityEngine;

public class ProxyOpenFriendZiLiao {
	private const string NAME = "Prefabs/UI/New/Lobby/SummonerInfo/NewSummonerInfoView";
	private static GameObject hideObj;
	
	private static int idHandle = 0;
	public static void Open(PlayerInfo info,GameObject hide,GameObject node){
		hideObj = hide;
		idHandle = ModuleManager.Instance.Open (NAME, "Module", 0);
		UICustomWindow window = ModuleManager.Instance.Get (idHandle);
		if (window.cachedGameObject != null) {
			// The window is reparented under node and placed at its local origin.
			window.cachedGameObject.transform.parent = node.transform;
			window.cachedGameObject.transform.localPosition = Vector3.zero;
			window.name = "FriendZiLiao";
			// hideObj stays hidden until Close. A second Open replaces hideObj, so only the latest
			// object is shown again.
			hideObj.SetActive(false);
            NewSummonerInfoView view = window.cachedGameObject.GetComponent<NewSummonerInfoView>();
            if (view) {
                view.playerInfo = info;
            }
		}
	}
    public static void Close()
    {
		// Returns before touching hideObj when nothing is open.
		if (idHandle == 0) {
			return;
		}
		ModuleManager.Instance.Close (idHandle);
		idHandle = 0;
		hideObj.SetActive (true);
	}
}

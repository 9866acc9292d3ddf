/*
 * Shows a friend options popup at a world position for one player uid.
 */
using UnityEngine;

public class ProxyFriendOptionsDialog : MonoBehaviour
{
    private const string NAME = "Prefabs/UI/New/Friend/FriendOptions";

	private static int idHandle = 0;
	public static void Open(Vector3 worldPos, string uid){
        // Any open popup is closed first, so at most one exists and the newest call's position and
        // uid win.
        if (idHandle != 0)
        {
            Close();
        }
		idHandle = ModuleManager.Instance.Open(NAME, "Module", 0);
		UICustomWindow window = ModuleManager.Instance.Get(idHandle);
		if (window.cachedGameObject != null) {
			window.name = "FriendOptions";
            // The position is set in world space, so the caller must pass a world point.
            window.transform.position = worldPos;
            window.cachedGameObject.GetComponent<FriendOptions>().uid = uid;
        }
	}
    public static void Close() {

        ModuleManager.Instance.Close(idHandle);
		idHandle = 0;
	}
}

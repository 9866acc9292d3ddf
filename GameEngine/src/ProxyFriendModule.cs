/*
 * Opens the friend view with friend list data from a response, then resets UIFriendView.isClick.
 */
using Protobuf;

public class ProxyFriendModule {
	private const string NAME = "Prefabs/UI/Friend/FriendView";
	
	private static int idHandle = 0;
	public static void Open(NativeGetFriendListData response){
		
		idHandle = ModuleManager.Instance.Open (NAME, "Module", 0);
		UICustomWindow window = ModuleManager.Instance.Get (idHandle);
		if (window.cachedGameObject != null) {
			window.name = "GameFriendModules";
        }

        UIFriendView friend = window.GetComponent<UIFriendView>();
        // The data is assigned only if the window carries a UIFriendView.
        if (friend) {
            friend.friendData = response;
        }

        // This reset happens even when that component is missing.
        UIFriendView.isClick = false;
	}
	public static void Close(){

		ModuleManager.Instance.Close (idHandle);
		idHandle = 0;
	}
}

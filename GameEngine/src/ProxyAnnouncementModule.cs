using System;

/// <summary>
/// Static entry point that keeps at most one announcement window open at a time.
/// </summary>
public class ProxyAnnouncementModule
{

	public const string NAME = "Prefabs/UI/Announcement/AnnouncementContainer";

	/// <summary>
	/// Zero means no window is open. Open does nothing while this is nonzero, and Close resets it.
	/// </summary>
	private static int windowId = 0;
    public static void Open(System.Action onClose = null)
	{
		if (windowId != 0)
			return;
		
		windowId = ModuleManager.Instance.Open(NAME, "Module", 0);

		UICustomWindow window = ModuleManager.Instance.Get(windowId);
		if (window != null)
		{
			AnnouncementController controller = window.GetComponent<AnnouncementController>();
            // The close callback set here is the one AnnouncementController invokes after its
            // close button closes the window.
            controller.onClose=onClose;
		}
	}
		
	public static void Close()
	{
		if (windowId != 0)
		{
			ModuleManager.Instance.Close(windowId);
			windowId = 0;
		}
	}	

}

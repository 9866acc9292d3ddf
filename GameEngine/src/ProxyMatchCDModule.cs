/*
 * Shows one match countdown window and gives its controller the estimated wait converted to whole
 * seconds.
 */
using com.galralor;

public class ProxyMatchCDModule
{
    private const string NAME = "UI/Lobby/Room/MatchCDContainer";

    private static int windowId = 0;

    public static void Open(long estimatedTimeInMilliseconds)
    {
        if (windowId != 0)
        {
            return;
        }

        GenexLogger.Log("CD Match Open");

        windowId = ModuleManager.Instance.Open(NAME, "Module", 0);

        UICustomWindow window = ModuleManager.Instance.Get(windowId);

        if (window != null)
        {
            MatchCDController CDController = window.GetComponent<MatchCDController>();
            // Integer division truncates, so 2500 ms becomes 2 seconds and anything under 1000 ms
            // becomes 0.
            CDController.estimateTimeInSecond = (int)(estimatedTimeInMilliseconds / 1000);
        }
    }

    public static void Close()
    {
        GenexLogger.Log("CD Match Close");
        // Calling Close with no window open only logs.
        if (windowId == 0)
        {
            return;
        }

        ModuleManager.Instance.Close(windowId);
        windowId = 0;
    }
}


/// <summary>
/// Opens the summoner main view once through ModuleManager and tracks it in windowID, where 0 means
/// no view is open.
/// </summary>
public class ProxySummonerMainDialog
{
    public const string NAME = "UI/Lobby/Summoner/SummonerMainView";

    private static int windowID = 0;
    /// <summary>
    /// Opens once; further calls are ignored until Close.
    /// </summary>
    public static void Open()
    {
        if (windowID != 0)
        {
            return;
        }

        windowID = ModuleManager.Instance.Open(NAME, "Module", 0);
        
    }

    public static void Close()
    {
        // Resetting to 0 lets the next Open create the view again.
        if (windowID != 0)
        {
            ModuleManager.Instance.Close(windowID);
            windowID = 0;
        }
    }
}

/// <summary>
/// Dialog where the player picks a map and mode; onCreateCallback gets the choice.
/// </summary>
public class GameModeSelectDialog : UICustomWindow
{
    public delegate void OnCreateCallback(string mapId, int playerSize, int gameMode);

    public OnCreateCallback onCreateCallback;
}

/// <summary>
/// Dialog where the player picks a map and mode; onCreateCallback gets the choice. The lobby's
/// StartGame tab content carries it: mode button i creates a game of playerSizes[i] players in mode
/// gameModes[i] (1 ranked, 2 matching, 3 PVE, -1 robot rooms) on mapId. The same content holds the
/// replays button, and while a match is being found the cancel button in place of the mode buttons.
/// </summary>
public class GameModeSelectDialog : UICustomWindow
{
    public delegate void OnCreateCallback(string mapId, int playerSize, int gameMode);

    public OnCreateCallback onCreateCallback;

    public string mapId;
    public UIButton[] modeButtons;
    public int[] playerSizes;
    public int[] gameModes;
    public UIButton recordButton;
    public UIButton cancelMatchButton;

    void Start()
    {
        for (int i = 0; i < modeButtons.Length; i++)
        {
            int index = i;
            EventDelegate.Add(modeButtons[i].onClick, () => OnModeButtonClicked(index));
        }
        EventDelegate.Add(recordButton.onClick, ProxyNewRecordModule.Open);
        EventDelegate.Add(cancelMatchButton.onClick, OnCancelMatchButtonClicked);
    }

    void Update()
    {
        // As in the old lobby: while matching only the cancel button shows, otherwise the modes.
        bool isMatching = RoomModel.Instance.IsGameMatching;
        cancelMatchButton.gameObject.SetActive(isMatching);
        for (int i = 0; i < modeButtons.Length; i++)
        {
            modeButtons[i].gameObject.SetActive(!isMatching);
        }
    }

    void OnModeButtonClicked(int index)
    {
        Game.audioComponent.playButtonStartSound();
        if (onCreateCallback != null)
        {
            onCreateCallback(mapId, playerSizes[index], gameModes[index]);
        }
    }

    /// <summary>
    /// Same as the old lobby's cancel: the server answers with the room again (#113), whose view
    /// closes the progress window registered here.
    /// </summary>
    void OnCancelMatchButtonClicked()
    {
        if (RoomModel.Instance.IsGameMatching)
        {
            Constant.SetNextPhase("INROOM");
            LobbyRequestHandler.requestCancelMatch();
            int processId = ProxyCirclineProgressDialog.Open("the match is canceled, back room");
            WindowEventManager.RegisterWindow("EnterTeamPrepareRoom", processId);
        }
    }
}

/// <summary>
/// Replay playback state. NetSimulationManager runs the game clock in every state but State_Stop,
/// which holds the replay still; VIEWSTATE_END, the first value, is the default.
/// </summary>
public enum ViewState
{
    VIEWSTATE_END,
    State_Play,
    State_Stop
}

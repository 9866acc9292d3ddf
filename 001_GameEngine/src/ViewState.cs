/// <summary>
/// Replay playback state. NetSimulationManager runs the game clock only at VIEWSTATE_END, so that
/// is the first value and the default.
/// </summary>
public enum ViewState
{
    VIEWSTATE_END,
    State_Play,
    State_Stop
}

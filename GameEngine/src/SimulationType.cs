/// <summary>
/// What NetSimulationManager plays: LOOK watches a friend's match, VIEW a saved replay, LIVE a live
/// broadcast.
/// </summary>
public enum SimulationType
{
    SIMULATIONTY_LOOK,
    SIMULATIONTY_VIEW,
    SIMULATIONTY_LIVE
}

/// <summary>
/// Older name of the ViewState that GameEndUIMainData compares simulationManager.viewState with.
/// </summary>
public static class SimulationState
{
    public const ViewState SIMULATION_STOP = ViewState.VIEWSTATE_END;
}

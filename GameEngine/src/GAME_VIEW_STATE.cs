/// <summary>
/// Which camp a spectator sees: A, B, both, or none chosen yet.
/// </summary>
public enum GAME_VIEW_STATE
{
    GAME_VIEW_CAMPA,
    GAME_VIEW_CAMPB,
    GAME_VIEW_CAMPAB,
    GAME_VIEW_CAMPX
}

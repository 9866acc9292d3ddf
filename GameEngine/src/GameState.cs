/// <summary>
/// Stage of a replayed or watched match in NetSimulationManager. InGame is the player state
/// (PlayerInfoInGame.gameState) of someone playing a match.
/// </summary>
public enum GameState
{
    GAMESTART_NONE,
    GAMESTART_START,
    GAMESTART_LOADING,
    GAMESTART_PLAYING,
    InGame = 4
}

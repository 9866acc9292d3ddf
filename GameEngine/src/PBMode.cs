/// <summary>
/// Match mode of the end-of-game statistics (game_type).
/// </summary>
public enum PBMode
{
    E_PB5V5 = 1,
    E_PB3V3,
    E_PB1V1,
    E_PB_DEATHMATCH
}

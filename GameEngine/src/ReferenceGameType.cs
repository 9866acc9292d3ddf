/// <summary>
/// Value of Constant.GAME_MODLE for a training match (1 is a normal match, 2 and 3 watching).
/// </summary>
public enum ReferenceGameType
{
    TRAINING = 4
}

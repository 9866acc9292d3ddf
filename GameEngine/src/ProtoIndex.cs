/// <summary>
/// Server-to-client command numbers of the robot rooms and the ranking list (CMDConstant cd_*).
/// </summary>
public class ProtoIndex
{
    public const int S2C_ROBOT_ROOM_LIST = 175;
    public const int S2C_JOIN_ROBOT_ROOM = 177;
    public const int S2C_LEVEL_ROBOT_ROOM = 179;
    public const int S2C_UPDATE_TABLE_ROBOT = 180;
    public const int S2C_JOIN_ROBOT_TABLE = 182;
    public const int S2C_LEVEL_ROBOT_TABLE = 184;
    public const int S2C_ROBOT_NOTICE = 185;
    public const int S2C_RankingList = 233;
}

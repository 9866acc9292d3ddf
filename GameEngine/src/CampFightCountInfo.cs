/// <summary>
/// Kills, deaths and gold summed over one camp's heroes (RoomModel.getCampFightCountInfo).
/// </summary>
public class CampFightCountInfo
{
    public int allKillInfo;
    public int allDeadInfo;
    public float allGoldInfo;
}

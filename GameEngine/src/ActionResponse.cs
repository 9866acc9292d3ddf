/// <summary>
/// Command numbers of the talent (inborn) replies (CMDConstant cd_inborn_list, cd_refresh_inborn).
/// </summary>
public enum ActionResponse
{
    RESPONSE_INBORN_LIST = 66,
    RESPONSE_INBORN_LEVELUP = 68,
}

/// <summary>
/// Command numbers of the talent (inborn) replies (CMDConstant cd_inborn_list, cd_refresh_inborn).
/// </summary>
public enum NetDefColDef
{
    EC_CommondInbornListResponse = 66,
    EC_CommondRefreshInbornResponse = 68,
}

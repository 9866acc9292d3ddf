namespace Packages
{
    /// <summary>
    /// Shop command numbers (CMDConstant cd_goods_info_list, cd_buy_goods).
    /// </summary>
    public class e
    {
        public enum ID
        {
            CMD_REQ_SHOP_INFO_NEW = 191,
            CMD_UPDATE_SHOP_NEW = 193,
        }
    }
}

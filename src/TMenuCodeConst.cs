/*
 * Names the four scrap-order page codes, each a constant whose string equals its identifier, so
 * callers avoid retyping the text.
 */
namespace JXC
{
    /// <summary>
    /// 报废单页面的权限代码（TUserPages 中的页面编号）
    /// </summary>
    public static class TMenuCodeConst
    {
        public const string C_Goods_BaoFei_Order = "C_Goods_BaoFei_Order";
        public const string C_Goods_BaoFei_ManageShenhe = "C_Goods_BaoFei_ManageShenhe";
        public const string C_Goods_BaoFei_ManageQuery = "C_Goods_BaoFei_ManageQuery";
        public const string C_Goods_BaoFei_Detail = "C_Goods_BaoFei_Detail";
    }
}

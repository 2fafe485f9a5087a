/*
 * Holds page codes for permission checks; each string value repeats its own field name.
 */
namespace JXC.Forms
{
    /// <summary>
    /// 权限页面编号：frmGoodsDisp 新增、删除商品时检查的页面
    /// </summary>
    public static class Forms_QuanXian
    {
        public static readonly string frmGoodsDisp_4 = "frmGoodsDisp_4";
        public static readonly string frmGoodsDisp_6 = "frmGoodsDisp_6";
    }
}

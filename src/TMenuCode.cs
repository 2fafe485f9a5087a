/*
 * Supplies the B menu codes as constants equal to their names; the last flag comes from TConst,
 * hence the import.
 */
using com.PelraVo.Common;

namespace JXC
{
    /// <summary>
    /// 主窗口 B 单菜单的权限代码（TUserPages 中的页面编号）及版本、审核提示
    /// </summary>
    public static class TMenuCode
    {
        public const string MENU_B_INORDER = "MENU_B_INORDER";
        public const string MENU_B_INORDER_MANAGE = "MENU_B_INORDER_MANAGE";
        public const string MENU_BYOrderBack_MANAGE = "MENU_BYOrderBack_MANAGE";
        public const string MENU_B_ORDER = "MENU_B_ORDER";
        public const string MenuFlagSmallVersionNONEUsable = "MenuFlagSmallVersionNONEUsable";
        /// <summary>
        /// Static readonly, so it cannot be a switch case label.
        /// </summary>
        public static readonly string MenuFlagTongConfigNoUsable = TConst.NoNeedShenHeMsg;
    }
}

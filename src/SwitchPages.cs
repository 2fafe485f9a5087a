/*
 * Gives each main-window page code a constant whose value is exactly its own name, so callers
 * compare against a symbol instead of retyping the text.
 */
namespace JXC
{
    /// <summary>
    /// 主窗口菜单页面的权限代码（TUserPages 中的页面编号），也用作标签页标题
    /// </summary>
    public static class SwitchPages
    {
        public const string 预入库ToolStripMenuItem = "预入库ToolStripMenuItem";
        public const string ToolStripMenuItem_入库管理 = "ToolStripMenuItem_入库管理";
        public const string ToolStripMenuItem_出库管理 = "ToolStripMenuItem_出库管理";
        public const string ToolStripMenuItem_账户管理 = "ToolStripMenuItem_账户管理";
        public const string ToolStripMenuItem_日报表 = "ToolStripMenuItem_日报表";
        public const string ToolStripMenuItem_收入支出 = "ToolStripMenuItem_收入支出";
        /// <summary>
        /// Values are matched as literal text, so this ToolStripMenu_ form, unlike the
        /// ToolStripMenuItem_ ones, must stay as written.
        /// </summary>
        public const string ToolStripMenu_入库明细表 = "ToolStripMenu_入库明细表";
        public const string ToolStripMenu_出库明细表 = "ToolStripMenu_出库明细表";
        public const string ToolStripMenu_销售报表 = "ToolStripMenu_销售报表";
        public const string ToolStripMenu_退货报表 = "ToolStripMenu_退货报表";
        public const string ToolStripMenuItem_项目明细报表 = "ToolStripMenuItem_项目明细报表";
    }
}

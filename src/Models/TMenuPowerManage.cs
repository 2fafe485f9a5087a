/*
 * Holds the permission codes and tab captions for the stock gain/loss menu as compile-time
 * constants.
 */
using System;

namespace JXC.Models
{
    /// <summary>
    /// 存货损益菜单的权限编码与页签文字(TUserPages.PageID)
    /// </summary>
    public class TMenuPowerManage
    {
        // 新增损益单页面,与frmGoodsSunYiManage检查的编码相同
        public const string MenuCodeGoodSunYi = "frmGoodsSunYi";
        // 损益单审核,与主窗体打开审核页时检查的编码相同
        public const string MenuCodeGoodsSunYiShenHe = "menuitemSunYiShenHe_Click";
        /// <summary>
        /// Caption and tooltip of the tab that creates a new gain/loss sheet.
        /// </summary>
        public const string MenuTextGoodSunYi = "新增";
        public const string MenuToolTipGoodSunYi = "新增损益单";
    }
}

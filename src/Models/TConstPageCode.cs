/*
 * Holds one page code constant whose value is its own identifier.
 */
using System;

namespace JXC.Models
{
    /// <summary>
    /// 页面权限编码(TUserPages.PageID),以窗体名为编码
    /// </summary>
    public class TConstPageCode
    {
        public const string frmGoodsPanDian = "frmGoodsPanDian";
    }
}

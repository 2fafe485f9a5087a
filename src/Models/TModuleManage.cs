using System;

namespace JXC.Models
{
    /// <summary>
    /// 功能模块的权限页面编码
    /// </summary>
    public class TModuleManage
    {
        /// <summary>
        /// 商品资料页面编码(与主窗口打开商品资料时检查的编码相同)
        /// </summary>
        public static readonly string TGOODS = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4244);
    }
}

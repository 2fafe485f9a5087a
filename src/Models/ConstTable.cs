/*
 * Column-name constants used in DataTable.Select filters, grouped by table in nested classes, e.g.
 * ConstTable.TGood.gName.
 */
using System;

namespace JXC.Models
{
    /// <summary>
    /// 数据表的列名(DataTable.Select 过滤用)
    /// </summary>
    public static class ConstTable
    {
        /// <summary>
        /// 商品表的列
        /// </summary>
        public static class TGood
        {
            public const string gTiaoMa = "gTiaoMa";
            public const string gName = "gName";
            public const string gSecondCode = "gSecondCode";
            public const string gOtherCode = "gOtherCode";
        }
    }
}

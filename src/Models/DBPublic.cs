using System;

namespace JXC.Models
{
    /// <summary>
    /// 分类管理共用的数据库常量
    /// </summary>
    public static class DBPublic
    {
        /// <summary>
        /// 分类编码的起始流水号(前缀后 10 位)
        /// </summary>
        public const string strBianMaNoStart = "0000000001";
        /// <summary>
        /// 重置 TSupplyFenLei 的自增编号
        /// </summary>
        public const string strSQLTSupplyFenLeiRebuildID = "delete from sqlite_sequence where name='TSupplyFenLei'";
    }
}

/*
 * Stores payment-item names in TKuanProject. Add inserts Name, Exists checks whether a name is
 * already present, and GetDataForDGV lists all rows in No order. Each call sends one statement
 * through TDBManager, with a null name turned into an empty string.
 */
using System;
using System.Data;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// 款项项目，TKuanProject 表的一行：No 为自增编号，Name 为名称。
    /// </summary>
    public class TKuanProject
    {
        #region 定义属性
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        #endregion

        #region 增查
        public int Add()
        {
            try
            {
                // Only Name is written; the class has no No property, so the id lives only in the
                // table.
                return TDBManager.ExeSQL("insert into TKuanProject (Name) values (@name)",
                    new string[] { "@name" }, new object[] { Name ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 名称是否已存在
        /// </summary>
        public static bool Exists(string Name)
        {
            try
            {
                DataTable dt = TDBManager.GetDataTable("select No from TKuanProject where Name=@name",
                    new string[] { "@name" }, new object[] { Name ?? "" }, new DbType[] { DbType.String });
                // True as soon as one row has the same name, so a caller can refuse a duplicate
                // before calling Add.
                return dt.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 所有款项项目：第 0 列编号，第 1 列名称
        /// </summary>
        public static DataTable GetDataForDGV()
        {
            try
            {
                return TDBManager.GetDataTable("select No,Name from TKuanProject order by No");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}

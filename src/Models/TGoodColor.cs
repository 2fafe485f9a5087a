/*
 * Maps rows of the TGoodColor table. Instance methods insert a row from Name or delete the row
 * matching No, and static methods test for a name or list every row for a grid. Every statement
 * goes through TDBManager with named parameters. A null property is sent as an empty string, so
 * nothing here writes a database NULL.
 */
using System;
using System.Data;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// 商品颜色(含量)，TGoodColor 表的一行：No 为自增编号，Name 为颜色名称。
    /// </summary>
    public class TGoodColor
    {
        #region 定义属性
        /// <summary>
        /// 编号
        /// </summary>
        public string No { get; set; }
        /// <summary>
        /// 颜色名称
        /// </summary>
        public string Name { get; set; }
        #endregion

        #region 增删查
        public int Add()
        {
            try
            {
                // Only Name is inserted and the database fills No; this object's No property is
                // not set afterwards.
                return TDBManager.ExeSQL("insert into TGoodColor (Name) values (@name)",
                    new string[] { "@name" }, new object[] { Name ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int Delete()
        {
            try
            {
                // A null No is sent as '', so the delete then matches only a row whose No is the
                // empty string.
                return TDBManager.ExeSQL("delete from TGoodColor where No=@no",
                    new string[] { "@no" }, new object[] { No ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 颜色名称是否已存在
        /// </summary>
        public static bool Exists(string Name)
        {
            try
            {
                DataTable dt = TDBManager.GetDataTable("select No from TGoodColor where Name=@name",
                    new string[] { "@name" }, new object[] { Name ?? "" }, new DbType[] { DbType.String });
                // Any matching row counts: with one 'Red' row in the table, Exists("Red") gets one
                // row back and returns true.
                return dt.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 所有颜色：第 0 列编号，第 1 列名称
        /// </summary>
        public static DataTable GetDataForDGV()
        {
            try
            {
                return TDBManager.GetDataTable("select No,Name from TGoodColor order by No");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}

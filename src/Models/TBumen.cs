/*
 * Maps a department row of TBumen to properties and writes it back through TDBManager with named
 * parameters. Instance methods act on the single row keyed by dNO, so dNO must be set before
 * Update or Delete. Static methods remove one project's rows or the whole table, and manage the
 * table's SQLite AUTOINCREMENT counter. Every string property is sent as an empty string when
 * null, so these writes never store NULL in the string columns. Each method rethrows whatever the
 * database call throws.
 */
using System;
using System.Data;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// 部门单位，TBumen 表的一行(TBumenManage 读同一张表)。INT_FLAG=1 是
    /// TBumenManage.CreateCode 找最新编码的条件。
    /// </summary>
    public class TBumen
    {
        #region 定义属性
        /// <summary>
        /// 部门编码
        /// </summary>
        public string dNO { get; set; }
        /// <summary>
        /// 部门单位名称
        /// </summary>
        public string dName { get; set; }
        /// <summary>
        /// 联系人姓名
        /// </summary>
        public string dContactName { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string dPhone { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string dMemo { get; set; }
        /// <summary>
        /// 项目编码
        /// </summary>
        public string ProjectCode { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string dUpdateDate { get; set; }
        /// <summary>
        /// 登记人
        /// </summary>
        public string dUpdateUser { get; set; }
        #endregion

        #region 增加
        public int Add()
        {
            // INT_FLAG is written as the literal 1, so every row inserted here carries the flag.
            // ProjectCode is set only at insert.
            string sql = "insert into TBumen (STR_BUMENNO,STR_NAME,STR_CONTACTNAME,STR_PHONE,STR_MEMO,STR_ProjectCode,STR_LastUpdateDate,STR_LastUpdateUser,INT_FLAG)"
                + " values (@no,@name,@contact,@phone,@memo,@project,@date,@user,1)";
            try
            {
                // Names, values and types are matched by index, so a new column must be added to
                // all three arrays at the same position.
                return TDBManager.ExeSQL(sql,
                    new string[] { "@no", "@name", "@contact", "@phone", "@memo", "@project", "@date", "@user" },
                    new object[] { dNO ?? "", dName ?? "", dContactName ?? "", dPhone ?? "", dMemo ?? "", ProjectCode ?? "", dUpdateDate ?? "", dUpdateUser ?? "" },
                    new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 修改、删除(frmBumen / frmBumenAdd)
        public int Update()
        {
            // STR_BUMENNO serves as the key and STR_ProjectCode is not in the SET list, so neither
            // the code nor the project of an existing row changes here.
            string sql = "update TBumen set STR_NAME=@name,STR_CONTACTNAME=@contact,STR_PHONE=@phone,STR_MEMO=@memo,STR_LastUpdateDate=@date,STR_LastUpdateUser=@user where STR_BUMENNO=@no";
            try
            {
                return TDBManager.ExeSQL(sql,
                    new string[] { "@name", "@contact", "@phone", "@memo", "@date", "@user", "@no" },
                    new object[] { dName ?? "", dContactName ?? "", dPhone ?? "", dMemo ?? "", dUpdateDate ?? "", dUpdateUser ?? "", dNO ?? "" },
                    new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String });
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
                // A null dNO becomes an empty string, so the statement then removes rows whose
                // code is empty.
                return TDBManager.ExeSQL("delete from TBumen where STR_BUMENNO=@no",
                    new string[] { "@no" }, new object[] { dNO ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 系统重置
        public static int DeleteOneProjectData(string ProjectCode)
        {
            try
            {
                // Only rows whose STR_ProjectCode equals the argument are removed. A null argument
                // matches rows stored with an empty project code.
                return TDBManager.ExeSQL("delete from TBumen where STR_ProjectCode=@project",
                    new string[] { "@project" }, new object[] { ProjectCode ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int DeleteAllAndRebuildID()
        {
            try
            {
                // The table is emptied first. The returned count comes from removing the TBumen
                // row of sqlite_sequence, which makes SQLite restart the AUTOINCREMENT numbering.
                TDBManager.ExeSQL("delete from TBumen");
                return TDBManager.ExeSQL("delete from sqlite_sequence where name='TBumen'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void RebuildID()
        {
            try
            {
                // count(*) always returns one row, so Rows[0][0] exists. With 0 rows the counter
                // is reset; with 3 rows it is left alone.
                int num = int.Parse(TDBManager.GetDataTable("select count(*) from TBumen").Rows[0][0].ToString());
                if (num <= 0)
                    TDBManager.ExeSQL("delete from sqlite_sequence where name='TBumen'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}

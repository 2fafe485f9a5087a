/*
 * Inserts, edits and deletes rows of the JXC_YingShou receivable table through TDBManager, with
 * each public property bound to one SQL parameter. The instance methods need yCode set, or yDate
 * and ProjectCode for the date purge, before they are called. Each call hands TDBManager parallel
 * arrays of names, values and DbTypes, with null strings replaced by "". The static methods delete
 * one project's rows or every row, and the ID methods drop the table's sqlite_sequence entry so
 * SQLite numbers new rows from 1 again. Errors are caught and rethrown to the caller.
 */
using System;
using System.Data;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// 应收款单，JXC_YingShou 表的一行(TYingShouManage 读同一张表)。yName 是客户编码，
    /// 新增时同时写入 CustomerNo，CustomerName 按编码从 TClient 取。
    /// </summary>
    public class TYingShou
    {
        #region 定义属性
        /// <summary>
        /// 应收款流水单号
        /// </summary>
        public string yCode { get; set; }
        /// <summary>
        /// 流水日期
        /// </summary>
        public string yDate { get; set; }
        /// <summary>
        /// 客户编码
        /// </summary>
        public string yName { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal yZong { get; set; }
        /// <summary>
        /// 经办人
        /// </summary>
        public string yJingBanUser { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string yMemo { get; set; }
        /// <summary>
        /// 项目编码
        /// </summary>
        public string ProjectCode { get; set; }
        /// <summary>
        /// 唯一标识
        /// </summary>
        public string yGuid { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string yUpdateDate { get; set; }
        /// <summary>
        /// 更新者
        /// </summary>
        public string yUpdateUser { get; set; }
        #endregion

        #region 增删改
        /// <summary>
        /// Adds one row and returns ExeSQL's int result. yName goes into both yName and CustomerNo,
        /// and the CustomerName property is ignored; the column is looked up in TClient.
        /// </summary>
        public int Add()
        {
            // @name fills yName and CustomerNo and keys the subquery; @udate fills both
            // yUpdateDate and CreateDateTime. If no TClient row has STR_CLIENTNO equal to yName,
            // CustomerName is stored as NULL.
            string sql = "insert into JXC_YingShou (yCode,yDate,yName,CustomerNo,CustomerName,yZong,yJingBanUser,yMemo,ProjectCode,yUpdateDate,yUpdateUser,CreateDateTime)"
                + " values (@code,@date,@name,@name,(select STR_CLIENTNAME from TClient where STR_CLIENTNO=@name),@zong,@jingban,@memo,@project,@udate,@uuser,@udate)";
            try
            {
                // Names, values and DbTypes are matched by index: index 3 is @zong, yZong and
                // Decimal in all three arrays. Add or remove entries at the same index in each
                // array.
                return TDBManager.ExeSQL(sql,
                    new string[] { "@code", "@date", "@name", "@zong", "@jingban", "@memo", "@project", "@udate", "@uuser" },
                    new object[] { yCode ?? "", yDate ?? "", yName ?? "", yZong, yJingBanUser ?? "", yMemo ?? "", ProjectCode ?? "", yUpdateDate ?? "", yUpdateUser ?? "" },
                    new DbType[] { DbType.String, DbType.String, DbType.String, DbType.Decimal, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改日期、经办人、备注、金额；客户不变
        /// </summary>
        public int Update()
        {
            // CustomerNo, CustomerName, ProjectCode and CreateDateTime are never rewritten. When
            // yCode matches no row, the update affects nothing and does not fail.
            string sql = "update JXC_YingShou set yDate=@date,yJingBanUser=@jingban,yMemo=@memo,yZong=@zong,yUpdateDate=@udate,yUpdateUser=@uuser where yCode=@code";
            try
            {
                // @code sits last in each array to match the WHERE clause; keep all three arrays
                // in step when editing.
                return TDBManager.ExeSQL(sql,
                    new string[] { "@date", "@jingban", "@memo", "@zong", "@udate", "@uuser", "@code" },
                    new object[] { yDate ?? "", yJingBanUser ?? "", yMemo ?? "", yZong, yUpdateDate ?? "", yUpdateUser ?? "", yCode ?? "" },
                    new DbType[] { DbType.String, DbType.String, DbType.String, DbType.Decimal, DbType.String, DbType.String, DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Every row carrying this yCode is removed, not just one.
        /// </summary>
        public int Delete()
        {
            try
            {
                return TDBManager.ExeSQL("delete from JXC_YingShou where yCode=@code",
                    new string[] { "@code" }, new object[] { yCode ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除本项目 yDate 之前的应收款单
        /// </summary>
        public int DeleteDataBeforeTheDate()
        {
            try
            {
                // Dates are compared as strings, so this purge matches real dates only when both
                // sides use one zero-padded layout such as yyyy-MM-dd; with unpadded months, "9"
                // sorts after "10". The project filter keeps other projects' rows.
                return TDBManager.ExeSQL("delete from JXC_YingShou where yDate<@date and ProjectCode=@project",
                    new string[] { "@date", "@project" }, new object[] { yDate ?? "", ProjectCode ?? "" }, new DbType[] { DbType.String, DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 系统重置
        /// <summary>
        /// Needs no instance; it removes only rows of the given project and leaves the ID counter
        /// alone.
        /// </summary>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            try
            {
                return TDBManager.ExeSQL("delete from JXC_YingShou where ProjectCode=@project",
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
                // Clears every row. Its result is not returned; the caller gets the
                // sqlite_sequence delete's result. If that second statement fails, the rows are
                // already gone.
                TDBManager.ExeSQL("delete from JXC_YingShou");
                // Dropping the table's sqlite_sequence row makes SQLite hand out AUTOINCREMENT
                // values from 1 again.
                return TDBManager.ExeSQL("delete from sqlite_sequence where name='JXC_YingShou'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Resets the counter only while the table is empty, leaving it in place as long as any row
        /// exists.
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                // select count(*) returns a single row even for an empty table; the cell is parsed
                // through ToString, so "0" yields num 0.
                int num = int.Parse(TDBManager.GetDataTable("select count(*) from JXC_YingShou").Rows[0][0].ToString());
                // Counts cannot be negative, so this test holds only when the table has no rows.
                if (num <= 0)
                    TDBManager.ExeSQL("delete from sqlite_sequence where name='JXC_YingShou'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}

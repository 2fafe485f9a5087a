/*
 * Maps one income or expense entry of yDaily to properties and saves it through TDBManager with
 * named parameters. Add and Update look up the account name in T_Account by AccountNo inside the
 * same SQL statement, so AccountName on the object is never written. Update and Delete find the
 * row by yCode. DeleteDataBeforeTheDate trims one project's entries older than a given date, and
 * the static methods clear one project or the whole table. Null strings become empty strings
 * before they are sent.
 */
using System;
using System.Data;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// 日常收支，yDaily 表的一行(TDailyManage 读同一张表)。项目编码、账户编码、账户名称
    /// 存在 yProjectCode、yAccountNo、yAccountName 列；账户名称按编码从 T_Account 取。
    /// </summary>
    public class TDaily
    {
        #region 定义属性
        /// <summary>
        /// 编码
        /// </summary>
        public string yCode { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string yName { get; set; }
        /// <summary>
        /// 说明(款项项目)
        /// </summary>
        public string yShuoMing { get; set; }
        /// <summary>
        /// 日期
        /// </summary>
        public string yDate { get; set; }
        /// <summary>
        /// 经办人
        /// </summary>
        public string yJingBanUser { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string yMemo { get; set; }
        /// <summary>
        /// 类别(收入/支出)
        /// </summary>
        public string yleibie { get; set; }
        /// <summary>
        /// 金额(收入为正，支出为负)
        /// </summary>
        public decimal yZong { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string yUpdateDate { get; set; }
        /// <summary>
        /// 更新者
        /// </summary>
        public string yUpdateUser { get; set; }
        /// <summary>
        /// 款项类型
        /// </summary>
        public string yType { get; set; }
        /// <summary>
        /// 项目编码
        /// </summary>
        public string ProjectCode { get; set; }
        /// <summary>
        /// 账户编码
        /// </summary>
        public string AccountNo { get; set; }
        /// <summary>
        /// 账户名称
        /// </summary>
        public string AccountName { get; set; }
        #endregion

        #region 增删改
        public int Add()
        {
            // The subquery copies dName into yAccountName at insert time. When no T_Account row
            // has that dNO the column gets NULL, and later renames of the account do not reach
            // this row.
            string sql = "insert into yDaily (yCode,yName,yShuoMing,yDate,yJingBanUser,yMemo,yleibie,yZong,yUpdateDate,yUpdateUser,yType,yProjectCode,yAccountNo,yAccountName)"
                + " values (@code,@name,@shuoming,@date,@jingban,@memo,@leibie,@zong,@udate,@uuser,@type,@project,@account,(select dName from T_Account where dNO=@account))";
            try
            {
                // yZong is the only Decimal parameter, at index 7 in all three arrays. @account is
                // bound once and used by both the yAccountNo value and the subquery.
                return TDBManager.ExeSQL(sql,
                    new string[] { "@code", "@name", "@shuoming", "@date", "@jingban", "@memo", "@leibie", "@zong", "@udate", "@uuser", "@type", "@project", "@account" },
                    new object[] { yCode ?? "", yName ?? "", yShuoMing ?? "", yDate ?? "", yJingBanUser ?? "", yMemo ?? "", yleibie ?? "", yZong, yUpdateDate ?? "", yUpdateUser ?? "", yType ?? "", ProjectCode ?? "", AccountNo ?? "" },
                    new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.Decimal, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改收支记录，按 yCode 找行
        /// </summary>
        public int Update()
        {
            // yProjectCode is not updated, so an entry stays in its project. The account name is
            // looked up again from the new @account.
            string sql = "update yDaily set yName=@name,yShuoMing=@shuoming,yDate=@date,yJingBanUser=@jingban,yMemo=@memo,yleibie=@leibie,"
                + "yZong=@zong,yUpdateDate=@udate,yUpdateUser=@uuser,yType=@type,yAccountNo=@account,"
                + "yAccountName=(select dName from T_Account where dNO=@account) where yCode=@code";
            try
            {
                return TDBManager.ExeSQL(sql,
                    new string[] { "@name", "@shuoming", "@date", "@jingban", "@memo", "@leibie", "@zong", "@udate", "@uuser", "@type", "@account", "@code" },
                    new object[] { yName ?? "", yShuoMing ?? "", yDate ?? "", yJingBanUser ?? "", yMemo ?? "", yleibie ?? "", yZong, yUpdateDate ?? "", yUpdateUser ?? "", yType ?? "", AccountNo ?? "", yCode ?? "" },
                    new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.Decimal, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String });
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
                // A null yCode matches entries whose code is empty.
                return TDBManager.ExeSQL("delete from yDaily where yCode=@code",
                    new string[] { "@code" }, new object[] { yCode ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除本项目 yDate 之前的收支记录
        /// </summary>
        public int DeleteDataBeforeTheDate()
        {
            try
            {
                // Both yDate and ProjectCode must be set first. The dates are compared as strings,
                // so the ordering is correct only for a uniform year-first format. A null yDate
                // becomes an empty string and nothing is less than that, so no row is deleted.
                return TDBManager.ExeSQL("delete from yDaily where yDate<@date and yProjectCode=@project",
                    new string[] { "@date", "@project" }, new object[] { yDate ?? "", ProjectCode ?? "" }, new DbType[] { DbType.String, DbType.String });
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
                // Removes every entry of the given project. A null argument matches entries stored
                // with an empty project code.
                return TDBManager.ExeSQL("delete from yDaily where yProjectCode=@project",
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
                // The returned value comes from removing the yDaily row of sqlite_sequence, not
                // from the table delete.
                TDBManager.ExeSQL("delete from yDaily");
                return TDBManager.ExeSQL("delete from sqlite_sequence where name='yDaily'");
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
                // Resets the AUTOINCREMENT counter only when count(*) is 0. Any remaining entry
                // keeps the numbering.
                int num = int.Parse(TDBManager.GetDataTable("select count(*) from yDaily").Rows[0][0].ToString());
                if (num <= 0)
                    TDBManager.ExeSQL("delete from sqlite_sequence where name='yDaily'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}

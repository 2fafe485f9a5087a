/*
 * Maps one stock-in or return document row of the tblRuku table onto properties and writes it back
 * with SQL built as text. Each instance method reads the properties it needs, escapes every text
 * value through SqlText, formats the two decimals with the invariant culture, and hands the
 * finished statement to TDBManager.ExeSQL, returning its result. The update methods and Delete
 * find their rows by rCode, so the caller must fill rCode first. The static methods clear rows for
 * one project or for the whole table, and touch SQLite's sqlite_sequence table, which holds the
 * AUTOINCREMENT counter.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Data.OleDb;
using System.Globalization;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// One instance carries the values for a single document. rGuid, SupplyName and BaseName are
    /// never written to the table by any method here, so setting them has no effect on what is
    /// saved.
    /// </summary>
    public class TRuku
    {
        #region 定义属性

        /// <summary>
        /// 1表示采购生成，2表示退货生成
        /// </summary>
        public string rIsCaigou { get; set; }
        /// <summary>
        /// 当前账套
        /// </summary>
        public string rBaseNo { get; set; }
        /// <summary>
        /// 供货厂商
        /// </summary>
        public string rSupplyNo { get; set; }
        /// <summary>
        /// 入库日期
        /// </summary>
        public string rDate { get; set; }
        /// <summary>
        /// 退货标记(-1：退货单，其他：入库单)
        /// </summary>
        public string rTuihuoMark { get; set; }
        /// <summary>
        /// 唯一标识
        /// </summary>
        public string rGuid { get; set; }
        /// <summary>
        /// 代码：RK-20100503（根据类别自动生成）
        /// 退货单的话，代码就为THRK-20100503
        /// </summary>
        public string rCode { get; set; }
        /// <summary>
        /// 单号：001
        /// </summary>
        public string rDanhao { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal rZongJia { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string rMemo { get; set; }
        /// <summary>
        /// 审核情况(0:无 1:部分 2:全部)
        /// </summary>
        public string rShenHeMark { get; set; }
        /// <summary>
        /// 审核员
        /// </summary>
        public string rShenHeUser { get; set; }
        /// <summary>
        /// 审核时间
        /// </summary>
        public string rShenHeDate { get; set; }
        /// <summary>
        /// 更新者
        /// </summary>
        public string rUpdateUser { get; set; }
        /// <summary>
        /// 创建者
        /// </summary>
        public string CreateUser { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateDate { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string rUpdateDate { get; set; }
        /// <summary>
        /// 项目编码
        /// </summary>
        public string ProjectCode { get; set; }
        /// <summary>
        /// 经办人
        /// </summary>
        public string jingbanren { get; set; }
        /// <summary>
        /// 账面汇率
        /// </summary>
        public decimal Rate { get; set; }
        /// <summary>
        /// 供应商nme
        /// </summary>
        public string SupplyName { get; set; }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string BaseName { get; set; }
        #endregion

        #region 增删改查
        /// <summary>
        /// 增
        /// </summary>
        /// <returns></returns>
        public int Add()
        {
            // Uses the INSERT ... SELECT form with literal values: a SELECT with no FROM yields
            // exactly one row, so one record is inserted. The 19 column names and the 19 values
            // below are matched by position, so any column that is added or removed must change in
            // both lists at the same place.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" insert into tblRuku (");
            strSql.Append(" rCode," +
                " rDanhao," +
                " rZongJia," +
                " Rate," +
                " rMemo," +
                " rDate," +
                " jingbanren," +
                " rSupplyNo," +
                " rShenHeMark," +
                " rShenHeUser," +
                " rShenHeDate," +
                " rUpdateUser," +
                " rUpdateDate," +
                " CreateUser," +
                " CreateDate," +
                " rIsCaigou," +
                " rTuihuoMark," +
                " ProjectCode," +
                " rBaseNo" +
                " )");
            strSql.Append(" ");
            // A null text property passes through SqlText as null, and "'" + null + "'" becomes
            // '', so missing values are stored as empty strings and not as NULL.
            strSql.Append(" select ");
            strSql.Append("'" + SqlText(rCode) + "',");
            strSql.Append("'" + SqlText(rDanhao) + "',");
            // Numbers go in unquoted, formatted with the invariant culture.
            strSql.Append("" + rZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("" + Rate.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("'" + SqlText(rMemo) + "',");
            strSql.Append("'" + SqlText(rDate) + "',");
            strSql.Append("'" + SqlText(jingbanren) + "',");
            strSql.Append("'" + SqlText(rSupplyNo) + "',");
            strSql.Append("'" + SqlText(rShenHeMark) + "',");
            strSql.Append("'" + SqlText(rShenHeUser) + "',");
            strSql.Append("'" + SqlText(rShenHeDate) + "',");
            strSql.Append("'" + SqlText(rUpdateUser) + "',");
            strSql.Append("'" + SqlText(rUpdateDate) + "',");
            // The CreateUser and CreateDate columns are filled from rUpdateUser and rUpdateDate.
            // The CreateUser and CreateDate properties are not read, so the caller sets the update
            // pair before calling Add.
            strSql.Append("'" + SqlText(rUpdateUser) + "',");
            strSql.Append("'" + SqlText(rUpdateDate) + "',");
            strSql.Append("'" + SqlText(rIsCaigou) + "',");
            strSql.Append("'" + SqlText(rTuihuoMark) + "',");
            strSql.Append("'" + SqlText(ProjectCode) + "',");
            // The last value has no trailing comma, because it closes the list that matches
            // rBaseNo.
            strSql.Append("'" + SqlText(rBaseNo) + "'");
            strSql.Append(" ") ;

            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                // The catch only rethrows the same exception, so database errors still reach the
                // caller unchanged in type.
                throw ex;
            }
        }
        /// <summary>
        /// 入库单___更新总金额
        /// </summary>
        /// <returns></returns>
        public int UpdateZongjine()
        {
            // Writes only the total and the two update-audit fields. Every row whose rCode equals
            // this instance's rCode is changed, and nothing here checks that the code is unique.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" update tblRuku set ");
            // The amount is written unquoted. With the invariant culture, a total of 1234.5
            // becomes 1234.5 and not 1234,5, so the comma cannot split the SET list.
            strSql.Append(" rZongJia=" + rZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append(" rUpdateDate='" + SqlText(rUpdateDate) + "',");
            strSql.Append(" rUpdateUser='" + SqlText(rUpdateUser) + "'");
            strSql.Append(" where  rCode='" + SqlText(rCode) + "' ");

            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 入库单___更新入库单的备注
        /// </summary>
        /// <returns></returns>
        public int UpdateMemo()
        {
            // Changes only the memo and the update-audit fields, leaving amounts, dates and review
            // state as they are.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" update tblRuku set ");
            strSql.Append(" rUpdateDate='" + SqlText(rUpdateDate) + "',");
            strSql.Append(" rUpdateUser='" + SqlText(rUpdateUser) + "',");
            strSql.Append(" rMemo='" + SqlText(rMemo) + "'");
            strSql.Append(" where  rCode='" + SqlText(rCode) + "' ");

            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 入库单___更新账套和时间
        /// </summary>
        /// <returns></returns>
        public int UpdateBaseNoAndDate()
        {
            // Besides rBaseNo and rDate, this also overwrites rMemo. A caller that has not loaded
            // the current memo into the instance replaces it with whatever rMemo holds, which is
            // an empty string if it is null.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" update tblRuku set ");
            strSql.Append(" rDate='" + SqlText(rDate) + "',");
            strSql.Append(" rUpdateDate='" + SqlText(rUpdateDate) + "',");
            strSql.Append(" rUpdateUser='" + SqlText(rUpdateUser) + "',");
            strSql.Append(" rMemo='" + SqlText(rMemo) + "',");
            strSql.Append(" rBaseNo='" + SqlText(rBaseNo) + "'");
            strSql.Append(" where  rCode='" + SqlText(rCode) + "' ");

            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 入库单___审核
        /// </summary>
        /// <returns></returns>
        public int UpdateShenHe()
        {
            // Writes the review mark, reviewer and review time together with the update-audit
            // fields. Nothing here checks the mark value before it is written.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" update tblRuku set ");
            strSql.Append(" rShenHeDate='" + SqlText(rShenHeDate) + "',");
            strSql.Append(" rShenHeMark='" + SqlText(rShenHeMark) + "',");
            strSql.Append(" rShenHeUser='" + SqlText(rShenHeUser) + "',");
            strSql.Append(" rUpdateDate='" + SqlText(rUpdateDate) + "',");
            strSql.Append(" rUpdateUser='" + SqlText(rUpdateUser) + "'");
            strSql.Append(" where  rCode='" + SqlText(rCode) + "' ");

            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 入库单___更新
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            // Rewrites the editable header fields. rCode is used only as the key, and the review
            // fields, the create fields, rIsCaigou, rTuihuoMark and ProjectCode are left
            // unchanged.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" update tblRuku set ");
            strSql.Append(" rDanhao='" + SqlText(rDanhao) + "',");
            strSql.Append(" rZongJia=" + rZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append(" Rate=" + Rate.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append(" rMemo='" + SqlText(rMemo) + "',");
            strSql.Append(" rDate='" + SqlText(rDate) + "',");
            strSql.Append(" jingbanren='" + SqlText(jingbanren) + "',");
            strSql.Append(" rSupplyNo='" + SqlText(rSupplyNo) + "',");
            strSql.Append(" rUpdateUser='" + SqlText(rUpdateUser) + "',");
            strSql.Append(" rUpdateDate='" + SqlText(rUpdateDate) + "',");
            strSql.Append(" rBaseNo='" + SqlText(rBaseNo) + "'");
            strSql.Append(" where  rCode='" + SqlText(rCode) + "' ");

            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 入库单-删除
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            // Removes the header rows with this rCode. Only tblRuku is touched by this statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete from tblRuku ");
            strSql.Append(" where  rCode='" + SqlText(rCode) + "' ");

            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 入库单-删除指定日期之前的数据
        /// </summary>
        /// <returns></returns>
        public int DeleteDataBeforeTheDate()
        {
            // Removes rows up to and including the rDate value, limited to one ProjectCode, so
            // other projects keep their rows from the same period. The cutoff is sent as a quoted
            // text literal.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete from tblRuku ");
            strSql.Append(" where  rDate<='" + SqlText(rDate) + "' and ProjectCode='" + SqlText(ProjectCode) + "' ");

            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除一个项目的数据
        /// </summary>
        /// <returns></returns>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            // Static, so the parameter is used, not the instance property of the same name. A null
            // argument becomes ProjectCode='', which matches rows whose code is an empty string.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete from tblRuku ");
            strSql.Append(" where  ProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 全部删除和sqlite重置主键id编号
        /// </summary>
        /// <returns></returns>
        public static int DeleteAllAndRebuildID()
        {
            // Clears the whole table first. Removing tblRuku's entry from sqlite_sequence then
            // resets SQLite's AUTOINCREMENT counter, so the next insert starts numbering again
            // from 1.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete from tblRuku ");

            try
            {
                TDBManager.ExeSQL(strSql.ToString());
                // The method returns only the result of this second statement, which counts
                // sqlite_sequence rows and not deleted documents. The result of the table delete
                // is discarded.
                return TDBManager.ExeSQL("delete from sqlite_sequence where name='tblRuku'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入数据后，对sqlite唯一的ID编号进行重置，ID从1开始
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" select count(1) from sqlite_sequence where name='tblRuku' ");

                // A count query returns one row with one column. The cell is turned into text and
                // parsed as an int, and the entry is deleted only when the count is zero or less.
                if (int.Parse(TDBManager.GetDataTable(strSql.ToString()).Rows [0][0].ToString()) <= 0)
                {
                    TDBManager.ExeSQL("delete from sqlite_sequence where name='tblRuku'");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value cannot close the literal it is placed in; for
        /// example it's becomes it''s. Null is passed through as null, and the callers' string
        /// concatenation turns it into an empty literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}

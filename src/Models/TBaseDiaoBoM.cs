/*
 * Holds one stock-transfer document as plain properties and maps it onto rows of the SQLite table
 * T_BASE_DIAOBO, with the document's Code as the key. Each instance method builds one SQL string
 * from the object's current property values, escaping every text value with SqlText, and passes it
 * to TDBManager.ExeSQL, returning that call's integer result. Callers fill the properties first:
 * Code for Update, UpdateShenHe and Delete, and dDate with ProjectCode for the date-based delete.
 * The static methods need no instance and clear rows by project or in full, resetting the table's
 * AUTOINCREMENT counter in SQLITE_SEQUENCE. Every database exception is caught and thrown again to
 * the caller.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using com.PelraVo.Common;

using System.Text;
namespace JXC.Models
{
    /// <summary>
    /// Apart from the properties, no state is kept, so one instance can be refilled and reused for
    /// several statements; the header-level fields here are the ones the SQL methods read and
    /// write.
    /// </summary>
    public class TBaseDiaoBoM
    {
        /// <summary>
        /// Guid is held on the object, but no SQL built in this class reads or writes it.
        /// </summary>
        private string _Guid;
        public string Guid
        {
            set { this._Guid = value; }
            get { return this._Guid; }
        }

        /// <summary>
        ///调拨日期
        /// </summary>
        private string _DDate;
        public string dDate
        {
            set { this._DDate = value; }
            get { return this._DDate; }
        }


        /// <summary>
        ///单据编号
        /// </summary>
        private string _Code;

        public string Code
        {
            set { this._Code = value; }
            get { return this._Code; }
        }

        /// <summary>
        ///调拨出库单编码
        /// </summary>
        private string _BaseNo;
        public string BaseNo
        {
            set { this._BaseNo = value; }
            get { return this._BaseNo; }
        }


        /// <summary>
        ///票据号
        /// </summary>
        private string _Danhao;
        public string Danhao
        {
            set { this._Danhao = value; }
            get { return this._Danhao; }
        }

        /// <summary>
        ///调拨入库编码
        /// </summary>
        private string _BaseNoTarget;
        public string BaseNoTarget
        {
            set { this._BaseNoTarget = value; }
            get { return this._BaseNoTarget; }
        }

        /// <summary>
        ///总价
        /// </summary>
        private decimal _ZongJia;
        public decimal ZongJia
        {
            set { this._ZongJia = value; }
            get { return this._ZongJia; }
        }

        /// <summary>
        ///备注
        /// </summary>
        private string _Memo;
        public string Memo
        {
            set { this._Memo = value; }
            get { return this._Memo; }
        }

        /// <summary>
        ///更新日期
        /// </summary>
        private string _UpdateDate;
        public string UpdateDate
        {
            set { this._UpdateDate = value; }
            get { return this._UpdateDate; }
        }

        /// <summary>
        ///审核状态
        /// </summary>
        private string _ShenHeMark;
        public string ShenHeMark
        {
            set { this._ShenHeMark = value; }
            get { return this._ShenHeMark; }
        }

        /// <summary>
        ///审核人
        /// </summary>
        private string _ShenHeUser;
        public string ShenHeUser
        {
            set { this._ShenHeUser = value; }
            get { return this._ShenHeUser; }
        }

        /// <summary>
        ///审核日期
        /// </summary>
        private string _ShenHeDate;
        public string ShenHeDate
        {
            set { this._ShenHeDate = value; }
            get { return this._ShenHeDate; }
        }

        /// <summary>
        ///更新人
        /// </summary>
        private string _UpdateUser;
        public string UpdateUser
        {
            set { this._UpdateUser = value; }
            get { return this._UpdateUser; }
        }

        /// <summary>
        ///经办人
        /// </summary>
        private string _JingBanRen;
        public string JingBanRen
        {
            set { this._JingBanRen = value; }
            get { return this._JingBanRen; }
        }

        /// <summary>
        ///项目编码
        /// </summary>
        private string _ProjectCode;
        public string ProjectCode
        {
            set { this._ProjectCode = value; }
            get { return this._ProjectCode; }
        }

        /// <summary>
        ///创建人
        /// </summary>
        private string _CreateUser;
        public string CreateUser
        {
            set { this._CreateUser = value; }
            get { return this._CreateUser; }
        }

        /// <summary>
        ///创建日期
        /// </summary>
        private string _CreateDate;
        public string CreateDate
        {
            set { this._CreateDate = value; }
            get { return this._CreateDate; }
        }

        /// <summary>
        ///调拨出库人
        /// </summary>
        private string _BaseName;
        public string BaseName
        {
            set { this._BaseName = value; }
            get { return this._BaseName; }
        }

        /// <summary>
        ///调拨入库人
        /// </summary>
        private string _DesBaseName;
        public string DesBaseName
        {
            set { this._DesBaseName = value; }
            get { return this._DesBaseName; }
        }

        /// <summary>
        ///转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Turns null into an empty string, so a missing value is stored as '' rather than
            // NULL, and doubles each single quote so the value stays inside its literal, e.g. a'b
            // becomes a''b.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        ///更新数据
        /// </summary>
        public int Update()
        {
            // Rewrites only the date, total, memo, update stamp, receipt number and handler;
            // BaseNo, BaseNoTarget, ProjectCode and the audit fields keep their stored values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE T_BASE_DIAOBO ");
            strSql.Append(" SET ddate = '" + SqlText(this.dDate) + "' ");
            // ZongJia goes in unquoted as a numeric literal, formatted with the invariant culture
            // so the text it produces parses as a SQL number.
            strSql.Append(",ZongJia = " + this.ZongJia.ToString(CultureInfo.InvariantCulture) + " ");
            strSql.Append(",Memo = '" + SqlText(this.Memo) + "' ");
            strSql.Append(",UpdateUser = '" + SqlText(this.UpdateUser) + "' ");
            strSql.Append(",UpdateDate = '" + SqlText(this.UpdateDate) + "' ");
            strSql.Append(",Danhao = '" + SqlText(this.Danhao) + "' ");
            strSql.Append(",JingBanRen = '" + SqlText(this.JingBanRen) + "' ");
            // Every row whose Code equals this.Code is changed, so Code must be set before the
            // call; an empty Code matches only rows stored with an empty code.
            strSql.Append(" WHERE Code = '" + SqlText(this.Code) + "' ");

            try
            {
                // The int handed back is whatever TDBManager.ExeSQL returns for this statement.
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception Exp)
            {

                throw Exp;
            }
        }

        /// <summary>
        ///插入数据
        /// </summary>
        public int Add()
        {
            // The column list and the VALUES list are matched by position, so adding or moving a
            // column means changing both lists in the same order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO T_BASE_DIAOBO (");
            strSql.Append("Code");
            strSql.Append(",ddate");
            strSql.Append(",BaseNo");
            strSql.Append(",BaseNoTarget");
            strSql.Append(",ZongJia");
            strSql.Append(",Memo");
            strSql.Append(",CreateUser");
            strSql.Append(",CreateDate");
            strSql.Append(",UpdateUser");
            strSql.Append(",UpdateDate");
            strSql.Append(",ProjectCode");
            strSql.Append(",Danhao");
            strSql.Append(",JingBanRen");
            strSql.Append(",ShenHeMark");
            strSql.Append(",ShenHeDate");
            strSql.Append(",ShenHeUser");
            strSql.Append(") VALUES (");

            strSql.Append("'" + SqlText(this.Code) + "'");
            strSql.Append(",'" + SqlText(this.dDate) + "'");
            strSql.Append(",'" + SqlText(this.BaseNo) + "'");
            strSql.Append(",'" + SqlText(this.BaseNoTarget) + "'");
            // The total is written without quotes; with the invariant culture 1234.5 becomes
            // 1234.5 rather than 1234,5, which would split into two SQL values and break the
            // column count.
            strSql.Append("," + this.ZongJia.ToString(CultureInfo.InvariantCulture) + "");
            strSql.Append(",'" + SqlText(this.Memo) + "'");
            // CreateUser and CreateDate are filled from UpdateUser and UpdateDate, so a new row
            // starts with matching create and update stamps and the CreateUser and CreateDate
            // properties are not read here.
            strSql.Append(",'" + SqlText(this.UpdateUser) + "'");
            strSql.Append(",'" + SqlText(this.UpdateDate) + "'");
            strSql.Append(",'" + SqlText(this.UpdateUser) + "'");
            strSql.Append(",'" + SqlText(this.UpdateDate) + "'");
            strSql.Append(",'" + SqlText(this.ProjectCode) + "'");
            strSql.Append(",'" + SqlText(this.Danhao) + "'");
            strSql.Append(",'" + SqlText(this.JingBanRen) + "'");
            // The audit mark, date and user are inserted as given, so a new document carries
            // whatever audit values the caller set, or empty strings if they were left null.
            strSql.Append(",'" + SqlText(this.ShenHeMark) + "'");
            strSql.Append(",'" + SqlText(this.ShenHeDate) + "'");
            strSql.Append(",'" + SqlText(this.ShenHeUser) + "'");
            strSql.Append(")");

            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception Exp)
            {
                throw Exp;
            }
        }

        /// <summary>
        ///审核数据
        /// </summary>
        public int UpdateShenHe()
        {
            // Audit changes go through this separate statement, which touches only the audit
            // fields and the update stamp, so the Update path cannot overwrite them.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE T_BASE_DIAOBO ");
            strSql.Append(" SET ShenHeMark = '" + SqlText(this.ShenHeMark) + "' ");
            strSql.Append(",ShenHeUser = '" + SqlText(this.ShenHeUser) + "' ");
            strSql.Append(",ShenHeDate = '" + SqlText(this.ShenHeDate) + "' ");
            strSql.Append(",UpdateDate = '" + SqlText(this.UpdateDate) + "' ");
            strSql.Append(",UpdateUser = '" + SqlText(this.UpdateUser) + "' ");
            strSql.Append(" WHERE Code = '" + SqlText(this.Code) + "'; ");

            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception Exp)
            {
                throw Exp;
            }
        }

        /// <summary>
        /// 删除在某个日期之前的所有的单据
        /// </summary>
        public int DeleteDataBeforeTheDate()
        {
            string strSql = "";
            // Rows are removed only when both conditions hold: the stored date sorts before dDate
            // when compared as quoted strings, and ProjectCode matches. Other projects are never
            // touched.
            strSql = "delete from T_BASE_DIAOBO where ddate < '" + SqlText(this.dDate) + "' and ProjectCode = '" + SqlText(this.ProjectCode) + "'; ";
            try
            {
                return TDBManager.ExeSQL(strSql);
            }
            catch (Exception Exp)
            {
                throw Exp;
            }
        }
        /// <summary>
        /// 删除单据
        /// </summary>
        public int Delete()
        {
            string strSql = "";
            // Removes every row carrying this.Code; with Code left null the literal becomes '' and
            // only rows with an empty code are removed.
            strSql = "delete from T_BASE_DIAOBO where Code = '" + SqlText(this.Code) + "'; ";

            try
            {
                return TDBManager.ExeSQL(strSql);
            }
            catch (Exception Exp)
            {
                throw Exp;
            }
        }

        /// <summary>
        /// 删除某个项目的数据
        /// </summary>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            StringBuilder strSql = new StringBuilder();
            // Static, so it can be called without loading a document; only rows of the given
            // project are removed, and a null argument matches rows whose ProjectCode is ''.
            strSql.Append("delete from T_BASE_DIAOBO where ProjectCode = '" + SqlText(ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception Exp)
            {
                throw Exp;
            }
        }

        /// <summary>
        ///删除所有数据
        /// </summary>
        public static int DeleteAllAndRebuildID()
        {
            StringBuilder strSql = new StringBuilder();
            // The rows are deleted first and the SQLITE_SEQUENCE entry second, so the next
            // AUTOINCREMENT id starts again from the beginning instead of continuing from the old
            // maximum.
            strSql.Append("delete from T_BASE_DIAOBO");
            try
            {
                TDBManager.ExeSQL(strSql.ToString());
                // The value returned comes from the sequence delete, not from the row delete above
                // it, so it does not report how many documents were removed.
                return TDBManager.ExeSQL("DELETE FROM SQLITE_SEQUENCE WHERE NAME='T_BASE_DIAOBO' ");
            }
            catch (Exception Exp)
            {
                throw Exp;
            }
        }

        /// <summary>
        /// 如果自增列中没有数据，则初始化自增列
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                // The count is taken from T_BASE_DIAOBO_MA, while the sequence entry cleared below
                // is the one for T_BASE_DIAOBO.
                strSql.Append("Select count(*) from T_BASE_DIAOBO_MA");
                DataTable tmpTable = TDBManager.GetDataTable(strSql.ToString());
                // count(*) always yields one row, so Rows[0][0] exists; the text of that single
                // value is parsed and only a count of zero or less clears the sequence entry,
                // otherwise nothing is run.
                if (int.Parse(tmpTable.Rows[0][0].ToString()) <= 0)
                {
                    TDBManager.ExeSQL("DELETE FROM SQLITE_SEQUENCE WHERE NAME='T_BASE_DIAOBO' ");
                }
            }
            catch (Exception Exp)
            {
                throw Exp;
            }
        }
    }
}

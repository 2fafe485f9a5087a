/*
 * Builds SQL text from one TBaseBFHS record's properties and runs it through TDBManager.ExeSQL,
 * returning whatever integer that call gives back. Instance methods read the current property
 * values, so callers must set Code (or dDate and ProjectCode for the date-based delete) before
 * calling. Each string value passes through SqlText and is then wrapped in single quotes, while
 * the decimal total is written unquoted in invariant format. Static methods act on the whole
 * table: delete one project's rows, empty the table and reseed its identity, or reseed only when
 * the table is already empty.
 */
using System.Text;
using System;
using System.Globalization;

namespace JXC.Models
{
    public class TBaseBFHS
    {
        string _guid;
        string _dDate;
        string _code;
        string _baseNo;
        string _danhao;
        /// <summary>
        /// Total amount, the only non-string column value; it is written into the SQL without
        /// quotes.
        /// </summary>
        decimal _zongJia;
        string _memo;
        string _updateDate;
        string _shenHeMark;
        string _shenHeUser;
        string _shenHeDate;
        string _updateUser;
        string _jingBanRen;
        string _projectCode;
        string _createUser;
        string _createDate;
        string _baseName;
        public string Guid { get { return _guid; } set { _guid = value; } }
        public string dDate { get { return _dDate; } set { _dDate = value; } }
        public string Code { get { return _code; } set { _code = value; } }
        public string BaseNo { get { return _baseNo; } set { _baseNo = value; } }
        public string Danhao { get { return _danhao; } set { _danhao = value; } }
        public decimal ZongJia { get { return _zongJia; } set { _zongJia = value; } }
        public string Memo { get { return _memo; } set { _memo = value; } }
        public string UpdateDate { get { return _updateDate; } set { _updateDate = value; } }
        public string ShenHeMark { get { return _shenHeMark; } set { _shenHeMark = value; } }
        public string ShenHeUser { get { return _shenHeUser; } set { _shenHeUser = value; } }
        public string ShenHeDate { get { return _shenHeDate; } set { _shenHeDate = value; } }
        public string UpdateUser { get { return _updateUser; } set { _updateUser = value; } }
        public string JingBanRen { get { return _jingBanRen; } set { _jingBanRen = value; } }
        public string ProjectCode { get { return _projectCode; } set { _projectCode = value; } }
        public string CreateUser { get { return _createUser; } set { _createUser = value; } }
        public string CreateDate { get { return _createDate; } set { _createDate = value; } }
        public string BaseName { get { return _baseName; } set { _baseName = value; } }

        /// <summary>
        /// Doubles each single quote so that a value like O'Neil becomes O''Neil and stays one SQL
        /// string literal. A null input returns null, and concatenating null in C# adds nothing, so
        /// the caller's quotes produce '' (an empty SQL string), not NULL.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Inserts a new row whose values follow the column list in order, so adding or moving a
        /// column means changing both the list and the matching Append in the same position.
        /// </summary>
        public int Add()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"insert into TBaseBFHS");
            sb.Append(@" (Code,dDate,BaseNo,ZongJia,Memo,CreateUser,CreateDate,UpdateUser,UpdateDate,ProjectCode,Danhao,JingBanRen,ShenHeMark,ShenHeUser,ShenHeDate");
            sb.Append(@")");
            sb.Append(@"values(");
            sb.Append(@"'" + SqlText(Code) + @"',");
            sb.Append(@"'" + SqlText(dDate) + @"',");
            sb.Append(@"'" + SqlText(BaseNo) + @"',");
            // Invariant culture keeps the decimal point, so 12.5 becomes 12.5 rather than 12,5,
            // which would read as an extra value in the comma-separated list.
            sb.Append(ZongJia.ToString(CultureInfo.InvariantCulture) + @",");
            sb.Append(@"'" + SqlText(Memo) + @"',");
            sb.Append(@"'" + SqlText(UpdateUser) + @"',");
            sb.Append(@"'" + SqlText(UpdateDate) + @"',");
            sb.Append(@"'" + SqlText(UpdateUser) + @"',");
            sb.Append(@"'" + SqlText(UpdateDate) + @"',");
            sb.Append(@"'" + SqlText(ProjectCode) + @"',");
            sb.Append(@"'" + SqlText(Danhao) + @"',");
            sb.Append(@"'" + SqlText(JingBanRen) + @"',");
            sb.Append(@"'" + SqlText(ShenHeMark) + @"',");
            sb.Append(@"'" + SqlText(ShenHeUser) + @"',");
            sb.Append(@"'" + SqlText(ShenHeDate) + @"'");
            sb.Append(@")");
            try
            {
                // The catch only rethrows, so database errors reach the caller.
                return com.PelraVo.Common.TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Rewrites the editable fields of the row or rows matching Code. Review fields and the
        /// creation fields are left untouched.
        /// </summary>
        public int Update()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"update TBaseBFHS set ");
            sb.Append(@"dDate='" + SqlText(dDate) + @"',");
            sb.Append(@"ZongJia=" + ZongJia.ToString(CultureInfo.InvariantCulture) + @",");
            sb.Append(@"Memo='" + SqlText(Memo) + @"',");
            sb.Append(@"UpdateUser='" + SqlText(UpdateUser) + @"',");
            sb.Append(@"UpdateDate='" + SqlText(UpdateDate) + @"',");
            sb.Append(@"Danhao='" + SqlText(Danhao) + @"',");
            sb.Append(@"JingBanRen='" + SqlText(JingBanRen) + @"' ");
            // Code is the only key used for matching, so an unset Code becomes Code='' and updates
            // only rows whose Code is empty.
            sb.Append(@"where Code='" + SqlText(Code) + @"'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes only the review fields plus the update stamp, keyed by Code, so it can run
        /// separately from Update without overwriting the edited data.
        /// </summary>
        public int UpdateShenHe()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"update TBaseBFHS set ");
            sb.Append(@"ShenHeDate='" + SqlText(ShenHeDate) + @"',");
            sb.Append(@"ShenHeMark='" + SqlText(ShenHeMark) + @"',");
            sb.Append(@"ShenHeUser='" + SqlText(ShenHeUser) + @"',");
            sb.Append(@"UpdateDate='" + SqlText(UpdateDate) + @"',");
            sb.Append(@"UpdateUser='" + SqlText(UpdateUser) + @"'");
            sb.Append(@" where Code='" + SqlText(Code) + @"' ");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteDataBeforeTheDate()
        {
            string sql = "";
            // Removes every row of the project dated strictly before dDate. The comparison is done
            // on the quoted text, so the date column and dDate must use forms that the database
            // compares as dates.
            sql = @"delete from  TBaseBFHS where 资料日期 < '" + SqlText(dDate) + @"' and 项目编码 = '" + SqlText(ProjectCode) + @"'";
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes all rows that share the current Code.
        /// </summary>
        public int Delete()
        {
            string sql = "";
            sql = @"delete from  TBaseBFHS where Code='" + SqlText(Code) + @"'";
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Static, so the parameter ProjectCode shadows the instance property, and the call needs
        /// no record.
        /// </summary>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"delete from  TBaseBFHS");
            sb.Append(@" where ProjectCode='" + SqlText(ProjectCode) + @"'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Empties the table, then reseeds the identity to 0 so the next insert gets 1. The result
        /// is the reseed statement's return value, not the delete count.
        /// </summary>
        public static int DeleteAllAndRebuildID()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"delete from  TBaseBFHS");
            try
            {
                com.PelraVo.Common.TDBManager.ExeSQL(sb.ToString());
                // Runs only after the delete has succeeded; if the delete throws, no reseed
                // happens.
                return com.PelraVo.Common.TDBManager.ExeSQL(@"DBCC CHECKIDENT (TBaseBFHS, RESEED, 0)");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reseeds the identity to 0 only when the table holds no rows, so existing keys are never
        /// disturbed.
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(@"select count(*) from TBaseBFHS");
                // count(*) returns a one-row, one-column table, so the count is read at [0][0] and
                // parsed from its text form.
                if (int.Parse(com.PelraVo.Common.TDBManager.GetDataTable(sb.ToString()).Rows[0][0].ToString()) <= 0)
                {
                    com.PelraVo.Common.TDBManager.ExeSQL(@"DBCC CHECKIDENT (TBaseBFHS, RESEED, 0)");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}

/*
 * Maps one row of the BaseSunYi table to an object and writes it back with SQL text built by
 * string concatenation and run through TDBManager. Callers fill the properties, then call Add to
 * insert, or call Update, UpdateShenHe or Delete, which find the row by Code, so Code must be set
 * first. Every text value is passed through EscapeSql and wrapped in single quotes, while ZongJia
 * goes in unquoted in invariant format. The static methods act on the whole table or on one
 * project and need no instance. The int results come straight from TDBManager.ExeSQL, and
 * exceptions from the database calls reach the caller.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Text;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// 损益
    /// </summary>
	public class TBaseSunYiM
	{
        #region 属性集
        private string _guid;
        /// <summary>
        /// GUID
        /// </summary>
        public string Guid  
        {
			get{ return _guid;}
			set{ _guid=value;}
		}
        /// <summary>
        /// Kept as a string. Add and Update send it as a quoted literal, and
        /// DeleteDataBeforeTheDate compares the column against it with &lt;=.
        /// </summary>
        private string _ddate;
        /// <summary>
        /// 日期
        /// </summary>
        public string dDate
        {
			get{ return _ddate;}
			set{ _ddate=value;}
		}
        private string _code;
        /// <summary>
        /// 编号
        /// </summary>
        public string Code
        {
			get{ return _code;}
			set{ _code=value;}
		}
        private string _baseno;
        /// <summary>
        /// 基地
        /// </summary>
        public string BaseNo
        {
			get{ return _baseno;}
			set{ _baseno=value;}
		}
        private string _danhao;
        /// <summary>
        /// 单号
        /// </summary>
        public string Danhao
        {
			get{ return _danhao;}
			set{ _danhao=value;}
		}
        /// <summary>
        /// The only numeric value written to the table. Add and Update put it in the SQL without
        /// quotes.
        /// </summary>
        private decimal _zongjia;
        /// <summary>
        /// 总价
        /// </summary>
        public decimal ZongJia
        {
			get{ return _zongjia;}
			set{ _zongjia=value;}
		}
        private string _memo;
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo
        {
			get{ return _memo;}
			set{ _memo=value;}
		}
        private string _updatedate;
        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateDate
        {
			get{ return _updatedate;}
			set{ _updatedate=value;}
		}
        /// <summary>
        /// The review fields ShenHeMark, ShenHeUser and ShenHeDate are written only by Add and
        /// UpdateShenHe, so Update leaves them as they are.
        /// </summary>
        private string _shenhemark;
        /// <summary>
        /// 审核标记
        /// </summary>
        public string ShenHeMark
        {
			get{ return _shenhemark;}
			set{ _shenhemark=value;}
        }
        private string _shenheuser;
        /// <summary>
        /// 审核人员
        /// </summary>
        public string ShenHeUser
        {
            get { return _shenheuser; }
            set { _shenheuser = value; }
        }
        private string _shenhedate;
        /// <summary>
        /// 审核时间
        /// </summary>
        public string ShenHeDate
        {
            get { return _shenhedate; }
            set { _shenhedate = value; }
        }
        private string _updateuser;
        /// <summary>
        /// 修改人
        /// </summary>
        public string UpdateUser
		{
			get{ return _updateuser;}
			set{ _updateuser=value;}
		}
        private string _jingbanren;
        /// <summary>
        /// 经办人
        /// </summary>
        public string JingBanRen
        {
            get { return _jingbanren; }
            set { _jingbanren = value; }
        }
        /// <summary>
        /// Written only by Add and never changed by Update. DeleteDataBeforeTheDate also uses it as
        /// a filter, so it must be set before calling that method.
        /// </summary>
        private string _projectcode;
        /// <summary>
        /// 项目编码
        /// </summary>
        public string ProjectCode
        {
			get{ return _projectcode;}
			set{ _projectcode=value;}
		}
        private string _createuser;
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateUser
		{
			get{ return _createuser;}
			set{ _createuser=value;}
		}
        private string _createdate;
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateDate
		{
			get{ return _createdate;}
			set{ _createdate=value;}
		}
        private string _basename;
        /// <summary>
        /// 基地名
        /// </summary>
        public string BaseName
        {
            get { return _basename; }
            set { _basename = value; }
        }
        #endregion
        /// <summary>
        /// Doubles each single quote so a value stays inside the quoted SQL literal it is placed
        /// in. For example, O'Neil becomes O''Neil, which the database reads back as O'Neil.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // A null value stays null. When it is concatenated between two quotes, C# treats it as
            // an empty string, so the column receives '' rather than SQL NULL.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add()
        {
            // The column list and the value list are matched by position, 15 entries each. Adding,
            // removing or reordering a column in one list needs the same change in the other.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO BaseSunYi(");
            strSql.Append("Code,");
            strSql.Append("dDate,");
            strSql.Append("BaseNo,");
            strSql.Append("ZongJia,");
            strSql.Append("Memo,");
            strSql.Append("UpdateUser,");
            strSql.Append("UpdateDate,");
            strSql.Append("CreateUser,");
            strSql.Append("CreateDate,");
            strSql.Append("ProjectCode,");
            strSql.Append("Danhao,");
            strSql.Append("JingBanRen,");
            strSql.Append("ShenHeMark,");
            strSql.Append("ShenHeUser,");
            strSql.Append("ShenHeDate");
            strSql.Append(") values (");
            strSql.Append("'" + EscapeSql(this.Code) + "',");
            strSql.Append("'" + EscapeSql(this.dDate) + "',");
            strSql.Append("'" + EscapeSql(this.BaseNo) + "',");
            // Invariant culture keeps the decimal point as '.'. For example, 12.5 is written as
            // 12.5, not 12,5 as some cultures would format it. A comma would be read as a
            // separator and shift every later value.
            strSql.Append("" + this.ZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("'" + EscapeSql(this.Memo) + "',");
            strSql.Append("'" + EscapeSql(this.UpdateUser) + "',");
            strSql.Append("'" + EscapeSql(this.UpdateDate) + "',");
            strSql.Append("'" + EscapeSql(this.UpdateUser) + "',");
            strSql.Append("'" + EscapeSql(this.UpdateDate) + "',");
            strSql.Append("'" + EscapeSql(this.ProjectCode) + "',");
            strSql.Append("'" + EscapeSql(this.Danhao) + "',");
            strSql.Append("'" + EscapeSql(this.JingBanRen) + "',");
            strSql.Append("'" + EscapeSql(this.ShenHeMark) + "',");
            strSql.Append("'" + EscapeSql(this.ShenHeUser) + "',");
            strSql.Append("'" + EscapeSql(this.ShenHeDate) + "'");
            strSql.Append(")");
            try
            {
                // Passes through the int that ExeSQL returns for the INSERT.
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update()
        {
            // Rewrites the editable fields of the row whose Code matches. BaseNo, ProjectCode, the
            // Create fields and the review fields are not in the SET list and keep their stored
            // values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE BaseSunYi SET ");
            strSql.Append("dDate='" + EscapeSql(this.dDate) + "',");
            strSql.Append("ZongJia=" + this.ZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("Memo='" + EscapeSql(this.Memo) + "',");
            strSql.Append("UpdateUser='" + EscapeSql(this.UpdateUser) + "',");
            strSql.Append("UpdateDate='" + EscapeSql(this.UpdateDate) + "',");
            strSql.Append("Danhao='" + EscapeSql(this.Danhao) + "',");
            strSql.Append("JingBanRen='" + EscapeSql(this.JingBanRen) + "'");
            // Every row with this Code is changed. If no row matches, nothing is updated.
            strSql.Append(" WHERE Code='" + EscapeSql(this.Code) + "'");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 更新审核
        /// </summary>
        public int UpdateShenHe()
        {
            // Changes only the review fields plus UpdateDate and UpdateUser, so a review can be
            // recorded without touching the amounts or the memo.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE BaseSunYi SET ");
            strSql.Append("ShenHeDate='" + EscapeSql(this.ShenHeDate) + "',");
            strSql.Append("ShenHeMark='" + EscapeSql(this.ShenHeMark) + "',");
            strSql.Append("ShenHeUser='" + EscapeSql(this.ShenHeUser) + "',");
            strSql.Append("UpdateDate='" + EscapeSql(this.UpdateDate) + "',");
            strSql.Append("UpdateUser='" + EscapeSql(this.UpdateUser) + "'");
            strSql.Append(" WHERE Code='" + EscapeSql(this.Code) + "'");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 删除指定日期及之前的数据
        /// </summary>
        public int DeleteDataBeforeTheDate()
        {
            string deleteSql = "";
            // Both conditions must hold. Rows of other projects are kept even when they fall on or
            // before the date. The date is sent as text, so the match follows how the database
            // compares the dDate column with that literal.
            deleteSql = "DELETE FROM BaseSunYi WHERE	dDate<='" + EscapeSql(this.dDate) + "' and ProjectCode='" + EscapeSql(this.ProjectCode) + "'";
            try
            {
                return TDBManager.ExeSQL(deleteSql);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete()
        {
            string deleteSql = "";
            // Removes every row with this Code. The other properties are ignored.
            deleteSql = "DELETE FROM BaseSunYi WHERE	Code='" + EscapeSql(this.Code) + "'";
            try
            {
                return TDBManager.ExeSQL(deleteSql);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 根据项目代码删除
        /// </summary>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            StringBuilder strSql = new StringBuilder();
            // Removes all rows of the given project regardless of date.
            strSql.Append("Delete From BaseSunYi where ProjectCode='" + EscapeSql(ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 清空数据表，并重建ID
        /// </summary>
        public static int DeleteAllAndRebuildID()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Delete From BaseSunYi");
            try
            {
                // The DELETE result is discarded. The method returns what the following TRUNCATE
                // returns, which runs on a table the DELETE has already emptied.
                TDBManager.ExeSQL(strSql.ToString());
                return TDBManager.ExeSQL("TRUNCATE TABLE BaseSunYi ");
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 重建ID
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select count(*) from BaseSunYi");
                // COUNT(*) returns a single row with a single column, so Rows[0][0] holds the row
                // count.
                DataTable dataT = TDBManager.GetDataTable(strSql.ToString());
                // TRUNCATE runs only when the table is empty. With one or more rows the method
                // does nothing, so existing data is never removed here.
                if (int.Parse(dataT.Rows[0][0].ToString()) <= 0)
                {
                    TDBManager.ExeSQL("TRUNCATE TABLE BaseSunYi ");
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}

/*
 * Reads and writes rows of the TBASE_GOODNUM table, where each row holds a decimal amount keyed by
 * BaseNo, GoodCode and ProjectCode. Every method builds its SQL text by string concatenation,
 * passing string values through SqlText, then hands it to TDBManager.ExeSQL for writes or
 * TDBManager.GetDataTable for reads. Instance methods act on the properties already set on the
 * object. The static helpers either query directly or fill a new instance and call Update or Add.
 * Some methods also run stored procedures by name, and exceptions from the database calls are
 * passed on to the caller.
 */
using com.PelraVo.Common;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace JXC.Models
{
    /// <summary>
    /// Each instance carries the key and amount fields of one row, and the instance methods build
    /// their WHERE clauses from whichever of these properties the caller has set.
    /// </summary>
    public class TBaseGoodNum
    {

        /// <summary>
        /// guid
        /// </summary>
        public string Guid { get; set; }

        /// <summary>
        /// 底数表号
        /// </summary>
        public string BaseNo { get; set; }

        /// <summary>
        /// 物料编码
        /// </summary>
        public string GoodCode { get; set; }

        /// <summary>
        /// 底数
        /// </summary>
        public decimal GoodNum { get; set; }

        /// <summary>
        /// 项目编码
        /// </summary>
        public string ProjectCode { get; set; }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. A'B
            // becomes A''B; null stays null, and when callers concatenate it into a statement it
            // becomes an empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 增加一个记录
        /// </summary>
        /// <returns></returns>
        public int Add()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into TBASE_GOODNUM(");
            // Only four columns are listed, so Guid is never written by this insert.
            strSql.Append("BaseNo,GoodCode,GoodNum,ProjectCode");
            strSql.Append(")");
            strSql.Append(" values (");
            // Each string value is escaped and wrapped in quotes, while GoodNum is written
            // unquoted as a numeric literal.
            strSql.Append("'" + SqlText(this.BaseNo) + "',");
            strSql.Append("'" + SqlText(this.GoodCode) + "',");
            // The invariant culture keeps the decimal point as a period whatever the machine
            // culture, so 1234.5 is written as 1234.5 and not 1234,5, which SQL would read as two
            // separate values.
            strSql.Append(this.GoodNum.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("'" + SqlText(this.ProjectCode) + "'");
            strSql.Append(")");
            try
            {
                // Returns the count that TDBManager.ExeSQL reports for the statement.
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据物料编码删除数据
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from TBASE_GOODNUM ");
            // Removes every row with this GoodCode across all BaseNo and ProjectCode values, not a
            // single record.
            strSql.Append(" where  GoodCode='" + SqlText(this.GoodCode) + "'");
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
        /// 根据底数表号删除数据
        /// </summary>
        /// <returns></returns>
        public int DeleteOneBaseNo()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from TBASE_GOODNUM ");
            // Removes every row of this BaseNo, whatever its GoodCode or ProjectCode.
            strSql.Append(" where BaseNo='" + SqlText(this.BaseNo) + "'");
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
        /// 删除该项目的底数
        /// </summary>
        /// <returns></returns>
        public int DeleteAll()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from TBASE_GOODNUM ");
            // Issues the same statement as DeleteOneProjectData, but takes the project code from
            // this instance rather than from a parameter.
            strSql.Append(" where ProjectCode='" + SqlText(this.ProjectCode) + "'");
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
        /// 更新一个记录
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TBASE_GOODNUM set ");
            // The stored value is incremented rather than replaced. A non-negative delta needs an
            // explicit plus, e.g. 3.5 gives GoodNum=GoodNum+3.5, while a negative delta already
            // carries its minus sign from ToString, so -2 gives GoodNum=GoodNum-2.
            if (this.GoodNum >= 0)
            {
                strSql.Append(" GoodNum=GoodNum+" + this.GoodNum.ToString(CultureInfo.InvariantCulture));
            }
            else
            {
                strSql.Append(" GoodNum=GoodNum" + this.GoodNum.ToString(CultureInfo.InvariantCulture));
            }
            // Rows are matched on BaseNo and GoodCode only, and ProjectCode is not part of the
            // filter, so matching rows of every project change; when nothing matches, no row is
            // inserted.
            strSql.Append(" WHERE BaseNo='" + SqlText(this.BaseNo) + "' ");
            strSql.Append(" and GoodCode='" + SqlText(this.GoodCode) + "'");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static decimal GetGoodNum(string BaseNo,string GoodCode, out bool isHasData,string ProjectCode)
        {
            // Filters on all three keys, unlike the two-argument overload below.
            string strSql = "select GoodNum from TBASE_GOODNUM where BaseNo='" + SqlText(BaseNo) + "' and GoodCode='" + SqlText(GoodCode) + "' and ProjectCode='" + SqlText(ProjectCode) + "'";
            try
            {
                decimal goodNum = 0;
                DataTable dt = TDBManager.GetDataTable(strSql);
                // With no row, isHasData is false and 0 is returned, which lets callers tell a
                // missing row apart from a stored zero. With several rows, only the first column
                // of the first row is read.
                if (dt.Rows.Count > 0)
                {
                    isHasData = true;
                    goodNum = decimal.Parse(dt.Rows[0][0].ToString());
                }
                else
                {
                    isHasData = false;
                }
                return goodNum;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 取底数
        /// </summary>
        /// <param name="BaseNo">底数表号</param>
        /// <param name="GoodCode">物料编码</param>
        /// <returns>底数</returns>
        public static decimal GetGoodNum(string BaseNo, string GoodCode)
        {
            // ProjectCode is ignored, so a BaseNo and GoodCode pair present in several projects
            // returns whichever row comes first. A missing row yields 0, with no way to tell it
            // from a stored zero.
            string strSql = "select GoodNum from TBASE_GOODNUM where BaseNo='" + SqlText(BaseNo) + "' and GoodCode='" + SqlText(GoodCode) + "'";
            try
            {
                decimal goodNum = 0;
                DataTable dt = TDBManager.GetDataTable(strSql);
                if (dt.Rows.Count > 0)
                {
                    goodNum = decimal.Parse(dt.Rows[0][0].ToString());
                }

                return goodNum;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="BaseNo">底数表号</param>
        /// <param name="GoodCode">物料编码</param>
        /// <param name="GoodNum">底数</param>
        /// <param name="ProjectCode">项目编码</param>
        /// <returns></returns>
        public static int SetGoodNum(string BaseNo, string GoodCode, decimal GoodNum,  string ProjectCode)
        {        
            // Builds a temporary instance and delegates to Update, so GoodNum is applied as an
            // increment to existing rows, and ProjectCode is set but does not take part in the
            // filter.
            TBaseGoodNum baseGoodNum = new TBaseGoodNum();
            baseGoodNum.BaseNo = BaseNo;
            baseGoodNum.GoodCode = GoodCode;
            baseGoodNum.GoodNum = GoodNum;
            baseGoodNum.ProjectCode = ProjectCode;
            
            try
            {
                return baseGoodNum.Update();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 新增数据
        /// </summary>
        /// <param name="BaseNo">底数表号</param>
        /// <param name="GoodCode">物料编码</param>
        /// <param name="GoodNum">底数</param>
        /// <param name="ProjectCode">项目编码</param>
        /// <returns></returns>
        public static int SetGoodNumNew(string BaseNo, string GoodCode, decimal GoodNum, string ProjectCode)
        {
            // Delegates to Add, which inserts a new row with all four values; nothing here checks
            // whether a row with the same keys already exists.
            TBaseGoodNum baseGoodNum = new TBaseGoodNum();
            baseGoodNum.BaseNo = BaseNo;
            baseGoodNum.GoodCode = GoodCode;
            baseGoodNum.GoodNum = GoodNum;
            baseGoodNum.ProjectCode = ProjectCode;
            
            try
            {
                return baseGoodNum.Add();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 数据下载
        /// </summary>
        /// <param name="ProjectCode">项目编码</param>
        /// <returns>底数数据</returns>
        public static DataTable GetAllBaseGoodNumData(string ProjectCode)
        {
            try
            {
                // Returns every column of the project's rows as a DataTable.
                return TDBManager.GetDataTable("select * from TBASE_GOODNUM where ProjectCode='" + SqlText(ProjectCode) + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 重置并初始化底数
        /// </summary>
        /// <returns></returns>
        public static int ResetAndInitBaseGoodNum()
        {
            StringBuilder strSql = new StringBuilder();
            // Runs the stored procedure with no arguments and returns the count reported by
            // ExeSQL; what the procedure resets is defined in the database, not here.
            strSql.Append(" exec FProc_ResetAndInitBaseGoodNum ");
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
        /// 初始化一个项目的底数
        /// </summary>
        /// <param name="ProjectCode">项目编码</param>
        /// <returns>数据</returns>
        public static int InitOneProjectData(string ProjectCode)
        {
            StringBuilder strSql = new StringBuilder();
            // The project code is escaped and quoted as the procedure's single argument.
            strSql.Append(" exec FProc_InitBaseGoodNum '" + SqlText(ProjectCode) + "'");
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
        /// 删除一个项目的底数
        /// </summary>
        /// <param name="ProjectCode">项目编码</param>
        /// <returns>数据</returns>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from TBASE_GOODNUM ");
            strSql.Append(" where ProjectCode='" + SqlText(ProjectCode) + "'");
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
        /// 删除底数表，并重建自增ID
        /// </summary>
        /// <returns></returns>
        public static int DeleteAllAndRebuildID()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from TBASE_GOODNUM ");
            
            try
            {
                // The delete's count is discarded. The stored procedure runs only if the delete
                // did not throw, and its count becomes the return value.
                TDBManager.ExeSQL(strSql.ToString());

                return TDBManager.ExeSQL("exec FProc_ResetAndInitBaseGoodNum");
            }
            catch (Exception ex)
            {
                throw ex;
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
                strSql.Append("select COUNT(*) from TBASE_GOODNUM");
                DataTable dt = TDBManager.GetDataTable(strSql.ToString());
                // COUNT(*) always yields exactly one row, so Rows[0][0] is present. The procedure
                // runs only when the table is empty, e.g. a count of 0 triggers it while a count
                // of 12 leaves the table untouched.
                if (int.Parse(dt.Rows[0][0].ToString()) <= 0)
                {
                    TDBManager.ExeSQL("exec FProc_ResetAndInitBaseGoodNum");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

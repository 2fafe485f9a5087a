/*
 * Reads and maintains the starting quantities of finished goods per account book in table
 * TBaseGoodNumInit, sending SQL built by string concatenation through TDBManager. The instance
 * part only holds properties, and all database work is in static methods. Text values pass through
 * SqlText, which doubles single quotes before they are placed inside quoted SQL literals.
 * GetGoodInitNum falls back to the goods master record when no starting row exists.
 * CanDataTranslate tells whether a new import date is later than every stored cut-off date for a
 * project, and the delete and reseed methods clear rows and restart identity numbering.
 */
using System;
using System.Text;
using System.Data;
using System.Collections;
using System.Globalization;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// 账册起始数
    /// </summary>
    public class TBaseGoodNumInit
    {
        public TBaseGoodNumInit()
        {
        }
        /// <summary>
        ///  Guid
        /// </summary>
        private string _Guid;
        public string Guid { get { return _Guid; } set { _Guid = value; } }
        /// <summary>
        ///  帐册编号
        /// </summary>
        private string _BaseNo;
        public string BaseNo { get { return _BaseNo; } set { _BaseNo = value; } }
        /// <summary>
        ///  成品料号
        /// </summary>
        private string _GoodCode;
        public string GoodCode { get { return _GoodCode; } set { _GoodCode = value; } }
        /// <summary>
        ///  成品数量
        /// </summary>
        private decimal _GoodNum;
        public decimal GoodNum { get { return _GoodNum; } set { _GoodNum = value; } }
        /// <summary>
        ///  结转日期
        /// </summary>
        private string _EndDate;
        public string EndDate { get { return _EndDate; } set { _EndDate = value; } }
        /// <summary>
        ///  项目Code
        /// </summary>
        private string _ProjectCode;
        public string ProjectCode { get { return _ProjectCode; } set { _ProjectCode = value; } }

        #region Other function

        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Returns null for null input; when a null is concatenated into the SQL below it
            // becomes an empty string, so the WHERE clause then compares against ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 获取指定成品的帐册起始数
        /// </summary>
        /// <param name="GoodCode">成品号</param>
        /// <param name="BaseNo">账册编号</param>
        /// <returns></returns>
        public static string GetGoodInitNum(string GoodCode, string BaseNo)
        {
            string strResult;
            // There is no ORDER BY, so when several rows match, the first row the database returns
            // is used.
            string strSql = "select GoodNum from  [TBaseGoodNumInit] where BaseNo='" + SqlText(BaseNo) + "' and GoodCode='" + SqlText(GoodCode) + "'";
            DataTable dt;
            try
            {
                dt = TDBManager.GetDataTable(strSql);
                if (dt.Rows.Count > 0)
                {
                    // Column 0 is GoodNum; ToString gives its text in the current culture.
                    strResult = dt.Rows[0][0].ToString();
                }
                else
                {
                    // With no starting row, fall back to the goods master record for this code.
                    TGood good = TGoodsManage.GetGoodData(GoodCode);
                    if (good == null)
                    {
                        throw new Exception("成品不存在.");
                    }
                    else
                    {
                        // Only the account book that the goods record belongs to takes
                        // gShangqijieyu as its start, and any other BaseNo starts at "0". For
                        // example, a good whose gBaseNo is B1, queried with BaseNo B2, yields "0".
                        if (BaseNo == good.gBaseNo)//为账册的起始余额
                        {
                            strResult = good.gShangqijieyu.ToString();
                        }
                        else
                        {
                            strResult = "0";
                        }

                    }
                }
            }
            catch (Exception e)
            {
                // Passes any failure to the caller, including the exception for a missing good.
                throw e;
            }
            return strResult;

        }

        /// <summary>
        /// 删除指定项目起始数据
        /// </summary>
        /// <param name="ProjectCode">项目Code</param>
        /// <param name="EndDate">截止日期</param>
        /// <returns></returns>
        public static int DeleteProjectData(string ProjectCode,string EndDate)
        {
            StringBuilder strSql = new StringBuilder();
            // Removes only rows that match both the project and the exact EndDate text, unlike
            // DeleteOneProjectData, which ignores the date.
            strSql.Append("delete from TBaseGoodNumInit where ProjectCode='" + SqlText(ProjectCode) + "' and EndDate='"+SqlText(EndDate)+"'");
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
        /// 判断是否可以进行数据迁移
        /// </summary>
        /// <param name="DataTranslateDate">迁移日期</param>
        /// <param name="EndDate">已有的截止日期</param>
        /// <param name="ProjectCode">项目Code</param>
        /// <returns></returns>
        public static bool CanDataTranslate(string DataTranslateDate, out string EndDate, string ProjectCode)
        {
            // Any stored EndDate for this project at or after the requested date blocks the
            // import.
            string strSql = " select EndDate from TBaseGoodNumInit where EndDate>='" + SqlText(DataTranslateDate) + "' and ProjectCode='" + SqlText(ProjectCode) + "' ";
            try
            {
                DataTable dt = TDBManager.GetDataTable(strSql);
                if (dt.Rows.Count > 0)
                {
                    // Hands back the first conflicting EndDate through the out parameter. With no
                    // match, it is set to an empty string and the import is allowed.
                    EndDate = dt.Rows[0][0].ToString();
                    return false;
                }
                else
                {
                    EndDate = "";
                    return true;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 导入成品起始数据
        /// </summary>
        /// <param name="dt">成品数据</param>
        /// <param name="EndDate">截止日期</param>
        /// <param name="ProjectCode">项目编号</param>
        /// <returns></returns>
        public static bool InsertTBaseGoodNumInit(DataTable dt, string EndDate, string ProjectCode)
        {
            try
            {
                // An empty table returns true without touching the database.
                if (dt.Rows.Count > 0)
                {
                    ArrayList strSqls = new ArrayList();

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Source columns are positional: 0 is BaseNo, 1 is GoodCode and 2 is
                        // GoodNum. EndDate and ProjectCode come from the parameters and apply to
                        // every row.
                        string GoodCode = dt.Rows[i][1].ToString();
                        StringBuilder strSql = new StringBuilder();
                        strSql.Append("insert into [TBaseGoodNumInit](");
                        strSql.Append("[BaseNo],");
                        strSql.Append("[GoodCode],");
                        strSql.Append("[GoodNum],");
                        strSql.Append("[ProjectCode],");
                        strSql.Append("[EndDate]");
                        strSql.Append(") values (");
                        strSql.Append("'" + SqlText(dt.Rows[i][0].ToString()) + "',");
                        strSql.Append("'" + SqlText(GoodCode) + "',");
                        // decimal.Parse uses the current culture and throws on empty or
                        // non-numeric text. Because all statements are built before any is sent,
                        // such a row aborts the whole import before anything is written.
                        decimal GoodNum = decimal.Parse(dt.Rows[i][2].ToString());
                        // Written with the invariant culture so the SQL literal always uses a dot.
                        // For example, 1234,5 parsed under a comma-decimal culture is written as
                        // 1234.5.
                        strSql.Append(GoodNum.ToString(CultureInfo.InvariantCulture) + ",");
                        strSql.Append("'" + SqlText(ProjectCode) + "',");
                        strSql.Append("'" + SqlText(EndDate) + "'");
                        strSql.Append(")");
                        strSqls.Add(strSql.ToString());
                    }
                    if (strSqls.Count > 0)
                    {
                        string[] sqls = new string[strSqls.Count];
                        for (int j = 0; j < strSqls.Count; j++)
                        {
                            sqls[j] = strSqls[j].ToString();
                        }
                        // All statements go to ExeSQLs in one call, and its boolean result is
                        // returned.
                        return TDBManager.ExeSQLs(sqls);
                    }
                    return true;
                }
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 重建ID号
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                // isnull turns the Max of an empty table into 0, so the check below never sees
                // DBNull.
                strSql.Append("select isnull(Max(Id),0) from [TBaseGoodNumInit] ");
                DataTable DT;
                DT = TDBManager.GetDataTable(strSql.ToString());

                // Reseeds only when no row has a positive Id, which covers the empty table; when
                // such rows exist, the identity is left alone.
                if (int.Parse(DT.Rows[0][0].ToString()) <= 0)
                {
                    // Resets the identity seed of TBaseGoodNumInit to 0 so numbering restarts from
                    // the seed instead of continuing after deleted Ids.
                    TDBManager.ExeSQL("DBCC CHECKIDENT (TBaseGoodNumInit,reseed,0)"); ;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除所有数据并重建ID号
        /// </summary>
        public static int DeleteAllAndRebuildID()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Delete [TBaseGoodNumInit] ");
            try
            {
                TDBManager.ExeSQL(strSql.ToString());
                // Every row is deleted first, then the identity is reseeded. The value returned is
                // ExeSQL's result for the DBCC statement, not for the delete.
                return TDBManager.ExeSQL("DBCC CHECKIDENT (TBaseGoodNumInit,reseed,0)"); ;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除指定项目数据
        /// </summary>
        /// <param name="ProjectCode">项目Code</param>
        /// <returns></returns>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            StringBuilder strSql = new StringBuilder();
            // Removes every starting row of the project regardless of EndDate.
            strSql.Append("delete from TBaseGoodNumInit where ProjectCode='" + SqlText(ProjectCode) +"'");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch(Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}

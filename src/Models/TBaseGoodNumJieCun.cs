/*
 * Keeps per-project monthly closing balances of finished goods in table TBaseGoodNumJieCun and
 * answers whether a month is closed. InsertTBaseGoodNumJieCun writes one row per goods line with
 * IsOk '否'. Once ExeSQLs succeeds, UpdateJieCunIsOkMark sets every row of that month and project
 * to '是'. HasJieCuning and HasTheMonthCanInput look for any row of the month, DanJuDataCanEdit
 * counts only rows whose IsOk is not '否', and HadJieCun checks the month before the database
 * server date. Projects whose isNeedJieCun is not '要' skip the checks in DanJuDataCanEdit and
 * HadJieCun.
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
    /// 账册结存
    /// </summary>
    public class TBaseGoodNumJieCun
    {
        public TBaseGoodNumJieCun()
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
        ///  项目Code
        /// </summary>
        private string _ProjectCode;
        public string ProjectCode { get { return _ProjectCode; } set { _ProjectCode = value; } }
        /// <summary>
        ///  结存月份
        /// </summary>
        private string _JieCunMonth;
        /// <summary>
        /// Compared as exact text; HadJieCun looks it up in yyyyMM form.
        /// </summary>
        public string JieCunMonth { get { return _JieCunMonth; } set { _JieCunMonth = value; } }
        /// <summary>
        ///  是否操作完成
        /// </summary>
        private string _IsOk;
        /// <summary>
        /// Rows are inserted as '否' and set to '是' after a successful import. DanJuDataCanEdit
        /// treats any non-null value other than '否' as closed.
        /// </summary>
        public string IsOk { get { return _IsOk; } set { _IsOk = value; } }
        /// <summary>
        /// 结存时间
        /// </summary>
        private string _UpdateDate;
        /// <summary>
        /// Filled from com.PelraVo.TDate.getNowDateTime at insert time.
        /// </summary>
        public string UpdateDate { get { return _UpdateDate; } set { _UpdateDate = value; } }
        //---------------------------------------Begin Function------------------------------------

        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles single quotes for quoted SQL literals. A null stays null, and in the
            // concatenations below it becomes an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 删除项目结存数据
        /// </summary>
        /// <returns></returns>
        public int DeleteProjectCodeData()
        {
            try
            {
                // Uses this instance's ProjectCode, with the same effect as DeleteOneProjectData
                // for that code. A null ProjectCode matches rows whose code is ''.
                return TDBManager.ExeSQL("delete from TBaseGoodNumJieCun where ProjectCode='" + SqlText(this.ProjectCode) + "'");
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 删除指定项目数据
        /// </summary>
        /// <param name="ProjectCode">项目编号</param>
        /// <returns></returns>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            try
            {
                return TDBManager.ExeSQL("delete from TBaseGoodNumJieCun where ProjectCode='" + SqlText(ProjectCode) + "'");
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 删除所有结存数据
        /// </summary>
        /// <returns></returns>
        public static int DeleteAllAndRebuildID()
        {
            try
            {
                TDBManager.ExeSQL("Delete [TBaseGoodNumJieCun]");
                // Returns ExeSQL's result for the reseed, not for the delete.
                return TDBManager.ExeSQL("DBCC CHECKIDENT (TBaseGoodNumJieCun,reseed,0)"); 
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
                // Unlike TBaseGoodNumInit.RebuildID, there is no isnull here, so an empty table
                // yields one row holding DBNull, which is tested before int.Parse.
                strSql.Append("select Max(Id) from [TBaseGoodNumJieCun] ");
                DataTable DT;
                DT = TDBManager.GetDataTable(strSql.ToString());

                // Reseeds only when the table is empty or the highest Id is zero or below.
                if (DT.Rows[0].IsNull(0) || int.Parse(DT.Rows[0][0].ToString()) <= 0)
                {
                    TDBManager.ExeSQL("DBCC CHECKIDENT (TBaseGoodNumJieCun,reseed,0)"); ;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 获取指定账册成品的结存数据
        /// </summary>
        /// <returns></returns>
        public static DataTable GetJieCunData(string BaseNo, string GoodCode)
        {

            try
            {
                // Returns all columns for every project and month of this account book and goods
                // code, sorted by Id. A pair with no rows gives an empty table.
                return TDBManager.GetDataTable("select * from TBaseGoodNumJieCun where BaseNo='" + SqlText(BaseNo) + "' and GoodCode='"+SqlText(GoodCode)+"' order by Id");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改结存的标记为已经操作完成
        /// </summary>
        /// <param name="JieCunMonth">结存月份</param>
        /// <param name="ProjectCode">项目Code</param>
        /// <returns></returns>
        public static int UpdateJieCunIsOkMark(string JieCunMonth, string ProjectCode)
        {
            try
            {
                // Marks every row of the month and project, including rows from earlier imports of
                // the same month, so DanJuDataCanEdit then treats the month as closed.
                return TDBManager.ExeSQL(" update TBaseGoodNumJieCun set IsOk='是' where JieCunMonth='" + SqlText(JieCunMonth) + "' and ProjectCode='" + SqlText(ProjectCode) + "' ");
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 导入成品结存数据
        /// </summary>
        /// <param name="dt">成品数据</param>
        /// <param name="JieCunMonth">结存月份</param>
        /// <param name="ProjectCode">项目编号</param>
        public static void InsertTBaseGoodNumJieCun(DataTable dt, string JieCunMonth,string ProjectCode)
        {
            try
            {
                // An empty table does nothing, and unlike the import in TBaseGoodNumInit, no
                // result is returned to the caller.
                if (dt.Rows.Count > 0)
                {
                    ArrayList strSqls = new ArrayList();

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        decimal GoodNum;
                        GoodNum = 0;
                        // Column 2 holds the quantity, parsed with the current culture. A bad
                        // value throws before any statement is sent, so nothing is written.
                        GoodNum = decimal.Parse(dt.Rows[i][2].ToString());
                        // Columns 0 and 1 are BaseNo and GoodCode, as in the starting-quantity
                        // import.
                        string GoodCode = dt.Rows[i][1].ToString();
                        StringBuilder strSql = new StringBuilder();
                        strSql.Append("insert into [TBaseGoodNumJieCun](");
                        strSql.Append("[BaseNo],");
                        strSql.Append("[GoodCode],");
                        strSql.Append("[GoodNum],");
                        strSql.Append("[ProjectCode],");
                        strSql.Append("[JieCunMonth],");
                        strSql.Append("[IsOk],");
                        strSql.Append("[UpdateDate]");
                        strSql.Append(") values (");
                        strSql.Append("'" + SqlText(dt.Rows[i][0].ToString()) + "',");
                        strSql.Append("'" + SqlText(GoodCode) + "',");
                        // The invariant culture keeps a dot as the decimal separator in the SQL
                        // literal.
                        strSql.Append( GoodNum.ToString(CultureInfo.InvariantCulture) + ",");
                        strSql.Append("'" + SqlText(ProjectCode) + "',");
                        strSql.Append("'" + SqlText(JieCunMonth) + "',");
                        // New rows start as '否'; DanJuDataCanEdit ignores such rows, so the month
                        // only counts as closed after the mark below.
                        strSql.Append("'否',");
                        strSql.Append("'"+ com.PelraVo.TDate.getNowDateTime()+"'");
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
                        // Only a true result from ExeSQLs leads to the IsOk mark. On false, the
                        // mark is skipped and the method still returns normally.
                        if (TDBManager.ExeSQLs(sqls))
                        {
                            UpdateJieCunIsOkMark(JieCunMonth, ProjectCode);
                        }
                    }
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }


        #region Other function
        /// <summary>
        /// 判断指定结存月份是否已经结存
        /// </summary>
        /// <param name="Project">项目对象</param>
        /// <param name="JieCunMonth">月份</param>
        /// <returns></returns>
        public static bool HasJieCuning(TProject Project,string JieCunMonth)
        {
            try
            {
                // True when any row exists for the month and project, whether or not its IsOk mark
                // was set.
                if (TDBManager.GetDataTable("select Id from TBaseGoodNumJieCun where JieCunMonth='"+SqlText(JieCunMonth)+"' and ProjectCode='"+SqlText(Project.ProjectCode) +"'").Rows.Count>0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 指定日期是否可录入
        /// </summary>
        /// <param name="Project">项目对象</param>
        /// <param name="DanJuDateYearMonth">当前月份</param>
        /// <returns>true：可录入</returns>
        public static bool DanJuDataCanEdit(TProject Project,string DanJuDateYearMonth)
        {
            try
            {
                // A project whose isNeedJieCun is not '要' may always be edited.
                if (Project.isNeedJieCun != "要")
                {
                    return true;
                }
                
                // Blocks entry only when a row for the month has IsOk other than '否'. Rows still
                // at '否', and rows with NULL IsOk, do not count, since NULL <> '否' is not true in
                // SQL.
                if (TDBManager.GetDataTable("select Id from TBaseGoodNumJieCun where JieCunMonth='"+SqlText(DanJuDateYearMonth)+"' and ProjectCode='"+SqlText(Project.ProjectCode) +"' and IsOk<> '否' ").Rows.Count>0)
                {
                    
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// 判断是否做过结存
        /// </summary>
        /// <param name="Project">项目对象</param>
        /// <returns></returns>
        public static bool HadJieCun(TProject Project)
        {
            try
            {
                if (Project.isNeedJieCun!="要")
                {
                    return true;
                }
                DateTime dtNow;
                // Uses the database server's date, not the local clock, parsed by DateTime.Parse
                // in the current culture.
                dtNow = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());
                dtNow = dtNow.AddMonths(-1);
                // Formatting as yyyyMMdd and keeping six characters gives the previous month as
                // yyyyMM; for example, a server date in March gives February of the same year.
                string strMonth = dtNow.ToString("yyyyMMdd").Substring(0, 6);
                DateTime StartDt = DateTime.Parse(Project.ProjectStartDate);
                string strStartMonth = StartDt.AddMonths(-1).ToString("yyyyMMdd").Substring(0, 6);
                // Both strings name the month before their source date, so they match exactly when
                // the server date falls in the project's start month. In that case there is no
                // earlier month to close, and the check passes.
                if (strMonth == strStartMonth)
                {
                    return true;
                }
                
                // strMonth comes from a DateTime format rather than user text, so it is not passed
                // through SqlText. Any row for the previous month counts, regardless of IsOk.
                if (TDBManager.GetDataTable("select Id from TBaseGoodNumJieCun where JieCunMonth='" + strMonth + "' and ProjectCode='" + SqlText(Project.ProjectCode)  +"'").Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 判断指定月份是否可以结存
        /// </summary>
        /// <param name="JieCunMonth">结存月份</param>
        /// <param name="Project">项目对象</param>
        /// <returns></returns>
        public static bool HasTheMonthCanInput(string JieCunMonth, TProject Project)
        {
            {
                try
                {
                    // The inverse of HasJieCuning: a month that already has any row for the
                    // project returns false.
                    if (TDBManager.GetDataTable("select Id from TBaseGoodNumJieCun where JieCunMonth='"+SqlText(JieCunMonth)+"'  and ProjectCode='"+SqlText(Project.ProjectCode) +"'").Rows.Count > 0)
                    {
                        return false;
                    }
                    return true;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }
        #endregion
    }
}

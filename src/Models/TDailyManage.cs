/*
 * Reads records from the yDaily table through TDBManager.GetDataTable, building each query as a
 * string in which every value is first passed through SqlEscape. Lookups by code return a TDaily
 * entity, an existence flag or an account number, and the listing methods return DataTables for
 * grids. GetPageData and GetPageDataRecordCount switch on TSearchDataType to matching page and
 * count methods (by name, by date range, or by project only), so a pager gets its total and its
 * rows from the same filter. Paging numbers rows with ROW_NUMBER over yDate descending and keeps
 * those after the previous pages. CreateCode builds a new record code from strBianMaqian and a
 * serial made from the database server's time.
 */
using System;
using System.Data;
using com.PelraVo.Common;

namespace JXC.Models
{
    public class TDailyManage
    {
        /// <summary>
        /// Prefix that CreateCode puts before the serial; it starts empty, so unless a caller sets
        /// it first the code is the bare serial.
        /// </summary>
        public string strBianMaqian = "";

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlEscape(string Value)
        {
            // Doubling each single quote keeps the value inside its quoted SQL literal, e.g.
            // O'Neil becomes O''Neil. Null is returned as null, and string concatenation turns
            // that into an empty literal '', so a null code matches only rows whose column is an
            // empty string.
            return Value == null ? null : Value.Replace("'", "''");
        }

        /// <summary>
        /// 日常收支编码生成方法
        /// </summary>
        /// <returns>日常收支编码</returns>
        public string CreateCode()
        {
            try
            {
                // The time comes from the database server rather than the local clock, so every
                // client builds serials from the same clock.
                string DateTimeNow = TDBDateTimeUtil.GetDBServerDateTimeNow();
                string CodeString = com.PelraVo.TUtil.CreateSerialNum(DateTimeNow);
                CodeString = strBianMaqian + CodeString;
                return CodeString;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 根据编码[日常收支唯一ID]获取 日常收支数据实体类[返回日常收支数据实体类]
        /// </summary>
        /// <param name="Code">编码</param>
        public static TDaily GetDailyData(string Code)
        {
            try
            {
                // The column order here is what the initializer below reads by index 0 to 10, so
                // any change to this list needs the indexes renumbered to match.
                string SQL = "Select yDate,yName,yZong,yJingBanUser,yType,yMemo,yCode,yShuoMing,yAccountNo,yProjectCode,yAccountName From yDaily Where yCode='" + SqlEscape(Code) + "'";
                DataTable dt = TDBManager.GetDataTable(SQL);
                // Only the first row is used; if several rows share the code, the rest are
                // ignored.
                if (dt.Rows.Count > 0)
                {                    
                    // yName, yType, yMemo and yShuoMing go through reSpecialFlagConvert, while the
                    // other fields are taken as stored text. decimal.Parse on yZong throws if the
                    // value is empty or not a number (a database null gives an empty string), and
                    // that exception leaves the method through the catch.
                    return new TDaily
                    {
                        yDate = dt.Rows[0][0].ToString(),
                        yName= com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][1].ToString()),
                        yZong=decimal.Parse(dt.Rows[0][2].ToString()),
                        yJingBanUser = dt.Rows[0][3].ToString(),
                        yType= com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][4].ToString()),
                        yMemo = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][5].ToString()),
                        yCode = dt.Rows[0][6].ToString(),
                        yShuoMing = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][7].ToString()),
                        AccountNo = dt.Rows[0][8].ToString(),
                        ProjectCode = dt.Rows[0][9].ToString(),
                        AccountName = dt.Rows[0][10].ToString()
                    };
                }
                return null;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 判断日常收支是否存在
        /// </summary>
        /// <param name="yCode">日常收支编码</param>
        public bool Exists(string yCode)
        {
            try
            {
                // Any matching row counts, so duplicates still give true.
                string SQL = "Select yCode From yDaily Where yCode='" + SqlEscape(yCode) + "'";
                DataTable dt = TDBManager.GetDataTable(SQL);
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 根据日常收支编码获取 账户编号
        /// </summary>
        /// <param name="yCode">日常收支编码</param>
        public string GetAccountNo(string yCode)
        {
            try
            {
                string SQL = "Select yAccountNo From yDaily Where yCode='" + SqlEscape(yCode) + "'";
                DataTable dt = TDBManager.GetDataTable(SQL);
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0][0].ToString();
                }
                // An empty string is returned both when no record has this code and when the
                // stored account number is empty or null, so callers cannot tell the two apart.
                return "";
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 根据日期段获取日常收支记录集
        /// </summary>
        /// <param name="DateFrom">开始日期</param>
        /// <param name="DateTo">结束日期</param>
        /// <param name="ProjectCode">项目编码</param>
        public DataTable GetDailyDataForDGV(string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {
                // Returns at most 300 rows, newest first. BETWEEN includes both the start and the
                // end value, and the columns carry display headings for the grid.
                string SQL = "Select Top 300 yDate as [日期],yName as [名称],yZong as [金额],yJingBanUser as [经办人],yType as [类型],yShuoMing as [说明],yCode as[编码] From yDaily "
                             + "Where yDate BETWEEN '" + SqlEscape(DateFrom) + "' And '" + SqlEscape(DateTo) + "' And yProjectCode='" + SqlEscape(ProjectCode) + "'Order By yDate Desc";
                return TDBManager.GetDataTable(SQL); ;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 根据查询类型获取分页数据记录集
        /// </summary>
        /// <param name="searchDataType">查询类型</param>
        /// <param name="Name">名称</param>
        /// <param name="DateFrom">开始日期</param>
        /// <param name="DateTo">结束日期</param>
        /// <param name="ProjectCode">项目编码</param>
        /// <param name="Page">查询第几页</param>
        /// <param name="PageSize">每页显示记录数</param>
        public DataTable GetPageData(TSearchDataType searchDataType, string Name, string DateFrom, string DateTo, string ProjectCode, int Page, int PageSize)
        {
            DataTable dt = new DataTable();
            // Any search type other than the two named cases falls to the project-only listing,
            // which ignores Name, DateFrom and DateTo.
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:
                    dt = GetDailyDataForSearchNameForDGV(Name, ProjectCode, Page, PageSize);
                    break;
                case TSearchDataType.SearchDateInterval:
                    dt = GetDailyDataForSearchForDGV(DateFrom, DateTo, ProjectCode, Page, PageSize);
                    break;
                default:
                    dt = GetDailyDataForDGV(ProjectCode, Page, PageSize);
                    break;
            }
            return dt;
        }

        /// <summary>
        /// 根据查询类型获取记录总数
        /// </summary>
        /// <param name="searchDataType">查询类型</param>
        /// <param name="Name">名称</param>
        /// <param name="DateFrom">开始日期</param>
        /// <param name="DateTo">结束日期</param>
        /// <param name="ProjectCode">项目编码</param>
        public int GetPageDataRecordCount(TSearchDataType searchDataType, string Name, string DateFrom, string DateTo, string ProjectCode)
        {
            int RecordCount = 0;
            // This mapping mirrors GetPageData, so the count and the page rows use the same filter
            // for each search type.
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:
                    RecordCount = GetDailyDataForSearchNameForDGVRecordCount(Name, ProjectCode);
                    break;
                case TSearchDataType.SearchDateInterval:
                    RecordCount = GetDailyDataForSearchForDGVRecordCount(DateFrom, DateTo, ProjectCode);
                    break;
                default:
                    RecordCount = GetDailyDataForDGVRecordCount(ProjectCode);
                    break;
            }
            return RecordCount;
        }

        /// <summary>
        /// 获取日常收支记录总数
        /// </summary>
        /// <param name="ProjectCode">项目编码</param>
        /// <returns>日常收支总记录数</returns>
        public int GetDailyDataForDGVRecordCount(string ProjectCode)
        {
            try
            {
                string SQL = "Select Count(*) From yDaily Where yProjectCode='" + SqlEscape(ProjectCode) + "'";
                // Count(*) always yields exactly one row, so Rows[0] exists and the result is 0
                // when nothing matches.
                return int.Parse(TDBManager.GetDataTable(SQL).Rows[0][0].ToString());
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 根据第几页获取日常收支数据记录集
        /// </summary>
        /// <param name="ProjectCode">项目编码</param>
        /// <param name="Page">查询第几页，按时间倒序排列</param>  
        /// <param name="PageSize">每页显示记录数</param>
        public DataTable GetDailyDataForDGV(string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Rows before this page are skipped by number: Page 3 with PageSize 20 gives r1 =
                // 40, so P_Row > 40 plus Top 20 returns rows 41 to 60. Page 1 gives r1 = 0 and
                // starts at row 1; Page 0 or below gives a negative r1 and also returns the first
                // page.
                int r1 = (Page - 1) * PageSize;
                string F_Record = " Where P_Row>" + r1.ToString() + " Order By P_Row";
                // Row numbers are assigned after filtering by project and ordering by yDate
                // descending, so P_Row counts only this project's records. The outer query orders
                // by P_Row to keep that order in the page.
                string SQL = "Select Top " + PageSize.ToString() + " [日期],[名称],[金额],[经办人],[类型],[说明],[编码] From (Select ROW_NUMBER() OVER (Order By yDate Desc) as P_Row,yDate as [日期],yName as [名称],yZong as [金额],yJingBanUser as [经办人],yType as [类型],yShuoMing as [说明],yCode as[编码] From yDaily "
                             + "Where yProjectCode='" + SqlEscape(ProjectCode) + "') as T" + F_Record;
                return TDBManager.GetDataTable(SQL); ;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 根据日期段获取查询记录总数
        /// </summary>
        /// <param name="DateFrom">开始日期</param>
        /// <param name="DateTo">结束日期</param>
        /// <param name="ProjectCode">项目编码</param>
        public int GetDailyDataForSearchForDGVRecordCount(string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {
                string SQL = "Select Count(*) From yDaily Where yDate BETWEEN '" + SqlEscape(DateFrom) + "' And '" + SqlEscape(DateTo) + "' And yProjectCode='" + SqlEscape(ProjectCode) + "'";
                return int.Parse(TDBManager.GetDataTable(SQL).Rows[0][0].ToString());
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 根据日期段获取日常收支数据记录集 [查询时候调用]
        /// </summary>
        /// <param name="DateFrom">开始日期</param>
        /// <param name="DateTo">结束日期</param>
        /// <param name="ProjectCode">项目编码</param>
        /// <param name="Page">查询第几页，按时间倒序排列</param>
        /// <param name="PageSize">每页显示记录数</param>
        public DataTable GetDailyDataForSearchForDGV(string DateFrom, string DateTo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Same page arithmetic as in GetDailyDataForDGV: skip (Page - 1) * PageSize rows,
                // then take PageSize.
                int r1 = (Page - 1) * PageSize;
                string F_Record = " Where P_Row>" + r1.ToString() + " Order By P_Row";
                // Unlike the other page queries, this one keeps the raw column names instead of
                // display headings, and the text columns are converted afterwards in memory.
                string SQL = "Select Top " + PageSize.ToString() + " yDate,yName,yZong,yJingBanUser,yType,yShuoMing,yCode From (Select ROW_NUMBER() OVER (Order By yDate Desc) as P_Row,yDate,yName,yZong,yJingBanUser,yType,yShuoMing,yCode From yDaily "
                             + "Where yDate BETWEEN '" + SqlEscape(DateFrom) +"' And '"+ SqlEscape(DateTo) + "' And yProjectCode='" + SqlEscape(ProjectCode) + "') as T"  + F_Record;
                DataTable dt = TDBManager.GetDataTable(SQL);
                // Columns 1, 4 and 5 are yName, yType and yShuoMing by their position in the
                // select list; if that list changes, these indexes must change with it. The
                // converted values only change the returned table, not the database.
                int fsl = dt.Rows.Count;
                if (fsl > 0)
                {
                    for (int m = 0; m < fsl; m++)
                    {
                        dt.Rows[m][1] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[m][1].ToString());
                        dt.Rows[m][4] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[m][4].ToString());
                        dt.Rows[m][5] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[m][5].ToString());
                    }
                }
                return dt;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 根据名称获取查询记录总数
        /// </summary>
        /// <param name="Name">名称</param>
        /// <param name="ProjectCode">项目编码</param>
        public int GetDailyDataForSearchNameForDGVRecordCount(string Name,string ProjectCode)
        {
            try
            {
                // The name is matched anywhere in yName. SqlEscape doubles quotes only, so % or _
                // typed in Name act as LIKE wildcards, and an empty Name matches every record of
                // the project.
                string SQL = "Select Count(*) From yDaily Where yName Like '%" + SqlEscape(Name) + "%' And yProjectCode='" + SqlEscape(ProjectCode) + "'";
                return int.Parse(TDBManager.GetDataTable(SQL).Rows[0][0].ToString());
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 根据名称获取日常收支数据记录集 [查询时候调用]
        /// </summary>
        /// <param name="Name">名称</param>
        /// <param name="ProjectCode">项目编码</param>
        /// <param name="Page">查询第几页，按时间倒序排列</param>
        /// <param name="PageSize">每页显示记录数</param>
        public DataTable GetDailyDataForSearchNameForDGV(string Name, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int r1 = (Page - 1) * PageSize;
                string F_Record = " Where P_Row>" + r1.ToString() + " Order By P_Row";
                // Same paging as the project listing, with the name filter applied inside the
                // subquery so row numbers count only matching records; the text columns are
                // returned without reSpecialFlagConvert.
                string SQL = "Select Top " + PageSize.ToString() + " [日期],[名称],[金额],[经办人],[类型],[说明],[编码] From (Select ROW_NUMBER() OVER (Order By yDate Desc) as P_Row,yDate as [日期],yName as [名称],yZong as [金额],yJingBanUser as [经办人],yType as [类型],yShuoMing as [说明],yCode as[编码] " 
                             + "From yDaily Where yName Like '%" + SqlEscape(Name) + "%' And yProjectCode='" + SqlEscape(ProjectCode) + "') as T" + F_Record;
                return TDBManager.GetDataTable(SQL); ;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 根据日期段获取日常收支数据记录集 [查询时候调用]
        /// </summary>
        /// <param name="DateFrom">开始日期</param>
        /// <param name="DateTo">结束日期</param>
        /// <param name="ProjectCode">项目编码</param>
        public DataTable GetDailyDataForSearchForDGV(string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {
                // This overload has no Top and no paging, so it returns every record in the range,
                // newest first, unlike the listing by date range that stops at 300 rows.
                string SQL = "Select yDate as [日期],yName as [名称],yZong as [金额],yJingBanUser as [经办人],yType as [类型],yShuoMing as [说明],yCode as[编码] From yDaily "
                             + "Where yDate BETWEEN '" + SqlEscape(DateFrom) + "' And '" + SqlEscape(DateTo) + "' And yProjectCode='" + SqlEscape(ProjectCode)+"' Order By yDate Desc";
                return TDBManager.GetDataTable(SQL); ;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
    }
}

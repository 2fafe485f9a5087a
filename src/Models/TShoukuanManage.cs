/*
 * Reads rows of the tShoukuan table and derives values from them, and builds new codes, by passing
 * SQL text to TDBManager.GetDataTable and reading the returned DataTable. Every text argument goes
 * through SqlText before it is placed inside a quoted SQL literal. Single-record lookups map the
 * first matching row onto a TShouKuan. Grid queries return rows with aliased column headers,
 * either one page at a time or unpaged. GetPageData and GetPageDataRecordCount choose the same
 * filter for a given TSearchDataType, so a caller can size its pager from the count and then fetch
 * rows for any page. Aggregate methods add up yZong over a date range for one CustomerName.
 */
using System;
using System.Data;
using System.Linq;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Models
{
    public class TShoukuanManage
    {
        /// <summary>
        /// Prefix that CreateCode puts in front of each serial number, so it should be set before
        /// CreateCode is called; when it is null, string concatenation treats it as empty and the
        /// code has no prefix.
        /// </summary>
        public string strBianMaqian;
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' literal, for example
        /// O'Neil becomes O''Neil, and turns null into an empty string. The % and _ characters are
        /// not escaped, so in the LIKE search they still act as wildcards.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Gets the current time from the database server rather than the local clock, passes it to
        /// TUtil.CreateSerialNum, and prepends strBianMaqian to the result.
        /// </summary>
        public string CreateCode()
        {
            try
            {
                string yCode;
                yCode = TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());
                yCode = strBianMaqian + yCode;
                return yCode;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns true as soon as at least one tShoukuan row has this exact yCode, and false when
        /// the query comes back empty.
        /// </summary>
        public bool Exists(string yCode)
        {
            try
            {
                DataTable dtTmp;
                dtTmp = TDBManager.GetDataTable("select * from tShoukuan tS where tS.yCode='" + SqlText(yCode) + "'");
                if (dtTmp.Rows.Count > 0) return true;
                else return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns null when no row has this yCode; when several rows match, only the first
        /// returned row is used.
        /// </summary>
        public static TShouKuan GetShoukuanData(string Code)
        {
            try
            {
                DataTable dtTmp;
                dtTmp = TDBManager.GetDataTable("select tS.yCode,tS.yDate,tS.CustomerName,tS.yZong,tS.AccountName,tS.yJingBanUser,tS.yType,tS.yMemo,tS.AccountNo,tS.yName,tS.ProjectCode,tS.yGuid,tS.yShenHeUser from tShoukuan tS where tS.yCode='" + SqlText(Code) + "'");
                if (dtTmp.Rows.Count == 0) return null;

                // Columns are read by position, so the index order must match the select list
                // above (0 = yCode … 12 = yShenHeUser). yZong is parsed from its text with
                // Decimal.Parse, so a null value in the database gives empty text and throws
                // FormatException. yType and yMemo are passed through TUtil.reSpecialFlagConvert,
                // while the other columns are copied as plain strings.
                TShouKuan shoukuanTmp = new TShouKuan
                {
                    yCode = dtTmp.Rows[0][0].ToString(),
                    yDate = dtTmp.Rows[0][1].ToString(),
                    CustomerName = dtTmp.Rows[0][2].ToString(),
                    yZong = Decimal.Parse(dtTmp.Rows[0][3].ToString()),
                    AccountName = dtTmp.Rows[0][4].ToString(),
                    yJingBanUser = dtTmp.Rows[0][5].ToString(),
                    yType = TUtil.reSpecialFlagConvert(dtTmp.Rows[0][6].ToString()),
                    yMemo = TUtil.reSpecialFlagConvert(dtTmp.Rows[0][7].ToString()),
                    AccountNo = dtTmp.Rows[0][8].ToString(),
                    yName = dtTmp.Rows[0][9].ToString(),
                    ProjectCode = dtTmp.Rows[0][10].ToString(),
                    yGuid = dtTmp.Rows[0][11].ToString(),
                    yShenHeUser = dtTmp.Rows[0][12].ToString()
                };

                return shoukuanTmp;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Maps a row with the same column order as GetShoukuanData, but it selects on XiaoshouCode
        /// instead of yCode. It returns null when nothing matches and uses the first row when more
        /// than one row shares that XiaoshouCode.
        /// </summary>
        public static TShouKuan GetShoukuanDataForXiaoshou(string XiaoshouCode)
        {
            try
            {
                DataTable dtTmp;
                dtTmp = TDBManager.GetDataTable("select tS.yCode,tS.yDate,tS.CustomerName,tS.yZong,tS.AccountName,tS.yJingBanUser,tS.yType,tS.yMemo,tS.AccountNo,tS.yName,tS.ProjectCode,tS.yGuid,tS.yShenHeUser from tShoukuan tS where tS.XiaoshouCode='" + SqlText(XiaoshouCode) + "'");
                if (dtTmp.Rows.Count == 0) return null;

                TShouKuan shoukuanTmp = new TShouKuan
                {
                    yCode = dtTmp.Rows[0][0].ToString(),
                    yDate = dtTmp.Rows[0][1].ToString(),
                    CustomerName = dtTmp.Rows[0][2].ToString(),
                    yZong = Decimal.Parse(dtTmp.Rows[0][3].ToString()),
                    AccountName = dtTmp.Rows[0][4].ToString(),
                    yJingBanUser = dtTmp.Rows[0][5].ToString(),
                    yType = TUtil.reSpecialFlagConvert(dtTmp.Rows[0][6].ToString()),
                    yMemo = TUtil.reSpecialFlagConvert(dtTmp.Rows[0][7].ToString()),
                    AccountNo = dtTmp.Rows[0][8].ToString(),
                    yName = dtTmp.Rows[0][9].ToString(),
                    ProjectCode = dtTmp.Rows[0][10].ToString(),
                    yGuid = dtTmp.Rows[0][11].ToString(),
                    yShenHeUser = dtTmp.Rows[0][12].ToString()
                };

                return shoukuanTmp;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns only the AccountNo column of the first row with this yCode, or an empty string
        /// when none exists, so callers cannot tell a missing record from a record whose AccountNo
        /// is blank.
        /// </summary>
        public string GetShoukuanAccountNo(string yCode)
        {
            try
            {
                DataTable dtTmp;
                dtTmp = TDBManager.GetDataTable("select tS.AccountNo from tShoukuan tS where tS.yCode='" + SqlText(yCode) + "'");
                if (dtTmp.Rows.Count > 0) return dtTmp.Rows[0][0].ToString();
                else return "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Dispatches to one paged query. Name is used only for SearchName, and DateFrom/DateTo
        /// only for SearchDateInterval. Any other enum value falls to the default branch and lists
        /// every row of the project. Each branch replaces the DataTable that was created first.
        /// </summary>
        public System.Data.DataTable GetPageData(TSearchDataType searchDataType, string Name, string DateFrom, string DateTo, string ProjectCode, int Page, int PageSize)
        {
            DataTable dt_pagedata = new DataTable();
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:
                    dt_pagedata = GetShoukuanDataForSearchNameForDGV(Name, ProjectCode, Page, PageSize);
                    break;
                case TSearchDataType.SearchDateInterval:
                    dt_pagedata = GetShoukuanDataForSearchForDGV(DateFrom, DateTo, ProjectCode, Page, PageSize);
                    break;
                default:
                    dt_pagedata = GetShoukuanDataForDGV(ProjectCode, Page, PageSize);
                    break;
            }

            return dt_pagedata;
        }
        /// <summary>
        /// Mirrors the branch choice of GetPageData, so calling both with the same arguments gives
        /// a total that matches the rows being paged. For example, 45 rows with PageSize 20 means
        /// pages 1–3, the last holding 5 rows.
        /// </summary>
        public int GetPageDataRecordCount(TSearchDataType searchDataType, string Name, string DateFrom, string DateTo, string ProjectCode)
        {
            int recordcount = 0;
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:
                    recordcount = GetShoukuanDataForSearchNameForDGVRecordCount(Name, ProjectCode);
                    break;
                case TSearchDataType.SearchDateInterval:
                    recordcount = GetShoukuanDataForSearchForDGVRecordCount(DateFrom, DateTo, ProjectCode);
                    break;
                default:
                    recordcount = GetShoukuanDataForDGVRecordCount(ProjectCode);
                    break;
            }

            return recordcount;

        }
        /// <summary>
        /// Lists rows of one ProjectCode, newest yDate first. The Chinese aliases become the
        /// DataTable column names the caller sees; yName and yMemo keep their own names.
        /// </summary>
        public DataTable GetShoukuanDataForDGV(string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Converts the 1-based page number into a row offset. For example, Page 3 with
                // PageSize 20 gives start 40, so LIMIT 20 OFFSET 40 returns rows 41–60 of the
                // sorted set, and Page 1 gives OFFSET 0.
                int start = (Page - 1) * PageSize;
                // Sorting before LIMIT/OFFSET keeps page boundaries stable between calls only
                // while no rows are added or removed in between.
                string argstr = "order by yDate desc LIMIT " + PageSize.ToString() + " OFFSET " + start.ToString();
                return TDBManager.GetDataTable("select tShoukuan.yGuid as '流水号',tShoukuan.yCode as '气票编码',tShoukuan.yDate as '收款日期',tShoukuan.AccountNo as '缴费人编码',tShoukuan.CustomerName as '缴费单位或人',tShoukuan.yZong as '款项总额',tShoukuan.yName,tShoukuan.yMemo,tShoukuan.yJingBanUser as '操作员',tShoukuan.yShenHeUser as '复核员',tShoukuan.ProjectCode as '收款账套',tShoukuan.XiaoshouCode as '相关销售登记单号',tShoukuan.yType as '收款类型',tShoukuan.AccountName as '账户名称' from tShoukuan where tShoukuan.ProjectCode='" + SqlText(ProjectCode) + "' " + argstr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// count(*) always yields one row with one value, which is read back as text and parsed
        /// with int.Parse.
        /// </summary>
        public int GetShoukuanDataForDGVRecordCount(string ProjectCode)
        {
            try
            {
                return int.Parse(TDBManager.GetDataTable("select count(*) from tShoukuan where tShoukuan.ProjectCode='" + SqlText(ProjectCode) + "'").Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same paged listing, narrowed to CustomerName values that contain the given text
        /// anywhere. An empty search string produces '%%', which matches every non-null
        /// CustomerName in the project.
        /// </summary>
        public DataTable GetShoukuanDataForSearchNameForDGV(string CustomerName, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int start = (Page - 1) * PageSize;
                string argstr = "order by yDate desc LIMIT " + PageSize.ToString() + " OFFSET " + start.ToString();
                return TDBManager.GetDataTable("select tShoukuan.yGuid as '流水号',tShoukuan.yCode as '气票编码',tShoukuan.yDate as '收款日期',tShoukuan.AccountNo as '缴费人编码',tShoukuan.CustomerName as '缴费单位或人',tShoukuan.yZong as '款项总额',tShoukuan.yName,tShoukuan.yMemo,tShoukuan.yJingBanUser as '操作员',tShoukuan.yShenHeUser as '复核员',tShoukuan.ProjectCode as '收款账套',tShoukuan.XiaoshouCode as '相关销售登记单号',tShoukuan.yType as '收款类型',tShoukuan.AccountName as '账户名称' from tShoukuan where tShoukuan.CustomerName like '%" + SqlText(CustomerName) + "%' AND tShoukuan.ProjectCode='" + SqlText(ProjectCode) + "' " + argstr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Uses the same LIKE and ProjectCode conditions as GetShoukuanDataForSearchNameForDGV, so
        /// the count agrees with the pages it returns.
        /// </summary>
        public int GetShoukuanDataForSearchNameForDGVRecordCount(string CustomerName, string ProjectCode)
        {
            try
            {
                return int.Parse(TDBManager.GetDataTable("select count(*) from tShoukuan where tShoukuan.CustomerName like '%" + SqlText(CustomerName) + "%' AND tShoukuan.ProjectCode='" + SqlText(ProjectCode) + "'").Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Paged listing limited to yDate between DateFrom and DateTo with both ends inclusive,
        /// within one ProjectCode. The bounds are sent as quoted text, so they must be in a form
        /// the database compares correctly against yDate.
        /// </summary>
        public DataTable GetShoukuanDataForSearchForDGV(string DateFrom, string DateTo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int start = (Page - 1) * PageSize;
                string argstr = "order by yDate desc LIMIT " + PageSize.ToString() + " OFFSET " + start.ToString();
                return TDBManager.GetDataTable("select tShoukuan.yGuid as '流水号',tShoukuan.yCode as '气票编码',tShoukuan.yDate as '收款日期',tShoukuan.AccountNo as '缴费人编码',tShoukuan.CustomerName as '缴费单位或人',tShoukuan.yZong as '款项总额',tShoukuan.yName,tShoukuan.yMemo,tShoukuan.yJingBanUser as '操作员',tShoukuan.yShenHeUser as '复核员',tShoukuan.ProjectCode as '收款账套',tShoukuan.XiaoshouCode as '相关销售登记单号',tShoukuan.yType as '收款类型',tShoukuan.AccountName as '账户名称' from tShoukuan where tShoukuan.yDate>='" + SqlText(DateFrom) + "' and tShoukuan.yDate<='" + SqlText(DateTo) + "' AND tShoukuan.ProjectCode='" + SqlText(ProjectCode) + "' " + argstr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Counts with the same date and project conditions as the paged date query above.
        /// </summary>
        public int GetShoukuanDataForSearchForDGVRecordCount(string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {
                return int.Parse(TDBManager.GetDataTable("select count(*) from tShoukuan where tShoukuan.yDate>='" + SqlText(DateFrom) + "' and tShoukuan.yDate<='" + SqlText(DateTo) + "' AND tShoukuan.ProjectCode='" + SqlText(ProjectCode) + "'").Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Unpaged form of the date-range query. It has no ORDER BY, so row order is whatever the
        /// database returns.
        /// </summary>
        public DataTable GetShoukuanDataForSearchForDGV(string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {
                return TDBManager.GetDataTable("select tShoukuan.yGuid as '流水号',tShoukuan.yCode as '气票编码',tShoukuan.yDate as '收款日期',tShoukuan.AccountNo as '缴费人编码',tShoukuan.CustomerName as '缴费单位或人',tShoukuan.yZong as '款项总额',tShoukuan.yName,tShoukuan.yMemo,tShoukuan.yJingBanUser as '操作员',tShoukuan.yShenHeUser as '复核员',tShoukuan.ProjectCode as '收款账套',tShoukuan.XiaoshouCode as '相关销售登记单号',tShoukuan.yType as '收款类型',tShoukuan.AccountName as '账户名称' from tShoukuan where tShoukuan.yDate>='" + SqlText(DateFrom) + "' and tShoukuan.yDate<='" + SqlText(DateTo) + "' AND tShoukuan.ProjectCode='" + SqlText(ProjectCode) + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs the same SQL as the three-argument GetShoukuanDataForSearchForDGV overload and
        /// returns the same rows.
        /// </summary>
        public DataTable GetShoukuanDataForDGV(string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {
                return TDBManager.GetDataTable("select tShoukuan.yGuid as '流水号',tShoukuan.yCode as '气票编码',tShoukuan.yDate as '收款日期',tShoukuan.AccountNo as '缴费人编码',tShoukuan.CustomerName as '缴费单位或人',tShoukuan.yZong as '款项总额',tShoukuan.yName,tShoukuan.yMemo,tShoukuan.yJingBanUser as '操作员',tShoukuan.yShenHeUser as '复核员',tShoukuan.ProjectCode as '收款账套',tShoukuan.XiaoshouCode as '相关销售登记单号',tShoukuan.yType as '收款类型',tShoukuan.AccountName as '账户名称' from tShoukuan where tShoukuan.yDate>='" + SqlText(DateFrom) + "' and tShoukuan.yDate<='" + SqlText(DateTo) + "' AND tShoukuan.ProjectCode='" + SqlText(ProjectCode) + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Adds an exact match of AccountNo against the CunstomerNo argument to the date and
        /// project conditions, without paging or ordering.
        /// </summary>
        public DataTable GetShoukuanDataForDGV(string CunstomerNo, string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {
                return TDBManager.GetDataTable("select tShoukuan.yGuid as '流水号',tShoukuan.yCode as '气票编码',tShoukuan.yDate as '收款日期',tShoukuan.AccountNo as '缴费人编码',tShoukuan.CustomerName as '缴费单位或人',tShoukuan.yZong as '款项总额',tShoukuan.yName,tShoukuan.yMemo,tShoukuan.yJingBanUser as '操作员',tShoukuan.yShenHeUser as '复核员',tShoukuan.ProjectCode as '收款账套',tShoukuan.XiaoshouCode as '相关销售登记单号',tShoukuan.yType as '收款类型',tShoukuan.AccountName as '账户名称' from tShoukuan where tShoukuan.yDate>='" + SqlText(DateFrom) + "' and tShoukuan.yDate<='" + SqlText(DateTo) + "' AND tShoukuan.AccountNo='" + SqlText(CunstomerNo) + "' AND tShoukuan.ProjectCode='" + SqlText(ProjectCode) + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The CustomerNo argument is compared for equality with the CustomerName column, not
        /// AccountNo. The result is not limited to any ProjectCode, so rows from every project are
        /// included.
        /// </summary>
        public DataTable GetOneShoukuanData(string CustomerNo, string DateFrom, string DateTo)
        {
            try
            {
                return TDBManager.GetDataTable("select tShoukuan.yGuid as '流水号',tShoukuan.yCode as '气票编码',tShoukuan.yDate as '收款日期',tShoukuan.AccountNo as '缴费人编码',tShoukuan.CustomerName as '缴费单位或人',tShoukuan.yZong as '款项总额',tShoukuan.yName,tShoukuan.yMemo,tShoukuan.yJingBanUser as '操作员',tShoukuan.yShenHeUser as '复核员',tShoukuan.ProjectCode as '收款账套',tShoukuan.XiaoshouCode as '相关销售登记单号',tShoukuan.yType as '收款类型',tShoukuan.AccountName as '账户名称' from tShoukuan where tShoukuan.yDate>='" + SqlText(DateFrom) + "' and tShoukuan.yDate<='" + SqlText(DateTo) + "' AND tShoukuan.CustomerName='" + SqlText(CustomerNo) + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sums yZong over all rows of one CustomerName with yDate inclusively between DateFrom and
        /// DateTo, across every project.
        /// </summary>
        public decimal GetOneDefineDateShoukuanZong(string CustomerNo, string DateFrom, string DateTo)
        {
            try
            {
                string sqlstr = "select tShoukuan.yZong from tShoukuan where tShoukuan.yDate>='" + SqlText(DateFrom) + "' and tShoukuan.yDate<='" + SqlText(DateTo) + "' AND tShoukuan.CustomerName='" + SqlText(CustomerNo) + "'";

                decimal zongjine;
                // Starting at zero makes the method return 0 when no row matches.
                zongjine = 0;


                DataTable dt_tmp = TDBManager.GetDataTable(sqlstr);
                int returnnum = dt_tmp.Rows.Count;
                if (returnnum > 0)
                {
                    // Each amount is parsed from its text and added in decimal, so there is no
                    // floating-point rounding. For example, rows 100.50, 20 and 5.25 give 125.75.
                    // A null yZong gives empty text and makes decimal.Parse throw.
                    for (int i = 0; i < returnnum; i++)
                    {
                        zongjine = zongjine + decimal.Parse(dt_tmp.Rows[i][0].ToString());
                    }
                }




                return zongjine;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same summation with no lower bound, so it returns the running total of every row for
        /// that CustomerName with yDate up to and including EndDate.
        /// </summary>
        public decimal GetOneDefineDateShoukuanZong(string CustomerNo, string EndDate)
        {
            try
            {
                string sqlstr = "select tShoukuan.yZong from tShoukuan where tShoukuan.yDate<='" + SqlText(EndDate) + "' AND tShoukuan.CustomerName='" + SqlText(CustomerNo) + "'";

                decimal zongjine;
                zongjine = 0;


                DataTable dt_tmp = TDBManager.GetDataTable(sqlstr);
                int returnnum = dt_tmp.Rows.Count;
                if (returnnum > 0)
                {
                    for (int i = 0; i < returnnum; i++)
                    {
                        // Accumulates exactly like the ranged overload, and gives 0 when the query
                        // returns no rows.
                        zongjine = zongjine + decimal.Parse(dt_tmp.Rows[i][0].ToString());
                    }
                }




                return zongjine;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

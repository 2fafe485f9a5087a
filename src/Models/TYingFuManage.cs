/*
 * Builds SQL for the JXC_YingFu table and runs it through TDBManager.GetDataTable. It returns raw
 * DataTables for grids and reports, a single TYingFu model, row counts, or summed yZong totals.
 * Every string argument is escaped by SafeSql and placed inside a quoted literal. Paged listings
 * come in pairs: GetPageData picks a row query and GetPageDataRecordCount picks the matching count
 * query from the same TSearchDataType, so callers pass the same filters to both to keep the page
 * total consistent with the rows. CreateCode needs strBianMaqian set beforehand, and database or
 * parse errors are not handled here and reach the caller.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Forms;

namespace JXC.Models
{
    /// <summary>
    /// 应付业务类
    /// </summary>
    public class TYingfuManage
    {
        //变码前导部分
        public string strBianMaqian;

        //SQL字符串值转义单引号
        private static string SafeSql(string value)
        {
            // Doubling each single quote keeps the value inside the '...' literal it is
            // concatenated into, so ab'c is sent as ab''c. A null value stays null, and C#
            // concatenation turns null into an empty string, so a null filter ends up compared
            // against ''.
            return value == null ? null : value.Replace("'", "''");
        }

        #region  创建应付编码
        /// <summary>
        /// 创建应付编码
        /// </summary>
        public string CreateCode()
        {
            try
            {
                // The serial is derived from the database server's current time rather than the
                // local clock, so codes created on different machines share one time base.
                string strBianma = com.PelraVo.TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());
                // strBianMaqian is prepended as the prefix; if it was never assigned it is null
                // and the code is just the serial.
                strBianma = strBianMaqian + strBianma;
                return strBianma;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  判断是否已存在该应付编码数据
        /// <summary>
        /// 判断是否已存在该应付编码数据
        /// </summary>
        /// <param name="yCode">应付编码数据</param>
        /// <returns></returns>
        public bool Exists(string yCode)
        {
            try
            {
                // Selects whole rows only to test for presence; any row with an equal yCode
                // counts, so duplicates still give true.
                string strSql = @"select * from JXC_YingFu   where yCode='" + SafeSql(yCode) + "'";
                DataTable dt = TDBManager.GetDataTable(strSql);
                if (dt.Rows.Count > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  根据单据编码获取一个应付单据信息
        /// <summary>
        /// 根据单据编码获取一个应付单据信息
        /// </summary>
        /// <param name="Code">单据编码</param>
        /// <returns></returns>
        public static TYingFu GetYingFuData(string Code)
        {
            try
            {
                // The initializer below reads these columns by position 0 to 8, so adding or
                // reordering columns here must be mirrored there.
                string strSql = @"select yCode,yDate,SupplyName,yZong,yJingBanUser,yMemo,yName,ProjectCode,yGuid
                                            from JXC_YingFu
                                            where yCode='" + SafeSql(Code) + "'";
                DataTable dt = TDBManager.GetDataTable(strSql);
                // An unknown code returns null instead of throwing, so callers check for null
                // before using the model.
                if (dt.Rows.Count == 0)
                    return null;
                else
                {
                    // Only the first row is read, so if several rows share yCode the rest are
                    // ignored. A database NULL in yZong becomes an empty string through ToString,
                    // which decimal.Parse rejects with a FormatException that the catch rethrows.
                    TYingFu yingFuModel = new TYingFu
                    {
                        yCode = dt.Rows[0][0].ToString(),
                        yDate = dt.Rows[0][1].ToString(),
                        SupplyName = dt.Rows[0][2].ToString(),
                        yZong = decimal.Parse(dt.Rows[0][3].ToString()),
                        yJingBanUser = dt.Rows[0][4].ToString(),
                        yMemo = TUtil.reSpecialFlagConvert(dt.Rows[0][5].ToString()),//还原特殊字符
                        yName = dt.Rows[0][6].ToString(),
                        ProjectCode = dt.Rows[0][7].ToString(),
                        yGuid = dt.Rows[0][8].ToString()
                    };
                    return yingFuModel;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  获取查询结果(供打印报表用)
        /// <summary>
        /// 获取查询结果(供打印报表用)
        /// </summary>
        /// <param name="searchDataType">查询数据类型</param>
        /// <param name="Name">供应商名</param>
        /// <param name="DateFrom">开始日期</param>
        /// <param name="DateTo">结束日期</param>
        /// <param name="ProjectCode">后3位代号</param>
        /// <returns></returns>
        public System.Data.DataTable GetPageData(TSearchDataType searchDataType, string Name, string DateFrom, string DateTo, string ProjectCode, int Page, int PageSize)
        {
            // The new DataTable is only a placeholder; each switch branch replaces it with the
            // query result.
            System.Data.DataTable dt = new System.Data.DataTable();
            // SearchName filters by supplier name and SearchDateInterval by yDate range. Any other
            // value falls to the default, which lists every record for ProjectCode and ignores
            // Name, DateFrom and DateTo.
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:
                    dt = GetYingfuDataForSearchNameForDGV(Name, ProjectCode, Page, PageSize);
                    break;
                case TSearchDataType.SearchDateInterval:
                    dt = GetYingfuDataForDGV(DateFrom, DateTo, ProjectCode, Page, PageSize);
                    break;
                default:
                    dt = GetYingfuDataForDGV(ProjectCode, Page, PageSize);
                    break;
            }
            return dt;
        }
        #endregion

        #region  获取查询结果记录条数(供分页用)
        /// <summary>
        /// 获取查询结果记录条数(供分页用)
        /// </summary>
        /// <param name="searchDataType">查询数据类型</param>
        /// <param name="Name">供应商名</param>
        /// <param name="DateFrom">开始日期</param>
        /// <param name="DateTo">结束日期</param>
        /// <param name="ProjectCode">后3位代号</param>
        /// <returns></returns>
        public int GetPageDataRecordCount(TSearchDataType searchDataType, string Name, string DateFrom, string DateTo, string ProjectCode)
        {
            // The branches mirror GetPageData case for case, so a given searchDataType and filter
            // set counts exactly the rows that the paged query walks through.
            int result = 0;
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:
                    result = GetYingfuDataForSearchNameForDGVRecordCount(Name, ProjectCode);
                    break;
                case TSearchDataType.SearchDateInterval:
                    result = GetYingfuDataForDGVRecordCount(DateFrom, DateTo, ProjectCode);
                    break;
                default:
                    // Counts all records of ProjectCode, matching the default listing in
                    // GetPageData.
                    result = GetYingfuDataForDGVRecordCount(ProjectCode);
                    break;
            }
            return result;
        }
        #endregion



        #region  获取所有应付数据信息
        /// <summary>
        /// 获取所有应付数据信息
        /// </summary>
        /// <param name="ProjectCode">后3位代码</param>
        /// <returns></returns>
        public System.Data.DataTable GetYingfuDataForDGV(string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Pages are numbered from 1: Page 3 with PageSize 20 gives offset 40, so rows 41
                // to 60 of the sorted result come back.
                int startIndex = (Page - 1) * PageSize;//(当前页数 - 1)* 每页数量 = 起始位置
                // PageSize becomes the limit, so a PageSize of 0 returns no rows.
                string PageSql = " limit " + PageSize.ToString() + " offset " + startIndex.ToString();

                // Newest yDate first, then newest CreateDateTime, then SupplyName fixes the
                // sequence that limit and offset slice; rows tied on all three keys have no
                // defined order between them.
                string strSql = @"select yCode,yDate,SupplyName,yZong,yJingBanUser,yMemo 
                                            from JXC_YingFu 
                                            where ProjectCode='" + SafeSql(ProjectCode) + "'" +
                                            " order by yDate desc,CreateDateTime desc,SupplyName" + PageSql;
                return TDBManager.GetDataTable(strSql);
               
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  根据后三位代码获取应付单据记录总条数
        /// <summary>
        /// 根据后三位代码获取应付单据记录总条数
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public int GetYingfuDataForDGVRecordCount(string ProjectCode)
        {
            try
            {
                // count(*) always returns exactly one row, even when nothing matches, so
                // Rows[0][0] always exists and holds 0 for a ProjectCode with no records.
                string strSql = @"select count(*) as ts  from JXC_YingFu where ProjectCode='" + SafeSql(ProjectCode) + "'";
                return int.Parse(TDBManager.GetDataTable(strSql).Rows[0][0].ToString());

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        #region  根据起止日期从数据库中获取应付数据
        /// <summary>
        /// 根据起止日期从数据库中获取应付数据
        /// </summary>
        /// <param name="DateFrom">起始日期</param>
        /// <param name="DateTo">终止日期</param>
        /// <param name="ProjectCode">后3位代码</param>
        /// <returns></returns>
        public System.Data.DataTable GetYingfuDataForDGV(string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {
                // Unpaged variant of the date search with the same filter and order as the paged
                // overload; GetPageData does not call it. between includes both bounds, and the
                // bounds are quoted string literals, so they must be written in the same form as
                // stored yDate values to match.
                string strSql = @"select yCode,yDate,SupplyName,yZong,yJingBanUser,yMemo 
                                       from JXC_YingFu 
                                       where yDate between '" + SafeSql(DateFrom) + "' and '" + SafeSql(DateTo) + "'" +
                                       " and ProjectCode='" + SafeSql(ProjectCode) + "'" + " order by yDate desc,CreateDateTime desc,SupplyName";
                return TDBManager.GetDataTable(strSql);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  根据起止日期从数据库中获取应付数据（分页版本）
        /// <summary>
        /// 根据起止日期从数据库中获取应付数据（分页版本）
        /// </summary>
        /// <param name="DateFrom">起始日期</param>
        /// <param name="DateTo">终止日期</param>
        /// <param name="ProjectCode">后3位代码</param>
        /// <returns></returns>
        public System.Data.DataTable GetYingfuDataForDGV(string DateFrom, string DateTo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Page 1 gives offset 0; this paged form is the one GetPageData uses for
                // SearchDateInterval.
                int startIndex = (Page - 1) * PageSize;//(当前页数 - 1)* 每页数量 = 起始位置
                string PageSql = " limit " + PageSize.ToString() + " offset " + startIndex.ToString();

                string strSql = @"select yCode,yDate,SupplyName,yZong,yJingBanUser,yMemo 
                                       from JXC_YingFu 
                                       where yDate between '" + SafeSql(DateFrom) + "' and '" + SafeSql(DateTo) + "'" +
                                       " and ProjectCode='" + SafeSql(ProjectCode) + "'" + " order by yDate desc,CreateDateTime desc,SupplyName" + PageSql;
                return TDBManager.GetDataTable(strSql);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  根据起止日期从数据库中获取查询结果记录总条数
        /// <summary>
        /// 根据起止日期从数据库中获取查询结果记录总条数
        /// </summary>
        /// <param name="DateFrom">起始日期</param>
        /// <param name="DateTo">终止日期</param>
        /// <param name="ProjectCode">后3位代码</param>
        /// <returns></returns>
        public int GetYingfuDataForDGVRecordCount(string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {
                // Same where clause as the paged date query, without order or limit, so its count
                // is the total that the pages are drawn from.
                string strSql = @"select count(*) as ts 
                                       from JXC_YingFu 
                                       where yDate between '" + SafeSql(DateFrom) + "' and '" + SafeSql(DateTo) + "'" +
                                       " and ProjectCode='" + SafeSql(ProjectCode) + "'";
                return int.Parse(TDBManager.GetDataTable(strSql).Rows[0][0].ToString());

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  根据供应商名模糊查询从数据库中获取应付数据
        /// <summary>
        /// 根据供应商名模糊查询从数据库中获取应付数据
        /// </summary>
        /// <param name="SupplyName">供应商名称</param>
        /// <param name="ProjectCode">后3位代码</param>
        /// <returns></returns>
        public System.Data.DataTable GetYingfuDataForSearchNameForDGV(string SupplyName, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int startIndex = (Page - 1) * PageSize;//(当前页数 - 1)* 每页数量 = 起始位置
                string PageSql = " limit " + PageSize.ToString() + " offset " + startIndex.ToString();

                // like receives the name exactly as given: unless the caller includes wildcards
                // such as %, it matches only names equal to SupplyName, with SQLite's like
                // ignoring case for ASCII letters.
                string strSql = @"select yCode,yDate,SupplyName,yZong,yJingBanUser,yMemo 
                                            from JXC_YingFu 
                                            where SupplyName like '" + SafeSql(SupplyName) + "'" +
                                            " and ProjectCode='" + SafeSql(ProjectCode) + "'" + " order by yDate desc,CreateDateTime desc,SupplyName" + PageSql;
                return TDBManager.GetDataTable(strSql);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  根据供应商名模糊查询从数据库获取查询结果记录条数
        /// <summary>
        /// 根据供应商名模糊查询从数据库获取查询结果记录条数
        /// </summary>
        /// <param name="SupplyName">供应商名称</param>
        /// <param name="ProjectCode">后3位代码</param>
        /// <returns></returns>
        public int GetYingfuDataForSearchNameForDGVRecordCount(string SupplyName, string ProjectCode)
        {
            try
            {
                // Must keep the same like pattern and ProjectCode filter as
                // GetYingfuDataForSearchNameForDGV, or the page count and the rows shown will
                // disagree.
                string strSql = @"select count(*) as ts 
                                            from JXC_YingFu 
                                            where SupplyName like '" + SafeSql(SupplyName) + "'" +
                                            " and ProjectCode='" + SafeSql(ProjectCode) + "'";
                return int.Parse(TDBManager.GetDataTable(strSql).Rows[0][0].ToString());

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  根据供应商编码、起止日期从数据库中获取应付数据
        /// <summary>
        /// 根据供应商编码、起止日期从数据库中获取应付数据
        /// </summary>
        /// <param name="SupplyNo">供应商编码</param>
        /// <param name="DateFrom">起始日期</param>
        /// <param name="DateTo">终止日期</param>
        /// <param name="ProjectCode">后3位代码</param>
        /// <returns></returns>
        public System.Data.DataTable GetYingfuDataForDGV(string SupplyNo, string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {
                // Filters by SupplyNo as well as the inclusive yDate range and ProjectCode;
                // GetPageData does not reach this overload.
                string strSql = @"select yCode,yDate,SupplyName,yZong,yJingBanUser,yMemo 
                                        from JXC_YingFu 
                                        where SupplyNo='" + SafeSql(SupplyNo) + "'" +
                                        " and yDate between '" + SafeSql(DateFrom) + "' and '" + SafeSql(DateTo) + "'" +
                                        " and ProjectCode='" + SafeSql(ProjectCode) + "'" + " order by yDate desc,CreateDateTime desc,SupplyName";
                return TDBManager.GetDataTable(strSql);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  根据一时point供应商编码和起止日期获取某一时point应付账总额
        /// <summary>
        /// 根据一时point供应商编码和起止日期获取某一时point应付账总额
        /// </summary>
        /// <param name="SupplyNo"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public decimal GetOneDefineDateYingfuZong(string SupplyNo, string DateFrom, string DateTo)
        {
            try
            {
                // The range excludes DateFrom and includes DateTo, unlike the between queries
                // above, and has no ProjectCode condition, so the total spans all projects for
                // that supplier. The order by does not affect the sum.
                string strSql = "select yZong from JXC_YingFu where yDate > '" + SafeSql(DateFrom) + "' and yDate <= '" + SafeSql(DateTo) + "' and SupplyNo='" + SafeSql(SupplyNo) + "'" + @" order by yDate asc";
                // Starts at 0, so a supplier with no rows in the range yields 0 rather than an
                // error.
                decimal zong = 0;
                DataTable dt = TDBManager.GetDataTable(strSql);
                int j = dt.Rows.Count;
                if (j > 0)
                {
                    for (int i = 0; i < j; i++)
                    {
                        // Summed in C# as decimal: rows of 100.50 and 20 give 120.50. An empty
                        // yZong makes decimal.Parse throw.
                        zong += decimal.Parse(dt.Rows[i][0].ToString());//应付总额
                    }
                }
               
                // Because the lower bound is exclusive, the two-argument total up to A plus this
                // result for the span after A up to B equals the total up to B for the same
                // SupplyNo, with no record counted twice.
                return zong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据一时point供应商编码和截止时出来日期获取该供应商截至指定时point应付账总额
        /// </summary>
        /// <param name="SupplyNo"></param>
        /// <param name="EndDate"></param>
        /// <returns></returns>
        public decimal GetOneDefineDateYingfuZong(string SupplyNo, string EndDate)
        {
            try
            {
                // Takes everything up to and including EndDate for this supplier, across all
                // ProjectCode values.
                string strSql = "select yZong from JXC_YingFu where yDate <= '" + SafeSql(EndDate) + "' and SupplyNo='" + SafeSql(SupplyNo) + "'" + @" order by yDate asc";
                decimal zong = 0;
                DataTable dt = TDBManager.GetDataTable(strSql);
                int j = dt.Rows.Count;
                if (j > 0)
                {
                    for (int i = 0; i < j; i++)
                    {
                        zong += decimal.Parse(dt.Rows[i][0].ToString());//应付总额
                    }
                }
                // Returns 0 when the supplier has no records up to EndDate.
                return zong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  根据供应商编码获取应付单据信息
        /// <summary>
        /// 根据供应商编码获取应付单据信息
        /// </summary>
        /// <param name="SupplyNo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetOneYingfuData(string SupplyNo)
        {
            try
            {
                // Lists every record of one supplier, oldest first, with no ProjectCode filter or
                // paging; it can return any number of rows, including none.
                string strSql = @"select SupplyNo,SupplyName,yCode,yDate 
                                        from JXC_YingFu
                                        where SupplyNo='" + SafeSql(SupplyNo) + "'" + @" order by yDate asc";
                return TDBManager.GetDataTable(strSql);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }
}

/*
 * Builds SQL for the JXC_YingShou table, executes it with TDBManager.GetDataTable and hands back
 * DataTables for grid and report display, a TYingShou model for one document, row counts for
 * paging, or summed yZong totals. String arguments pass through SafeSql before being placed inside
 * quoted literals. GetPageData and GetPageDataRecordCount dispatch on the same TSearchDataType to
 * a matching pair of row and count queries, so both need the same filters for the page total to
 * fit the rows. The caller sets strBianMaqian before CreateCode so the generated code carries its
 * prefix, and caught exceptions are rethrown, leaving error handling to the caller.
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
    /// 应收业务类
    /// </summary>
    public class TYingshouManage
    {
        //变码前导部分
        public  string strBianMaqian;

        //SQL字符串值转义单引号
        private static string SafeSql(string value)
        {
            // Each ' becomes '' so the value cannot close the SQL literal it is spliced into; for
            // example ab'c is sent as ab''c. null passes through and concatenates as an empty
            // string, which turns the filter into a comparison with ''.
            return value == null ? null : value.Replace("'", "''");
        }

        #region  创建应收编码
        /// <summary>
        /// 创建应收编码
        /// </summary>
        public string CreateCode()
        {
            try
            {
                // The serial comes from the database server's clock via TDBDateTimeUtil, so every
                // client derives it from the same time source.
                string strBianma = com.PelraVo.TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());
                // Prefix plus serial; an unassigned strBianMaqian is null and adds nothing.
                strBianma = strBianMaqian + strBianma;
                return strBianma;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  判断是否已存在该应收编码数据
        /// <summary>
        /// 判断是否已存在该应收编码数据
        /// </summary>
        /// <param name="yCode">应收编码数据</param>
        /// <returns></returns>
        public bool Exists(string yCode)
        {
            try
            {
                // Any matching row makes the result true, including when more than one row shares
                // the code.
                string strSql = @"select * from JXC_YingShou   where yCode='" + SafeSql(yCode) + "'";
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

        #region  根据单据编码获取一个应收单据信息
        /// <summary>
        /// 根据单据编码获取一个应收单据信息
        /// </summary>
        /// <param name="Code">单据编码</param>
        /// <returns></returns>
        public static TYingShou GetYingShouData(string Code)
        {
            try
            {
                // The initializer below reads columns by position, so this column list and the
                // indexes 0 to 8 must stay in step.
                string strSql = @"select yCode,yDate,CustomerName,yZong,yJingBanUser,yMemo,yName,ProjectCode,yGuid 
                                            from JXC_YingShou
                                            where yCode='" + SafeSql(Code) + "'";
                DataTable dt = TDBManager.GetDataTable(strSql);
                // No match gives null, not an exception, so callers need a null check.
                if (dt.Rows.Count == 0)
                    return null;
                else
                {
                    // Only row 0 is mapped. A NULL yZong becomes an empty string through
                    // DBNull.ToString, and decimal.Parse then throws a FormatException that the
                    // catch rethrows.
                    TYingShou yingshouModel = new TYingShou
                    {
                        yCode = dt.Rows[0][0].ToString(),
                        yDate = dt.Rows[0][1].ToString(),
                        CustomerName = dt.Rows[0][2].ToString(),
                        yZong = decimal.Parse(dt.Rows[0][3].ToString()),
                        yJingBanUser = dt.Rows[0][4].ToString(),
                        yMemo = TUtil.reSpecialFlagConvert(dt.Rows[0][5].ToString()),//还原特殊字符
                        yName = dt.Rows[0][6].ToString(),
                        ProjectCode = dt.Rows[0][7].ToString(),
                        yGuid = dt.Rows[0][8].ToString()
                    };
                    return yingshouModel;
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
        /// <param name="Name">客户名</param>
        /// <param name="DateFrom">开始日期</param>
        /// <param name="DateTo">结束日期</param>
        /// <param name="ProjectCode">后3位代号</param>
        /// <returns></returns>
        public System.Data.DataTable GetPageData(TSearchDataType searchDataType, string Name, string DateFrom, string DateTo, string ProjectCode, int Page, int PageSize)
        {
            // Placeholder only; every branch of the switch overwrites it.
            System.Data.DataTable dt = new System.Data.DataTable();
            // SearchName uses Name as the customer pattern and SearchDateInterval uses the dates;
            // the default lists all records of ProjectCode and disregards Name and both dates.
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:
                    dt = GetYingshouDataForSearchNameForDGV(Name, ProjectCode, Page, PageSize);
                    break;
                case TSearchDataType.SearchDateInterval:
                    dt = GetYingshouDataForDGV(DateFrom, DateTo, ProjectCode, Page, PageSize);
                    break;
                default:
                    dt = GetYingshouDataForDGV(ProjectCode, Page, PageSize);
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
        /// <param name="Name">客户名</param>
        /// <param name="DateFrom">开始日期</param>
        /// <param name="DateTo">结束日期</param>
        /// <param name="ProjectCode">后3位代号</param>
        /// <returns></returns>
        public int GetPageDataRecordCount(TSearchDataType searchDataType, string Name, string DateFrom, string DateTo, string ProjectCode)
        {
            // Each case here corresponds to the same case in GetPageData, so for equal arguments
            // the count is the number of rows the paged query can return across all pages.
            int result = 0;
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:
                    result = GetYingshouDataForSearchNameForDGVRecordCount(Name, ProjectCode);
                    break;
                case TSearchDataType.SearchDateInterval:
                    result = GetYingshouDataForDGVRecordCount(DateFrom, DateTo, ProjectCode);
                    break;
                default:
                    // Counts every record of ProjectCode, the same set the default listing pages
                    // through.
                    result = GetYingshouDataForDGVRecordCount(ProjectCode);
                    break;
            }
            return result;
        }
        #endregion

        #region  获取所有应收数据信息
        /// <summary>
        /// 获取所有应收数据信息
        /// </summary>
        /// <param name="ProjectCode">后3位代码</param>
        /// <returns></returns>
        public System.Data.DataTable GetYingshouDataForDGV(string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Page is 1-based: Page 2 with PageSize 50 gives offset 50, returning rows 51 to
                // 100 of the ordered result.
                int startIndex = (Page - 1) * PageSize;//(当前页数 - 1)* 每页数量 = 起始位置
                // PageSize is used as the limit, so 0 yields an empty table.
                string PageSql = " limit " + PageSize.ToString() + " offset " + startIndex.ToString();

                // Newest yDate first, then newest CreateDateTime, then CustomerName; limit and
                // offset slice this order, and rows tied on all three keys have no fixed position
                // between pages.
                string strSql = @"select yCode,yDate,CustomerName,yZong,yJingBanUser,yMemo 
                                            from JXC_YingShou 
                                            where ProjectCode='" + SafeSql(ProjectCode) + "'" +
                                            " order by yDate desc,CreateDateTime desc,CustomerName"+ PageSql;
                return TDBManager.GetDataTable(strSql);
               
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  根据后三位代码获取应收单据记录总条数
        /// <summary>
        /// 根据后三位代码获取应收单据记录总条数
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public int GetYingshouDataForDGVRecordCount(string ProjectCode)
        {
            try
            {
                // count(*) returns one row even with no matches, so Rows[0][0] always exists and
                // holds 0 in that case.
                string strSql = @"select count(*) as ts  from JXC_YingShou where ProjectCode='" + SafeSql(ProjectCode) + "'";
                return int.Parse(TDBManager.GetDataTable(strSql).Rows[0][0].ToString());

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  根据起止日期从数据库中获取应收数据
        /// <summary>
        /// 根据起止日期从数据库中获取应收数据
        /// </summary>
        /// <param name="DateFrom">起始日期</param>
        /// <param name="DateTo">终止日期</param>
        /// <param name="ProjectCode">后3位代码</param>
        /// <returns></returns>
        public System.Data.DataTable GetYingshouDataForDGV(string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {
                // Unpaged date query with the same filter and order as the paged overload;
                // GetPageData does not use it. between is inclusive at both ends, and because the
                // bounds are quoted literals they need the same written form as stored yDate
                // values.
                string strSql = @"select yCode,yDate,CustomerName,yZong,yJingBanUser,yMemo 
                                       from JXC_YingShou 
                                       where yDate between '" + SafeSql(DateFrom) + "' and '" + SafeSql(DateTo) + "'" +
                                       " and ProjectCode='" + SafeSql(ProjectCode) + "'" + " order by yDate desc,CreateDateTime desc,CustomerName";
                return TDBManager.GetDataTable(strSql);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  根据起止日期从数据库中获取应收数据（分页版本）
        /// <summary>
        /// 根据起止日期从数据库中获取应收数据（分页版本）
        /// </summary>
        /// <param name="DateFrom">起始日期</param>
        /// <param name="DateTo">终止日期</param>
        /// <param name="ProjectCode">后3位代码</param>
        /// <returns></returns>
        public System.Data.DataTable GetYingshouDataForDGV(string DateFrom, string DateTo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Page 1 gives offset 0; this overload serves the SearchDateInterval branch of
                // GetPageData.
                int startIndex = (Page - 1) * PageSize;//(当前页数 - 1)* 每页数量 = 起始位置
                string PageSql = " limit " + PageSize.ToString() + " offset " + startIndex.ToString();

                string strSql = @"select yCode,yDate,CustomerName,yZong,yJingBanUser,yMemo 
                                       from JXC_YingShou 
                                       where yDate between '" + SafeSql(DateFrom) + "' and '" + SafeSql(DateTo) + "'" +
                                       " and ProjectCode='" + SafeSql(ProjectCode) + "'" + " order by yDate desc,CreateDateTime desc,CustomerName" + PageSql;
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
        public int GetYingshouDataForDGVRecordCount(string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {
                // Same where clause as the paged date query, minus ordering and limit, giving the
                // total that its pages are taken from.
                string strSql = @"select count(*) as ts 
                                       from JXC_YingShou 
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

        #region  根据客户名模糊查询从数据库中获取应收数据
        /// <summary>
        /// 根据客户名模糊查询从数据库中获取应收数据
        /// </summary>
        /// <param name="CustomerName">客户名称</param>
        /// <param name="ProjectCode">后3位代码</param>
        /// <returns></returns>
        public System.Data.DataTable GetYingshouDataForSearchNameForDGV(string CustomerName, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int startIndex = (Page - 1) * PageSize;//(当前页数 - 1)* 每页数量 = 起始位置
                string PageSql = " limit " + PageSize.ToString() + " offset " + startIndex.ToString();

                // like receives CustomerName unchanged, so without a % or _ supplied by the caller
                // it matches only equal names, ignoring ASCII letter case as SQLite's like does.
                string strSql = @"select yCode,yDate,CustomerName,yZong,yJingBanUser,yMemo 
                                            from JXC_YingShou 
                                            where CustomerName like '" + SafeSql(CustomerName) + "'" +
                                            " and ProjectCode='" + SafeSql(ProjectCode) + "'" + " order by yDate desc,CreateDateTime desc,CustomerName"+ PageSql;
                return TDBManager.GetDataTable(strSql);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  根据客户名模糊查询从数据库获取查询结果记录条数
        /// <summary>
        /// 根据客户名模糊查询从数据库获取查询结果记录条数
        /// </summary>
        /// <param name="CustomerName">客户名称</param>
        /// <param name="ProjectCode">后3位代码</param>
        /// <returns></returns>
        public int GetYingshouDataForSearchNameForDGVRecordCount(string CustomerName, string ProjectCode)
        {
            try
            {
                // The pattern and ProjectCode filter must match
                // GetYingshouDataForSearchNameForDGV, otherwise the page count will not fit the
                // rows shown.
                string strSql = @"select count(*) as ts 
                                            from JXC_YingShou 
                                            where CustomerName like '" + SafeSql(CustomerName) + "'" +
                                            " and ProjectCode='" + SafeSql(ProjectCode) + "'";
                return int.Parse(TDBManager.GetDataTable(strSql).Rows[0][0].ToString());

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  根据客户编码、起止日期从数据库中获取应收数据
        /// <summary>
        /// 根据客户编码、起止日期从数据库中获取应收数据
        /// </summary>
        /// <param name="CustomerNo">客户编码</param>
        /// <param name="DateFrom">起始日期</param>
        /// <param name="DateTo">终止日期</param>
        /// <param name="ProjectCode">后3位代码</param>
        /// <returns></returns>
        public System.Data.DataTable GetYingshouDataForDGV(string CustomerNo, string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {
                // Adds a CustomerNo filter to the inclusive date range and ProjectCode;
                // GetPageData never reaches this overload.
                string strSql = @"select yCode,yDate,CustomerName,yZong,yJingBanUser,yMemo 
                                        from JXC_YingShou 
                                        where CustomerNo='" + SafeSql(CustomerNo) + "'" +
                                        " and yDate between '" + SafeSql(DateFrom) + "' and '" + SafeSql(DateTo) + "'" +
                                        " and ProjectCode='" + SafeSql(ProjectCode) + "'" + " order by yDate desc,CreateDateTime desc,CustomerName";
                return TDBManager.GetDataTable(strSql);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  根据一时point客户编码和截至时出来日期获取该客户截至指定时point应收账总额
        /// <summary>
        /// 根据一时point客户编码和截至时出来日期获取该客户截至指定时point应收账总额
        /// </summary>
        /// <param name="yCode"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public decimal GetOneDefineDateYingShouZong(string yCode, string DateFrom, string DateTo)
        {
            try
            {
                // Filters on yCode, not a customer column, with yDate above DateFrom and at most
                // DateTo; no ProjectCode condition applies. The order by does not change the sum.
                string strSql = "select yZong from JXC_YingShou where yDate > '" + SafeSql(DateFrom) + "' and yDate <= '" + SafeSql(DateTo) + "' and yCode='" + SafeSql(yCode) + "'" + @" order by yDate asc";
                // Starting at zero means no rows in range returns 0.
                decimal zong = 0;
                DataTable dt = TDBManager.GetDataTable(strSql);
                int j = dt.Rows.Count;
                if (j > 0)
                {
                    for (int i = 0; i < j; i++)
                    {
                        // Decimal addition in C#: yZong values 300 and 45.25 total 345.25. An
                        // empty yZong throws in decimal.Parse.
                        zong += decimal.Parse(dt.Rows[i][0].ToString());//应收总额
                    }
                }
                // With the lower bound exclusive, the two-argument overload's total up to A plus
                // this total for the span after A up to B equals the total up to B for the same
                // yCode.
                return zong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据一时point客户编码和截至时出来日期获取该客户截至指定时point应收账总额
        /// </summary>
        /// <param name="yCode"></param>
        /// <param name="EndDate"></param>
        /// <returns></returns>
        public decimal GetOneDefineDateYingShouZong(string yCode, string EndDate)
        {
            try
            {
                // Takes every row with this yCode dated up to and including EndDate, regardless of
                // ProjectCode.
                string strSql = "select yZong from JXC_YingShou where yDate <= '" + SafeSql(EndDate) + "' and yCode='" + SafeSql(yCode) + "'" + @" order by yDate asc";
                decimal zong = 0;
                DataTable dt = TDBManager.GetDataTable(strSql);
                int j = dt.Rows.Count;
                if (j > 0)
                {
                    for (int i = 0; i < j; i++)
                    {
                        zong += decimal.Parse(dt.Rows[i][0].ToString());//应收总额
                    }
                }
                // Returns 0 when nothing matches.
                return zong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region  根据应收编码获取一个应收单据信息
        /// <summary>
        /// 根据应收编码获取一个应收单据信息
        /// </summary>
        /// <param name="yCode"></param>
        /// <returns></returns>
        public System.Data.DataTable GetOneYingshouData(string yCode)
        {
            try
            {
                // Returns CustomerNo, CustomerName, yCode and yDate for all rows with this yCode,
                // oldest first; zero or several rows are returned as they are.
                string strSql = @"select CustomerNo,CustomerName,yCode,yDate 
                                        from JXC_YingShou
                                        where yCode='" + SafeSql(yCode) + "'" + @" order by yDate asc";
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

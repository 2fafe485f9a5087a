/*
 * Builds maintenance-order numbers, loads one order by its ID from MIVOVIK_tMaintain, and serves
 * paged list rows and matching totals for a grid. Callers go through GetPageData and
 * GetPageDataRecordCount, which switch on TSearchDataType to pick one filtered query. The
 * overloads that take MemberID add a substring filter on mMaintainMan. Each query is built by
 * string concatenation with its inputs passed through EscapeSql, then run by
 * TDBManager.GetDataTable. Paging uses LIMIT/OFFSET computed from a 1-based page number.
 */
using System;
using System.Data;
using System.Data.SQLite;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// Data access for maintenance orders. Every list query reads MIVOVIK_view_tMaintainForDGV and
    /// is limited to one ProjectCode. Each paged query has a count twin with the same WHERE clause,
    /// so a filter changed in one must also be changed in the other, or the page total will not fit
    /// the rows.
    /// </summary>
    public class TMaintainManage
    {
        /// <summary>
        /// Prefix that CreateCode puts in front of each serial number. It is public and set to "WX"
        /// by the constructor, so assigning another value before calling CreateCode changes the
        /// prefix for that instance only.
        /// </summary>
        public string strBianMaqian;

        public TMaintainManage()
        {
            strBianMaqian = "WX";
        }

        /// <summary>
        /// Doubles each single quote so a value such as O'Neil stays inside its quoted SQL literal
        /// instead of ending it early. A null input returns null, which concatenation turns into an
        /// empty string, so the filter becomes a comparison with ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region 增删改

        /// <summary>
        /// 创建单据编号
        /// </summary>
        public string CreateCode()
        {
            try{
                // The serial is based on the database server's current time, not the local clock,
                // so the number follows the server's time.
                string code = TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());
                code = strBianMaqian + code;
                return code;
            }catch(Exception err){
                throw err;
            }
        }

        public TMaintain GetMaintainData(string mID) 
        {
            try
            {
                 // Only the first returned row is used, so if several rows share the mID the rest
                 // are ignored.
                 DataTable dataTable = TDBManager.GetDataTable("select * from MIVOVIK_tMaintain where mID ='" + EscapeSql(mID) + "'");
                if (dataTable.Rows.Count > 0)
                {
                    // Columns are read by position 0 to 15, so the order of columns in
                    // MIVOVIK_tMaintain must match these assignments. reSpecialFlagConvert is
                    // applied only to the free-text fields; IDs, dates, status and people are
                    // copied as stored.
                    TMaintain item = new TMaintain()
                    {
                        mID = dataTable.Rows[0][0].ToString(),
                        mDate = dataTable.Rows[0][1].ToString(),
                        mCustomerNo = dataTable.Rows[0][2].ToString(),
                        mContactMan = TUtil.reSpecialFlagConvert(dataTable.Rows[0][3].ToString()),
                        mPhone = TUtil.reSpecialFlagConvert(dataTable.Rows[0][4].ToString()),
                        mAddress = TUtil.reSpecialFlagConvert(dataTable.Rows[0][5].ToString()),
                        mProductNo = TUtil.reSpecialFlagConvert(dataTable.Rows[0][6].ToString()),
                        mProdectName = TUtil.reSpecialFlagConvert(dataTable.Rows[0][7].ToString()),
                        mErrorContent = TUtil.reSpecialFlagConvert(dataTable.Rows[0][8].ToString()),
                        mMaintainContent = TUtil.reSpecialFlagConvert(dataTable.Rows[0][9].ToString()),
                        mOrderDate = dataTable.Rows[0][10].ToString(),
                        mMaintainMan = dataTable.Rows[0][11].ToString(),
                        mStatus = dataTable.Rows[0][12].ToString(),
                        mMemo = TUtil.reSpecialFlagConvert(dataTable.Rows[0][13].ToString()),
                        mJingbanren = dataTable.Rows[0][14].ToString(),
                        mEndDate = dataTable.Rows[0][15].ToString(),
                    };
                    return item;
                }

                // No matching row gives null rather than an exception, so callers must check the
                // result before use.
                return null;
            }
            catch (Exception err) 
            {
                throw err;
            }
        }

        /// <summary>
        /// 获得分页数据
        /// </summary>
        public DataTable GetPageData(TSearchDataType searchDataType, string ProjectCode, string mStatus, string CustomerName, string ProductNo, int Page, int PageSize)
        {
            DataTable dt = new DataTable();
            // Only the argument that matches the search type is used; for example, SearchStatus
            // passes mStatus and ignores CustomerName and ProductNo.
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:
                    #region//按客户名称搜索
                    dt = GetDataForDGV(ProjectCode, CustomerName, Page, PageSize);
                    #endregion
                    break;
                case TSearchDataType.SearchProductNo:
                    #region//按产品编号搜索
                    dt = GetDataByProductNoForDGV(ProjectCode, ProductNo, Page, PageSize);
                    #endregion
                    break;
                case TSearchDataType.SearchStatus:
                    #region//按单据状态搜索
                    dt = GetDataByStatusForDGV(ProjectCode, mStatus, Page, PageSize);
                    #endregion
                    break;
                default:
                    // Any other TSearchDataType value falls through to the query with no filter
                    // beyond ProjectCode.
                    dt = GetDataForDGV(ProjectCode, Page, PageSize);
                    break;
            }
            return dt;
        }

        /// <summary>
        /// 获得单据总数
        /// </summary>
        public int GetPageDataRecordCount(TSearchDataType searchDataType, string ProjectCode, string mStatus, string CustomerName, string ProductNo)
        {
            int count = 0;
            // Must be called with the same searchDataType and filter values as GetPageData,
            // because each case here counts with the same WHERE clause as its case there.
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:
                    count = GetDataForDGVRecordCount(ProjectCode, CustomerName);
                    break;
                case TSearchDataType.SearchProductNo:
                    count = GetDataByProductNoForDGVRecordCount(ProjectCode, ProductNo);
                    break;
                case TSearchDataType.SearchStatus:
                    count = GetDataByStatusForDGVRecordCount(ProjectCode, mStatus);
                    break;
                default:
                    count = GetDataForDGVRecordCount(ProjectCode);
                    break;
            }
            return count;

        }


        /// <summary>
        /// 获得按条件状态搜索得到的总记录数
        /// </summary>
        public int GetDataByStatusForDGVRecordCount(string ProjectCode, string mStatus)
        {
            try
            {
                // Count(*) always yields exactly one row, so Rows[0][0] exists even when nothing
                // matches; the value is then 0.
                string s = TDBManager.GetDataTable(@"select Count(*) from MIVOVIK_view_tMaintainForDGV where ProjectCode='"
                    + EscapeSql(ProjectCode) + "' and mStatus='" + EscapeSql(mStatus) + "'").Rows[0][0].ToString();
                return int.Parse(s);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 获得按条件状态搜索得到的数据记录
        /// </summary>
        public DataTable GetDataByStatusForDGV(string ProjectCode, string mStatus, int Page, int PageSize)
        {
            try
            {
                // Page is 1-based, for example Page 3 with PageSize 20 gives offset 40, so rows 41
                // to 60 are returned. Page 1 gives offset 0.
                int StartIndex = (Page - 1) * PageSize;
                string filter = " limit " + PageSize.ToString() + " offset " + StartIndex.ToString();
                // This query and the unfiltered one below add no ORDER BY, so the rows on each
                // page follow whatever order the view returns them in.
                return TDBManager.GetDataTable(@"select * from MIVOVIK_view_tMaintainForDGV where ProjectCode='"
                    + EscapeSql(ProjectCode) + "' and mStatus='" + EscapeSql(mStatus) + "'" + filter);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 获得全部得到的总记录数
        /// </summary>
        public int GetDataForDGVRecordCount(string ProjectCode)
        {
            try
            {
                string s = TDBManager.GetDataTable(@"select Count(*) from MIVOVIK_view_tMaintainForDGV where ProjectCode='"
                    + EscapeSql(ProjectCode) + "'").Rows[0][0].ToString();
                return int.Parse(s);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 获得全部得到的数据记录
        /// </summary>
        public DataTable GetDataForDGV(string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int StartIndex = (Page - 1) * PageSize;
                string filter = " limit " + PageSize.ToString() + " offset " + StartIndex.ToString();
                return TDBManager.GetDataTable(@"select * from MIVOVIK_view_tMaintainForDGV where ProjectCode='"
                    + EscapeSql(ProjectCode) + "'" + filter);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 获得按客户名称搜索得到的总记录数
        /// </summary>
        public int GetDataForDGVRecordCount(string ProjectCode, string CustomerName)
        {
            try
            {
                // CustomerName must match exactly, not as a substring, and a null name is compared
                // with ''.
                string s = TDBManager.GetDataTable(@"select Count(*) from MIVOVIK_view_tMaintainForDGV where ProjectCode='"
                    + EscapeSql(ProjectCode) + "' and CustomerName='" + EscapeSql(CustomerName) + "'").Rows[0][0].ToString();
                return int.Parse(s);
            }
            catch (Exception err)
            {
                throw err;
            }

        }

        /// <summary>
        /// 获得按客户名称搜索得到的数据记录
        /// </summary>
        public DataTable GetDataForDGV(string ProjectCode, string CustomerName, int Page, int PageSize)
        {
            try
            {
                int StartIndex = (Page - 1) * PageSize;
                string filter = " limit " + PageSize.ToString() + " offset " + StartIndex.ToString();
                // Sorting by mDate descending happens before LIMIT and OFFSET, so each page is cut
                // from the list sorted by date.
                return TDBManager.GetDataTable(@"select * from MIVOVIK_view_tMaintainForDGV where ProjectCode='"
                    + EscapeSql(ProjectCode) + "' and CustomerName='" + EscapeSql(CustomerName) + "'" + "order by mDate desc" + filter);
            }
            catch (Exception err)
            {
                throw err;
            }

        }

        /// <summary>
        /// 获得按产品编号搜索得到的总记录数
        /// </summary>
        public int GetDataByProductNoForDGVRecordCount(string ProjectCode, string ProductNo)
        {
            try
            {
                // With % on both sides the product number matches anywhere inside ProductNo. An
                // empty value therefore matches every non-null ProductNo, and a % or _ typed by
                // the user still acts as a wildcard because EscapeSql only doubles quotes.
                string s = TDBManager.GetDataTable(@"select Count(*) from MIVOVIK_view_tMaintainForDGV where ProjectCode='"
                    + EscapeSql(ProjectCode) + "' and ProductNo LIKE '%" + EscapeSql(ProductNo) + "%'").Rows[0][0].ToString();
                return int.Parse(s);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 获得按产品编号搜索得到的数据记录
        /// </summary>
        public DataTable GetDataByProductNoForDGV(string ProjectCode, string ProductNo, int Page, int PageSize)
        {
            try
            {
                int StartIndex = (Page - 1) * PageSize;
                string filter = " limit " + PageSize.ToString() + " offset " + StartIndex.ToString();
                // The LIKE pattern here must stay the same as in
                // GetDataByProductNoByMemberIDForDGVRecordCount's sibling count query above, or
                // the total shown for the pages will not match.
                return TDBManager.GetDataTable(@"select * from MIVOVIK_view_tMaintainForDGV where ProjectCode='"
                    + EscapeSql(ProjectCode) + "' and ProductNo LIKE '%" + EscapeSql(ProductNo) + "%'" + "order by mDate desc" + filter);
            }
            catch (Exception err)
            {
                throw err;
            }
        }



        #region 按维修员获得分页数据

        /// <summary>
        /// 获得分页数据
        /// </summary>
        public DataTable GetPageData(string MemberID, TSearchDataType searchDataType, string ProjectCode, string mStatus, string CustomerName, string ProductNo, int Page, int PageSize)
        {
            // Same dispatch as the GetPageData overload without MemberID, with the member filter
            // added in every branch including the default.
            DataTable dt = new DataTable();
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:
                    #region//按客户名称搜索
                    // Note the argument order: CustomerName comes before MemberID in this
                    // overload.
                    dt = GetDataByMemberIDForDGV(ProjectCode, CustomerName, MemberID, Page, PageSize);
                    #endregion
                    break;
                case TSearchDataType.SearchProductNo:
                    #region//按产品编号搜索
                    dt = GetDataByProductNoByMemberIDForDGV(ProjectCode, ProductNo, MemberID, Page, PageSize);
                    #endregion
                    break;
                case TSearchDataType.SearchStatus:
                    #region//按单据状态搜索
                    dt = GetDataByStatusByMemberIDForDGV(ProjectCode, mStatus, MemberID, Page, PageSize);
                    #endregion
                    break;
                default:
                    dt = GetDataByMemberIDForDGV(ProjectCode, MemberID, Page, PageSize);
                    break;
            }
            return dt;
        }

        /// <summary>
        /// 获得单据总数
        /// </summary>
        public int GetPageDataRecordCount(string MemberID, TSearchDataType searchDataType, string ProjectCode, string mStatus, string CustomerName, string ProductNo)
        {
            // Pairs with this MemberID overload of GetPageData; both must receive the same
            // MemberID and filter values for the total to fit the pages.
            int count = 0;
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:
                    count = GetDataByMemberIDForDGVRecordCount(ProjectCode, CustomerName,MemberID);
                    break;
                case TSearchDataType.SearchProductNo:
                    count = GetDataByProductNoByMemberIDForDGVRecordCount(ProjectCode, ProductNo, MemberID);
                    break;
                case TSearchDataType.SearchStatus:
                    count = GetDataByStatusByMemberIDForDGVRecordCount(ProjectCode, mStatus, MemberID);
                    break;
                default:
                    count = GetDataByMemberIDForDGVRecordCount(ProjectCode,MemberID);
                    break;
            }
            return count;

        }


        /// <summary>
        /// 获得按条件状态搜索得到的总记录数
        /// </summary>
        public int GetDataByStatusByMemberIDForDGVRecordCount(string ProjectCode, string mStatus,string MemberID)
        {
            try
            {
                // mMaintainMan is matched with like '%MemberID%', so any value that contains
                // MemberID as a substring counts, for example MemberID 12 also matches 123.
                string s = TDBManager.GetDataTable(@"select Count(*) from MIVOVIK_view_tMaintainForDGV where ProjectCode='"
                    + EscapeSql(ProjectCode) + "' and mStatus='" + EscapeSql(mStatus) + "' and mMaintainMan like '%" + EscapeSql(MemberID) + "%'").Rows[0][0].ToString();
                return int.Parse(s);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 获得按条件状态搜索得到的数据记录
        /// </summary>
        public DataTable GetDataByStatusByMemberIDForDGV(string ProjectCode, string mStatus, string MemberID, int Page, int PageSize)
        {
            try
            {
                int StartIndex = (Page - 1) * PageSize;
                string filter = " limit " + PageSize.ToString() + " offset " + StartIndex.ToString();
                // Same three conditions as the count above, then sorted by mDate descending before
                // the page is cut.
                return TDBManager.GetDataTable(@"select * from MIVOVIK_view_tMaintainForDGV where ProjectCode='"
                    + EscapeSql(ProjectCode) + "' and mStatus='" + EscapeSql(mStatus) + "' and mMaintainMan like '%" + EscapeSql(MemberID) + "%'" + "order by mDate desc" + filter);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 获得按维修员获得全部得到的总记录数
        /// </summary>
        public int GetDataByMemberIDForDGVRecordCount(string ProjectCode, string MemberID)
        {
            try
            {
                // Only ProjectCode and the mMaintainMan substring filter apply here, so every
                // status and customer is counted.
                string s = TDBManager.GetDataTable(@"select Count(*) from MIVOVIK_view_tMaintainForDGV where ProjectCode='"
                    + EscapeSql(ProjectCode) + "' and mMaintainMan like '%" + EscapeSql(MemberID) + "%'").Rows[0][0].ToString();
                return int.Parse(s);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 获得按维修员获得全部得到的数据记录
        /// </summary>
        public DataTable GetDataByMemberIDForDGV(string ProjectCode, string MemberID, int Page, int PageSize)
        {
            try
            {
                // Offset is computed the same way as in the other paged queries: (Page - 1) *
                // PageSize.
                int StartIndex = (Page - 1) * PageSize;
                string filter = " limit " + PageSize.ToString() + " offset " + StartIndex.ToString();
                return TDBManager.GetDataTable(@"select * from MIVOVIK_view_tMaintainForDGV where ProjectCode='"
                    + EscapeSql(ProjectCode) + "' and mMaintainMan like '%" + EscapeSql(MemberID) + "%'" + "order by mDate desc" + filter);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 获得按客户名称及维修员得到的总记录数
        /// </summary>
        public int GetDataByMemberIDForDGVRecordCount(string ProjectCode, string CustomerName, string MemberID)
        {
            try
            {
                // Combines an exact CustomerName match with the mMaintainMan substring match; both
                // conditions must hold.
                string s = TDBManager.GetDataTable(@"select Count(*) from MIVOVIK_view_tMaintainForDGV where ProjectCode='"
                    + EscapeSql(ProjectCode) + "' and CustomerName='" + EscapeSql(CustomerName) + @"' and mMaintainMan like '%" + EscapeSql(MemberID) + "%'").Rows[0][0].ToString();
                return int.Parse(s);
            }
            catch (Exception err)
            {
                throw err;
            }

        }

        /// <summary>
        /// 获得按客户名称搜索及维修员得到的数据记录
        /// </summary>
        public DataTable GetDataByMemberIDForDGV(string ProjectCode, string CustomerName, string MemberID, int Page, int PageSize)
        {
            try
            {
                int StartIndex = (Page - 1) * PageSize;
                string filter = " limit " + PageSize.ToString() + " offset " + StartIndex.ToString();
                // The WHERE clause must match GetDataByMemberIDForDGVRecordCount with
                // CustomerName, so the total fits these rows.
                return TDBManager.GetDataTable(@"select * from MIVOVIK_view_tMaintainForDGV where ProjectCode='"
                    + EscapeSql(ProjectCode) + "' and CustomerName='" + EscapeSql(CustomerName) + @"' and mMaintainMan like '%" + EscapeSql(MemberID) + "%'" + "order by mDate desc" + filter);
            }
            catch (Exception err)
            {
                throw err;
            }

        }

        /// <summary>
        /// 获得按产品编号及维修员搜索得到的总记录数
        /// </summary>
        public int GetDataByProductNoByMemberIDForDGVRecordCount(string ProjectCode, string ProductNo, string MemberID)
        {
            try
            {
                // Both LIKE filters are substring matches, so an empty ProductNo or an empty
                // MemberID leaves that condition matching every non-null value.
                string s = TDBManager.GetDataTable(@"select Count(*) from MIVOVIK_view_tMaintainForDGV where ProjectCode='"
                    + EscapeSql(ProjectCode) + "' and ProductNo LIKE '%" + EscapeSql(ProductNo) + @"%' and mMaintainMan like '%" + EscapeSql(MemberID) + "%'").Rows[0][0].ToString();
                return int.Parse(s);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 获得按产品编号搜索及维修员得到的数据记录
        /// </summary>
        public DataTable GetDataByProductNoByMemberIDForDGV(string ProjectCode, string ProductNo, string MemberID, int Page, int PageSize)
        {
            try
            {
                int StartIndex = (Page - 1) * PageSize;
                string filter = " limit " + PageSize.ToString() + " offset " + StartIndex.ToString();
                // Same filters as the count above, sorted by mDate descending before LIMIT and
                // OFFSET are applied.
                return TDBManager.GetDataTable(@"select * from MIVOVIK_view_tMaintainForDGV where ProjectCode='"
                    + EscapeSql(ProjectCode) + "' and ProductNo LIKE '%" + EscapeSql(ProductNo) + @"%' and mMaintainMan like '%" + EscapeSql(MemberID) + "%'" + "order by mDate desc" + filter);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        #endregion

        #endregion
    }
}

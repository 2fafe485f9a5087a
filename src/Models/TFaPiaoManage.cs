/*
 * Looks up and totals tax invoice records for purchases and sales by building SQL text and running
 * it through TDBManager.GetDataTable. Purchase invoices come from faPiaoSupplyView and sales
 * invoices from faPiaoCustomerView; the two families of methods mirror each other and differ only
 * in the view they read. Each paged listing has a record-count method with the same WHERE clause,
 * so a caller can fetch a page and the total that page belongs to. Every string value put into a
 * query goes through SqlEscape first. The only instance state is the code prefix used by
 * CreateCode, which the constructor sets.
 */
using System;
using System.Data;
using com.PelraVo;
using com.PelraVo.Common;
namespace JXC.Models
{
    /// <summary>
    /// 税票管理模块业务逻辑
    /// </summary>
    public class TFaPiaoManage
    {
        /// <summary>
        /// Prefix put in front of every code CreateCode makes; the constructor sets it to "FP", and
        /// because it is public a caller can change it before calling CreateCode.
        /// </summary>
        public string strBianMaqian;
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlEscape(string value)
        {
            // Doubles each single quote so the value ends where the query's own closing quote is,
            // e.g. O'Neil becomes O''Neil; a null value stays null and is concatenated as an empty
            // string.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 创建税票单据编号
        /// </summary>
        /// <returns></returns>
        public string CreateCode()
        {
            try
            {
                // The serial comes from the database server's clock rather than the local one, so
                // codes made on different machines share one time source.
                string serialNumber = TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());
                // The prefix goes first, so with the default a serial S yields the code "FPS";
                // callers can pass the result to Exists to check it is not already used.
                serialNumber = strBianMaqian + serialNumber;
                return serialNumber;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 检测编码单据编号是否已存在
        /// </summary>
        /// <param name="FPNo"></param>
        /// <returns></returns>
        public bool Exists(string FPNo)
        {
            try
            {
                // Any matching row in faPiao counts, so a duplicate fNo still returns true; an
                // empty or null code is compared against an empty literal.
                if (TDBManager.GetDataTable("Select * From faPiao Where fNo='" + SqlEscape(FPNo) + "'").Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 获取客户税票数据
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public static TFaPiao GetCustomerFaPiaoData(string Code)
        {
            try
            {
                // Reads one sales invoice by code and maps the row onto a TFaPiao; returns null
                // when no row matches.
                DataTable dt = TDBManager.GetDataTable("Select * From faPiaoCustomerView Where fNo='" + SqlEscape(Code) + "'");
                if (dt.Rows.Count > 0)
                {
                    TFaPiao FaPiao = new TFaPiao();
                    // Columns are read by position, not by name, so the view's column order must
                    // stay fNo, fDate, fHaoMa, name, fZong, fType, fJingbanren, fMemo, fCSNo,
                    // fIsSupply, then ProjectCode, or fields will be filled with the wrong values.
                    FaPiao.fNo = dt.Rows[0][0].ToString();
                    FaPiao.fDate = dt.Rows[0][1].ToString();
                    FaPiao.fHaoMa = dt.Rows[0][2].ToString();
                    FaPiao.Name = dt.Rows[0][3].ToString();
                    // A DBNull in the total column turns into an empty string, which decimal.Parse
                    // rejects with a FormatException; parsing also follows the current culture's
                    // number format.
                    FaPiao.fZong = decimal.Parse(dt.Rows[0][4].ToString());
                    // Only fType and fMemo go through reSpecialFlagConvert; the other text columns
                    // are copied as they are.
                    FaPiao.fType = TUtil.reSpecialFlagConvert(dt.Rows[0][5].ToString());
                    FaPiao.fJingbanren = dt.Rows[0][6].ToString();
                    FaPiao.fMemo = TUtil.reSpecialFlagConvert(dt.Rows[0][7].ToString());
                    FaPiao.fCSNo = dt.Rows[0][8].ToString();
                    FaPiao.fIsSupply = dt.Rows[0][9].ToString();
                    FaPiao.ProjectCode = dt.Rows[0][10].ToString();
                    return FaPiao;
                }
                // When several rows share the code, only the first one the query returns is used.
                return null;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 获取供应商税票数据
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public static TFaPiao GetSupplyFaPiaoData(string Code)
        {
            try
            {
                // Same mapping as the sales reader above, but from the purchase view; both views
                // must keep the same column order for the shared index-based reads to work.
                DataTable dt = TDBManager.GetDataTable("Select * From faPiaoSupplyView Where fNo='" + SqlEscape(Code) + "'");
                if (dt.Rows.Count > 0)
                {
                    TFaPiao FaPiao = new TFaPiao();
                    FaPiao.fNo = dt.Rows[0][0].ToString();
                    FaPiao.fDate = dt.Rows[0][1].ToString();
                    FaPiao.fHaoMa = dt.Rows[0][2].ToString();
                    FaPiao.Name = dt.Rows[0][3].ToString();
                    FaPiao.fZong = decimal.Parse(dt.Rows[0][4].ToString());
                    FaPiao.fType = TUtil.reSpecialFlagConvert(dt.Rows[0][5].ToString());
                    FaPiao.fJingbanren = dt.Rows[0][6].ToString();
                    FaPiao.fMemo = TUtil.reSpecialFlagConvert(dt.Rows[0][7].ToString());
                    FaPiao.fCSNo = dt.Rows[0][8].ToString();
                    FaPiao.fIsSupply = dt.Rows[0][9].ToString();
                    FaPiao.ProjectCode = dt.Rows[0][10].ToString();
                    return FaPiao;
                }
                return null;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 获取指定日期范围内税票
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public DataTable GetFaPiaoDateInterval(string ProjectCode, string DateFrom, string DateTo)
        {
            // Purchase rows come first and sales rows are appended to them, so the result holds
            // both kinds in one table.
            DataTable dt1 = GetCaiGouFaPiaoDateInterval(ProjectCode, DateFrom, DateTo);
            DataTable dt2 = GetXiaoShouFaPiaoDateInterval(ProjectCode, DateFrom, DateTo);
            foreach (DataRow item in dt2.Rows)
            {
                // ImportRow copies each row into dt1 by column name; a column present only in the
                // sales view has nowhere to go in dt1 and is left out.
                dt1.ImportRow(item);
            }
            // Sorts on column index 1, which the readers above treat as fDate, so the merged
            // purchase and sales rows are ordered by date instead of by source.
            dt1 = TCUtil.SortDataTableData(dt1, 1);
            return dt1;
        }
        /// <summary>
        /// 获取指定日期范围内采购税票
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public DataTable GetCaiGouFaPiaoDateInterval(string ProjectCode, string DateFrom, string DateTo)
        {
            try
            {
                // Unpaged form of the purchase date query; Between includes both DateFrom and
                // DateTo, and the dates are compared as the view stores fDate.
                return TDBManager.GetDataTable("Select * From faPiaoSupplyView Where Code='" + SqlEscape(ProjectCode) + "' And fDate Between '" + SqlEscape(DateFrom) + "' And '" + SqlEscape(DateTo) + "'");
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 获取指定日期范围内销售税票
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public DataTable GetXiaoShouFaPiaoDateInterval(string ProjectCode, string DateFrom, string DateTo)
        {
            try
            {
                // Unpaged sales counterpart of the purchase query above, with the same inclusive
                // date bounds.
                return TDBManager.GetDataTable("Select * From faPiaoCustomerView Where Code='" + SqlEscape(ProjectCode) + "' And fDate Between '" + SqlEscape(DateFrom) + "' And '" + SqlEscape(DateTo) + "'");
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 获取分页采购商品税票数据
        /// </summary>
        /// <param name="searchDataType"></param>
        /// <param name="Name"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        public DataTable GetCaiGouPageData(TSearchDataType searchDataType, string Name, string DateFrom, string DateTo, string ProjectCode, int Page, int PageSize)
        {
            DataTable dt = new DataTable();
            // Picks the purchase query by search mode; the arguments a mode does not use are
            // ignored, e.g. Name when searching by date.
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:
                    dt = GetCaiGouFaPiaoForSearchName(Name, ProjectCode, Page, PageSize);
                    break;
                case TSearchDataType.SearchDateInterval:
                    dt = GetCaiGouFaPiaoDateInterval(ProjectCode, DateFrom, DateTo, Page, PageSize);
                    break;
                default:
                    // Any mode other than name or date search lists all purchase invoices for the
                    // project.
                    dt = GetCaiGouFaPiao(ProjectCode, Page, PageSize);
                    break;
            }
            return dt;
        }
        /// <summary>
        /// 获取分页采购记录数
        /// </summary>
        /// <param name="searchDataType"></param>
        /// <param name="Name"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public int GetCaiGouPageDataRecordCount(TSearchDataType searchDataType, string Name, string DateFrom, string DateTo, string ProjectCode)
        {
            int RetCount = 0;
            // The branches match GetCaiGouPageData one for one, so for the same mode and arguments
            // the count describes the same set of rows that is paged.
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:
                    RetCount = GetCaiGouFaPiaoForSearchNameRecordCount(Name, ProjectCode);
                    break;
                case TSearchDataType.SearchDateInterval:
                    RetCount = GetCaiGouFaPiaoDateIntervalRecordCount(ProjectCode,DateFrom, DateTo);
                    break;
                default:
                    RetCount = GetCaiGouFaPiaoRecordCount(ProjectCode);
                    break;
            }
            return RetCount;
        }
        public DataTable GetCaiGouFaPiao(string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Page is one-based: Page 3 with PageSize 20 gives offset 40 and the clause "Limit
                // 20 Offset 40", while Page 1 starts at offset 0; Page 0 would give a negative
                // offset.
                int pageIndex = (Page - 1) * PageSize;
                string strLimit = "Limit " + PageSize.ToString() + " Offset " + pageIndex.ToString();
                // Newest dates come first; rows with equal fDate have no further sort key, so
                // their order across page boundaries is left to the database.
                return TDBManager.GetDataTable("Select * From faPiaoSupplyView Where code='" + SqlEscape(ProjectCode) + "' Order By fDate DESC " + strLimit);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 获取采购税票记录数
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public int GetCaiGouFaPiaoRecordCount(string ProjectCode)
        {
            try
            {
                // Takes the single Count(*) cell as text and parses it to an int; the WHERE clause
                // must stay the same as in GetCaiGouFaPiao for the count to match the pages.
                return int.Parse(TDBManager.GetDataTable("Select Count(*) From faPiaoSupplyView Where code='" + SqlEscape(ProjectCode) + "'").Rows[0][0].ToString());
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 获取分页采购商品税票数据
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        public DataTable GetCaiGouFaPiaoDateInterval(string ProjectCode, string DateFrom, string DateTo, int Page, int PageSize)
        {
            try
            {
                // Same offset math as the unfiltered page query, with the inclusive date range
                // added before ordering and paging.
                int pageIndex = (Page - 1) * PageSize;
                string strLimit = "Limit " + PageSize.ToString() + " Offset " + pageIndex.ToString();
                return TDBManager.GetDataTable("Select * From faPiaoSupplyView Where Code='" + SqlEscape(ProjectCode) + "' And fDate Between '" + SqlEscape(DateFrom) + "' And '" + SqlEscape(DateTo) + "' Order By fDate DESC " + strLimit);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 获取分页采购商品税票数据指定日期范围记录数
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public int GetCaiGouFaPiaoDateIntervalRecordCount(string ProjectCode, string DateFrom, string DateTo)
        {
            try
            {
                // Uses the same project and date filter as the paged date query so the two stay
                // consistent.
                return int.Parse(TDBManager.GetDataTable("Select Count(*) From faPiaoSupplyView Where Code='" + SqlEscape(ProjectCode) + "' And fDate Between '" + SqlEscape(DateFrom) + "' And '" + SqlEscape(DateTo) + "'").Rows[0][0].ToString());
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 获取分页采购商品税票数据
        /// </summary>
        /// <param name="SupplyName"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        public DataTable GetCaiGouFaPiaoForSearchName(string SupplyName, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int pageIndex = (Page - 1) * PageSize;
                string strLimit = "Limit " + PageSize.ToString() + " Offset " + pageIndex.ToString();
                // The name is wrapped in % on both sides, so any supplier whose gysName contains
                // it matches; an empty name matches every row with a non-null name in the project.
                return TDBManager.GetDataTable("Select * From faPiaoSupplyView Where gysName like '%" + SqlEscape(SupplyName) + "%' And Code='" + SqlEscape(ProjectCode) + "' Order By fDate DESC " + strLimit);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 按供应商名字查找采购分页记录数
        /// </summary>
        /// <param name="SupplyName"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public int GetCaiGouFaPiaoForSearchNameRecordCount(string SupplyName, string ProjectCode)
        {
            try
            {
                // Same contains-match and project filter as the paged name search, counted instead
                // of listed.
                return int.Parse(TDBManager.GetDataTable("Select Count(*) From faPiaoSupplyView Where gysName like '%" + SqlEscape(SupplyName) + "%' And Code='" + SqlEscape(ProjectCode) + "'").Rows[0][0].ToString());
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 获取分页采销售商品税票数据
        /// </summary>
        /// <param name="searchDataType"></param>
        /// <param name="Name"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        public DataTable GetXiaoShouPageData(TSearchDataType searchDataType, string Name, string DateFrom, string DateTo, string ProjectCode, int Page, int PageSize)
        {
            DataTable dt = new DataTable();
            // Sales version of the mode switch; unused arguments for a mode are ignored and
            // unknown modes fall back to listing all sales invoices for the project.
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:
                    dt = GetXiaoShouFaPiaoForSearchName(Name, ProjectCode, Page, PageSize);
                    break;
                case TSearchDataType.SearchDateInterval:
                    dt = GetXiaoShouFaPiaoDateInterval(ProjectCode, DateFrom, DateTo, Page, PageSize);
                    break;
                default:
                    dt = GetXiaoShouFaPiao(ProjectCode, Page, PageSize);
                    break;
            }
            return dt;
        }
        /// <summary>
        /// 获取分页销售记录数
        /// </summary>
        /// <param name="searchDataType"></param>
        /// <param name="Name"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public int GetXiaoShouPageDataRecordCount(TSearchDataType searchDataType, string Name, string DateFrom, string DateTo, string ProjectCode)
        {
            int RetCount = 0;
            // Branches mirror GetXiaoShouPageData so the count and the paged rows come from
            // matching filters.
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:
                    RetCount = GetXiaoShouFaPiaoForSearchNameRecordCount(Name, ProjectCode);
                    break;
                case TSearchDataType.SearchDateInterval:
                    RetCount = GetXiaoShouFaPiaoDateIntervalRecordCount(ProjectCode, DateFrom, DateTo);
                    break;
                default:
                    RetCount = GetXiaoShouFaPiaoRecordCount(ProjectCode);
                    break;
            }
            return RetCount;
        }
        public DataTable GetXiaoShouFaPiao(string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Same one-based offset math as the purchase methods: Page 2 with PageSize 10
                // gives "Limit 10 Offset 10".
                int pageIndex = (Page - 1) * PageSize;
                string strLimit = "Limit " + PageSize.ToString() + " Offset " + pageIndex.ToString();
                // Lists sales invoices for one project, newest first, one page at a time.
                return TDBManager.GetDataTable("Select * From faPiaoCustomerView Where code='" + SqlEscape(ProjectCode) + "' Order By fDate DESC " + strLimit);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 获取销售税票记录数
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public int GetXiaoShouFaPiaoRecordCount(string ProjectCode)
        {
            try
            {
                // Counts the same rows that GetXiaoShouFaPiao pages through.
                return int.Parse(TDBManager.GetDataTable("Select Count(*) From faPiaoCustomerView Where code='" + SqlEscape(ProjectCode) + "'").Rows[0][0].ToString());
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 获取分页采销售商品税票数据指定日期范围
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        public DataTable GetXiaoShouFaPiaoDateInterval(string ProjectCode, string DateFrom, string DateTo, int Page, int PageSize)
        {
            try
            {
                int pageIndex = (Page - 1) * PageSize;
                string strLimit = "Limit " + PageSize.ToString() + " Offset " + pageIndex.ToString();
                // Inclusive date range on the sales view, newest first, then the page window.
                return TDBManager.GetDataTable("Select * From faPiaoCustomerView Where Code='" + SqlEscape(ProjectCode) + "' And fDate Between '" + SqlEscape(DateFrom) + "' And '" + SqlEscape(DateTo) + "' Order By fDate DESC " + strLimit);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 获取分页采销售商品税票数据指定日期范围记录数
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public int GetXiaoShouFaPiaoDateIntervalRecordCount(string ProjectCode, string DateFrom, string DateTo)
        {
            try
            {
                // Filter must match GetXiaoShouFaPiaoDateInterval for the page count to agree.
                return int.Parse(TDBManager.GetDataTable("Select Count(*) From faPiaoCustomerView Where Code='" + SqlEscape(ProjectCode) + "' And fDate Between '" + SqlEscape(DateFrom) + "' And '" + SqlEscape(DateTo) + "'").Rows[0][0].ToString());
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 获取分页销售商品税票数据
        /// </summary>
        /// <param name="CustomerName"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        public DataTable GetXiaoShouFaPiaoForSearchName(string CustomerName, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int pageIndex = (Page - 1) * PageSize;
                string strLimit = "Limit " + PageSize.ToString() + " Offset " + pageIndex.ToString();
                // The customer view's name column is also called gysName, and the search text is
                // matched anywhere in it.
                return TDBManager.GetDataTable("Select * From faPiaoCustomerView Where gysName like '%" + SqlEscape(CustomerName) + "%' And Code='" + SqlEscape(ProjectCode) + "' Order By fDate DESC " + strLimit);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 按客户名字查找销售分页记录数
        /// </summary>
        /// <param name="CustomerName"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public int GetXiaoShouFaPiaoForSearchNameRecordCount(string CustomerName, string ProjectCode)
        {
            try
            {
                // Counts with the same contains-match and project filter as the paged customer
                // search.
                return int.Parse(TDBManager.GetDataTable("Select Count(*) From faPiaoCustomerView Where gysName like '%" + SqlEscape(CustomerName) + "%' And Code='" + SqlEscape(ProjectCode) + "'").Rows[0][0].ToString());
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 获取指定供应商采购税票
        /// </summary>
        /// <param name="SupplyNo"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public DataTable GetCaiGouFaPiao(string SupplyNo, string DateFrom, string DateTo)
        {
            try
            {
                // Filters by supplier number rather than project, with both date bounds included.
                return TDBManager.GetDataTable("Select * From faPiaoSupplyView Where gysNo='" + SqlEscape(SupplyNo) + "' And fDate Between '" + SqlEscape(DateFrom) + "' And '" + SqlEscape(DateTo) + "'");
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 按供应商获取指定日期范围内采购税票总额
        /// </summary>
        /// <param name="SupplyNo"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public decimal GetCaiGouFaPiaoZong(string SupplyNo, string DateFrom, string DateTo)
        {
            try
            {
                // Sums fZong in code: rows of 100.50 and 20 give 120.50, and no matching rows give
                // 0; a DBNull value makes decimal.Parse throw.
                DataTable dt = TDBManager.GetDataTable("Select fZong From faPiaoSupplyView Where gysNo='" + SqlEscape(SupplyNo) + "' And fDate Between '" + SqlEscape(DateFrom) + "' And '" + SqlEscape(DateTo) + "'");
                int RowCount = dt.Rows.Count;
                decimal RetZong = 0;
                if (RowCount > 0)
                {
                    for (int i = 0; i < RowCount; i++)
                    {
                        // Each value goes through text and back, so parsing depends on the current
                        // culture's decimal separator.
                        RetZong += decimal.Parse(dt.Rows[i][0].ToString());
                    }
                }
                return RetZong;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 按供应商获取指定日期之前历史采购税票总额
        /// </summary>
        /// <param name="SupplyNo"></param>
        /// <param name="EndDate"></param>
        /// <returns></returns>
        public decimal GetCaiGouFaPiaoZong(string SupplyNo, string EndDate)
        {
            try
            {
                // Includes every invoice dated on or before EndDate, with no lower bound, so it
                // gives a running total up to that date.
                DataTable dt = TDBManager.GetDataTable("Select fZong From faPiaoSupplyView Where gysNo='" + SqlEscape(SupplyNo) + "' And fDate<='" + SqlEscape(EndDate) + "'");
                int RowCount = dt.Rows.Count;
                decimal RetZong = 0;
                if (RowCount > 0)
                {
                    for (int i = 0; i < RowCount; i++)
                    {
                        RetZong += decimal.Parse(dt.Rows[i][0].ToString());
                    }
                }
                return RetZong;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 按客户获取指定日期范围内销售税票总额
        /// </summary>
        /// <param name="CustomerNo"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public decimal GetXiaoShouFaPiaoZong(string CustomerNo, string DateFrom, string DateTo)
        {
            try
            {
                // Sales totals filter the customer view on its gysNo column, which holds the
                // customer number here; same summing and null behaviour as the purchase totals.
                DataTable dt = TDBManager.GetDataTable("Select fZong From faPiaoCustomerView Where gysNo='" + SqlEscape(CustomerNo) + "' And fDate Between '" + SqlEscape(DateFrom) + "' And '" + SqlEscape(DateTo) + "'");
                int RowCount = dt.Rows.Count;
                decimal RetZong = 0;
                if (RowCount > 0)
                {
                    for (int i = 0; i < RowCount; i++)
                    {
                        RetZong += decimal.Parse(dt.Rows[i][0].ToString());
                    }
                }
                return RetZong;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 按客户获取指定日期之前历史销售税票总额
        /// </summary>
        /// <param name="CustomerNo"></param>
        /// <param name="EndDate"></param>
        /// <returns></returns>
        public decimal GetXiaoShouFaPiaoZong(string CustomerNo, string EndDate)
        {
            try
            {
                // Sales counterpart of the historical total: every customer invoice dated up to
                // and including EndDate.
                DataTable dt = TDBManager.GetDataTable("Select fZong From faPiaoCustomerView Where gysNo='" + SqlEscape(CustomerNo) + "' And fDate<='" + SqlEscape(EndDate) + "'");
                int RowCount = dt.Rows.Count;
                decimal RetZong = 0;
                if (RowCount > 0)
                {
                    for (int i = 0; i < RowCount; i++)
                    {
                        RetZong += decimal.Parse(dt.Rows[i][0].ToString());
                    }
                }
                return RetZong;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 获取指定客户销售税票
        /// </summary>
        /// <param name="CustomerNo"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public DataTable GetXiaoShouFaPiao(string CustomerNo, string DateFrom, string DateTo)
        {
            try
            {
                // Matches gysNo with LIKE and no added wildcards, so a plain number matches only
                // itself, while % or _ inside CustomerNo act as wildcards.
                return TDBManager.GetDataTable("Select * From faPiaoCustomerView Where gysNo like '" + SqlEscape(CustomerNo) + "' And fDate Between '" + SqlEscape(DateFrom) + "' And '" + SqlEscape(DateTo) + "'");
            }
            catch (Exception ex) { throw ex; }
        }
        public TFaPiaoManage()
        {
            // Sets the default prefix so CreateCode produces codes starting with "FP" unless a
            // caller sets strBianMaqian to something else.
            strBianMaqian = "FP";
        }
    }
}

/*
 * Builds SQL by string concatenation against the tbsetgoods table, both to list goods one page at
 * a time and to count the matching rows for a pager. GetGoodPageData and
 * GetGoodPageDataRecordCount switch on a TSearchDataType value and forward to one data method and
 * its matching count method. A caller passes the same search type and text to both to get a page
 * and its total. Each data query keeps only rows with twarestatus '正常' in the given project,
 * orders them by tHuoHao and applies limit/offset, then rewrites two columns of the returned rows
 * in memory. Every spliced literal goes through QuoteSafe, and all queries run through
 * TDBManager.GetDataTable.
 */
using com.PelraVo.Common;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Management;

namespace JXC.Models
{
    public partial class TGoodsManage
    {
        /// <summary>
        /// Doubles each single quote, so a value like O'Neil becomes O''Neil and stays inside one
        /// SQL string literal. Other characters pass through untouched. A null input returns null,
        /// which string concatenation then inserts as nothing.
        /// </summary>
        private static string QuoteSafe(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Counts the goods whose Code equals any of tBarCode, tBarCode2, tMpn or tguigexinghao,
        /// optionally limited to one tBaseNo and to stock shortages. It returns only the number,
        /// never the rows.
        /// </summary>
        public int GetGoodsDataByCodeForWaringForDGVRecordCount(string baseno, string Code, bool OnlyListNotEnough, string ProjectCode )
        {
            //用于出库时候搜索,此搜索只查出数量情况
            try
            {
                // Code is upper-cased before quoting, so a null Code throws here. The comparison
                // uses the upper-cased text against the four stored columns.
                Code = Code.ToUpper();
                string sql = "";
                // An empty baseno drops the tBaseNo condition entirely. Any other value, including
                // null, takes the branch that adds it.
                if (baseno == "")
                {
                    sql = @"select count(*) from tbsetgoods where ('" + QuoteSafe(Code) + @"' in (tBarCode, tBarCode2, tMpn, tguigexinghao)) and twarestatus='正常' and tProjectCode='" + QuoteSafe(ProjectCode) + "'";
                    // With OnlyListNotEnough, only rows that have a minimum set and stock below it
                    // are counted. For example, tMinWare 10 with tWareHouseStock 4 counts, but
                    // tMinWare 0 never counts whatever the stock.
                    if (OnlyListNotEnough == true)
                    {
                        sql += " and tMinWare!=0 and tWareHouseStock<tMinWare ";
                    }
                }
                else
                {
                    // Same conditions as the branch above, plus equality on tBaseNo. Both branches
                    // append the shortage filter the same way.
                    sql = @"select count(*) from tbsetgoods where tBaseNo='" + QuoteSafe(baseno) + @"' and ('" + QuoteSafe(Code) + @"' in (tBarCode, tBarCode2, tMpn, tguigexinghao)) and twarestatus='正常' and tProjectCode='" + QuoteSafe(ProjectCode) + "'";
                    if (OnlyListNotEnough == true)
                    {
                        sql += " and tMinWare!=0 and tWareHouseStock<tMinWare ";
                    }
                }

                // count(*) yields one row with one cell. Calling ToString before int.Parse accepts
                // whatever numeric type the provider returns for it.
                return int.Parse(TDBManager.GetDataTable(sql).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                // Failures from building, running or parsing the query reach the caller. Nothing
                // is handled here.
                throw ex;
            }
        }

        /// <summary>
        /// Chooses one paged data query by searchDataType and passes it only the text argument that
        /// query uses. The other text parameters are ignored for that call.
        /// </summary>
        public DataTable GetGoodPageData(TSearchDataType searchDataType, string GoodName, string GoodFenLeiNo, string GoodHuohao, string GoodTiaoMa, string GoodXingHao, string GoodGuiGe, string GoodShelfPosition, string GoodSuoShuBaseNo, string ProjectCode, bool isAdmin, int Page, int  PageSize)
        {
            // The initial empty table is replaced in every case, including the default branch.
            DataTable tmpDt = new DataTable();
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:
                    tmpDt = GetGoodsDataForDGV(GoodName, ProjectCode,isAdmin, Page, PageSize);
                    break;
                case TSearchDataType.SearchFenlei:
                    tmpDt = GetGoodsDataByFenLeiForDGV(GoodFenLeiNo, ProjectCode, isAdmin, Page, PageSize);
                    break;
                case TSearchDataType.SearchHuoHao:
                    tmpDt = GetGoodsDataByHuoHaoForDGV(GoodHuohao, ProjectCode, isAdmin, Page, PageSize);
                    break;
                case TSearchDataType.SearchTiaoXingMa:
                    tmpDt = GetGoodsDataByTiaoMaForDGV(GoodTiaoMa, ProjectCode, isAdmin, Page, PageSize);
                    break;
                case TSearchDataType.SearchXingHao:
                    tmpDt = GetGoodsDataByXingHaoForDGV(GoodXingHao, ProjectCode, isAdmin, Page, PageSize);
                    break;
                case TSearchDataType.SearchGuiGe:
                    tmpDt = GetGoodsDataByGuiGeForDGV(GoodGuiGe, ProjectCode, isAdmin, Page, PageSize);
                    break;
                case TSearchDataType.SearchShelfPosition:
                    tmpDt = GetGoodsDataByShelfPositionForDGV(GoodShelfPosition, ProjectCode, isAdmin, Page, PageSize);
                    break;
                case TSearchDataType.SearchSuoShuBase:
                    tmpDt = GetGoodsDataBySuoShuBaseNoForDGV(GoodSuoShuBaseNo, ProjectCode, isAdmin, Page, PageSize);
                    break;
                // SearchDaiMa takes its search text from GoodTiaoMa, so callers put the code in
                // the barcode argument for this type.
                case TSearchDataType.SearchDaiMa:
                    tmpDt = GetGoodsDataByCodeForDGV(GoodTiaoMa, ProjectCode, isAdmin, Page, PageSize);
                    break;
                // Any search type without its own case lists the whole project with no text
                // filter, through the four-argument overload.
                default:
                    tmpDt = GetGoodsDataForDGV(ProjectCode, isAdmin, Page, PageSize);
                    break;
            }
            return tmpDt;
        }
        /// <summary>
        /// Returns the pager total for the same search GetGoodPageData runs. Each case here must
        /// call the count method that pairs with the data method chosen for the same type, or the
        /// totals and the pages drift apart.
        /// </summary>
        public int GetGoodPageDataRecordCount(TSearchDataType searchDataType, string GoodName, string GoodFenLeiNo, string GoodHuohao, string GoodTiaoMa, string GoodXingHao, string GoodGuiGe, string GoodShelfPosition, string GoodSuoShuBaseNo, string ProjectCode )
        {
            // Stays 0 only if the chosen count method itself returns 0, since every branch assigns
            // it.
            int ret = 0;
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:
                    ret = GetGoodsDataForDGVRecordCount(GoodName, ProjectCode);
                    break;
                case TSearchDataType.SearchFenlei:
                    ret = GetGoodsDataByFenLeiForDGVRecordCount(GoodFenLeiNo, ProjectCode);
                    break;
                case TSearchDataType.SearchHuoHao:
                    ret = GetGoodsDataByHuoHaoForDGVRecordCount(GoodHuohao, ProjectCode);
                    break;
                case TSearchDataType.SearchTiaoXingMa:
                    ret = GetGoodsDataByTiaoMaForDGVRecordCount(GoodTiaoMa, ProjectCode);
                    break;
                case TSearchDataType.SearchXingHao:
                    ret = GetGoodsDataByXingHaoForDGVRecordCount(GoodXingHao, ProjectCode);
                    break;
                case TSearchDataType.SearchGuiGe:
                    ret = GetGoodsDataByGuiGeForDGVRecordCount(GoodGuiGe, ProjectCode);
                    break;
                case TSearchDataType.SearchShelfPosition:
                    ret = GetGoodsDataByShelfPositionForDGVRecordCount(GoodShelfPosition, ProjectCode);
                    break;
                case TSearchDataType.SearchSuoShuBase:
                    ret = GetGoodsDataBySuoShuBaseNoForDGVRecordCount(GoodSuoShuBaseNo, ProjectCode);
                    break;
                // As in the data dispatch, SearchDaiMa reads its text from GoodTiaoMa.
                case TSearchDataType.SearchDaiMa:
                    ret = GetGoodsDataByCodeForDGVRecordCount(GoodTiaoMa, ProjectCode);
                    break;
                // The default counts every '正常' row in the project, pairing with the unfiltered
                // listing.
                default:
                    ret = GetGoodsDataForDGVRecordCount(ProjectCode);
                    break;
            }
            return ret;
        }

        /// <summary>
        /// 获得显示在DataGridView中的数据
        /// </summary>
        public DataTable GetGoodsDataForDGV(string ProjectCode,   bool isAdmin, int Page, int PageSize)
        {
            try
            {
                // Page is 1-based. Page 3 with PageSize 20 gives startindex 40, so "limit 20
                // offset 40" returns rows 41 to 60 in tHuoHao order.
                int startindex = (Page - 1) * PageSize;
                string limitStr = " limit " + PageSize.ToString() + @" offset " + startindex.ToString();
                // This column order fixes the indexes used in the rewrite loop below: index 7 is
                // tghzt, 28 is tParameter2 and 30 is tProjectCode. Inserting or moving a column in
                // this list shifts those indexes.
                string sql = @"select tRecordId,tFenLeiName,tHuoHao,tName,tBarCode, tBarCode2,tguigexinghao,tghzt,tinbuycount,tinbuycost,toutsellcount,toutsellpay,twaregrade,twarestatus,tsetter,tsetdata,tchanger,tchangedata,tremark,tweight,tvolum,tpackinfo,twaretype,tstorage,tfax,tusequantity,tBaseName,tParameter1,tParameter2,tSetType,tProjectCode,tMpn,tManufacturer,tGuiGe,tUnit,tlinkman,tlinkphone,tshenqingdanwei,tCost,tMinWare,tMaxWare,tWareHouseStock from tbsetgoods where twarestatus='正常' ";
                if (isAdmin)
                {
                    // When isAdmin is true, rows whose tParameter1 equals '加密' are left out. When
                    // it is false, this filter is not added.
                    sql += " and tParameter1!='加密'";
                }
                // order by comes before limit/offset, so each page is a slice of one tHuoHao
                // ordering.
                sql += " and tProjectCode='" + QuoteSafe(ProjectCode) + "'" + " order by tHuoHao " + limitStr;
                DataTable tmpDt = TDBManager.GetDataTable(sql);
                int rows = tmpDt.Rows.Count;
                // An empty page skips the rewrite loop and is returned as is.
                if (rows > 0)
                {
                    // addsumcol selects the second column to rewrite. For non-admin it is 2, so 30
                    // - 2 = 28 (tParameter2). For admin it is 0, so column 30 (tProjectCode).
                    int addsumcol = 2;
                    if (isAdmin)
                    {
                        addsumcol = 0;
                    }

                    for (int i = 0; i < rows; i++) 
                    {
                        // Each "??" becomes "※" first, and then every "?”" is removed. The order
                        // matters: "A??”" turns into "A※”" and keeps its closing mark, whereas
                        // removing "?”" first would leave "A?".
                        tmpDt.Rows[i][7] = tmpDt.Rows[i][7].ToString().Replace("??", "※").Replace("?”", ""); 
                        tmpDt.Rows[i][30 - addsumcol] = tmpDt.Rows[i][30 - addsumcol].ToString().Replace("??", "※").Replace("?”", ""); 
                    } 
                }
                // The rewritten cells exist only in the returned table. The database rows are not
                // changed.
                return tmpDt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Counts all '正常' rows in the project with no paging. It pairs with the four-argument data
        /// overload.
        /// </summary>
        public int GetGoodsDataForDGVRecordCount(string ProjectCode)
        {
            try
            {
                string sql = @"select count(*) from tbsetgoods where twarestatus='正常' and tProjectCode='" + QuoteSafe(ProjectCode) + "'";
                return int.Parse(TDBManager.GetDataTable(sql).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// /通过商品名称进行搜索
        /// </summary>
        public DataTable GetGoodsDataForDGV(string GoodName, string ProjectCode, bool isAdmin, int Page, int PageSize)
        {
            try
            {
                // Same offset arithmetic as the unfiltered listing: Page 1 gives offset 0 and
                // returns the first PageSize rows.
                int startindex = (Page - 1) * PageSize;
                string limitStr = " limit " + PageSize.ToString() + @" offset " + startindex.ToString();
                string sql = @"select tRecordId,tFenLeiName,tHuoHao,tName,tBarCode, tBarCode2,tguigexinghao,tghzt,tinbuycount,tinbuycost,toutsellcount,toutsellpay,twaregrade,twarestatus,tsetter,tsetdata,tchanger,tchangedata,tremark,tweight,tvolum,tpackinfo,twaretype,tstorage,tfax,tusequantity,tBaseName,tParameter1,tParameter2,tSetType,tProjectCode,tMpn,tManufacturer,tGuiGe,tUnit,tlinkman,tlinkphone,tshenqingdanwei,tCost,tMinWare,tMaxWare,tWareHouseStock from tbsetgoods where twarestatus='正常'";
                if (isAdmin)
                {
                    sql += " and tParameter1!='加密'";
                }
                // Name matching is a substring LIKE, so "bolt" matches "hex bolt M6". Since only
                // quotes are doubled, a % or _ in GoodName acts as a LIKE wildcard. An empty
                // GoodName matches every row with a non-null name.
                sql += " and tname like '%" + QuoteSafe(GoodName) + @"%' and tProjectCode='" + QuoteSafe(ProjectCode) + "'" + " order by tHuoHao " + limitStr;

                // The query result passes through the same in-memory rewrite as the unfiltered
                // listing.
                DataTable tmpDt = TDBManager.GetDataTable(sql);
                int rows = tmpDt.Rows.Count;
                if (rows > 0)
                {
                    int addsumcol = 2;
                    if (isAdmin)
                    {
                        addsumcol = 0;
                    }

                    for (int i = 0; i < rows; i++)
                    {
                        // Rewrites column 7, then column 28 or 30 depending on isAdmin, exactly as
                        // in the unfiltered listing.
                        tmpDt.Rows[i][7] = tmpDt.Rows[i][7].ToString().Replace("??", "※").Replace("?”", "");
                        tmpDt.Rows[i][30 - addsumcol] = tmpDt.Rows[i][30 - addsumcol].ToString().Replace("??", "※").Replace("?”", "");
                    }
                }
                return tmpDt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same name LIKE, status and project conditions as the name search, so the total
        /// matches what the pages can show.
        /// </summary>
        public int GetGoodsDataForDGVRecordCount(string GoodName, string ProjectCode)
        {
            try
            {
                string sql = @"select count(*) from tbsetgoods where tname like '%" + QuoteSafe(GoodName) + @"%' and twarestatus='正常' and tProjectCode='" + QuoteSafe(ProjectCode) + @"'";
                return int.Parse(TDBManager.GetDataTable(sql).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// /通过商品型号进行搜索
        /// </summary>
        public DataTable GetGoodsDataByXingHaoForDGV(string GoodXingHao, string ProjectCode, bool isAdmin, int Page, int PageSize)
        {
            try
            {
                int startindex = (Page - 1) * PageSize;
                string limitStr = " limit " + PageSize.ToString() + @" offset " + startindex.ToString();
                string sql = @"select tRecordId,tFenLeiName,tHuoHao,tName,tBarCode, tBarCode2,tguigexinghao,tghzt,tinbuycount,tinbuycost,toutsellcount,toutsellpay,twaregrade,twarestatus,tsetter,tsetdata,tchanger,tchangedata,tremark,tweight,tvolum,tpackinfo,twaretype,tstorage,tfax,tusequantity,tBaseName,tParameter1,tParameter2,tSetType,tProjectCode,tMpn,tManufacturer,tGuiGe,tUnit,tlinkman,tlinkphone,tshenqingdanwei,tCost,tMinWare,tMaxWare,tWareHouseStock from tbsetgoods where twarestatus='正常'";
                if (isAdmin)
                {
                    sql += " and tParameter1!='加密'";
                }
                // The model search is an exact equality on tguigexinghao, not a substring match.
                sql += " and (tguigexinghao = '" + QuoteSafe(GoodXingHao) + @"') and tProjectCode='" + QuoteSafe(ProjectCode) + "'" + " order by tHuoHao " + limitStr;

                DataTable tmpDt = TDBManager.GetDataTable(sql);
                int rows = tmpDt.Rows.Count;
                if (rows > 0)
                {
                    int addsumcol = 2;
                    if (isAdmin)
                    {
                        addsumcol = 0;
                    }

                    for (int i = 0; i < rows; i++)
                    {
                        // Same "??" then "?”" rewrite, in the same order.
                        tmpDt.Rows[i][7] = tmpDt.Rows[i][7].ToString().Replace("??", "※").Replace("?”", "");
                        tmpDt.Rows[i][30 - addsumcol] = tmpDt.Rows[i][30 - addsumcol].ToString().Replace("??", "※").Replace("?”", "");
                    }
                } 
                return tmpDt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int GetGoodsDataByXingHaoForDGVRecordCount(string GoodXingHao, string ProjectCode)
        {
            try
            { 
                // Uses the same tguigexinghao equality as the model data query, so its total lines
                // up with those pages.
                string sql = @"select count(*) from tbsetgoods where (tguigexinghao = '" + QuoteSafe(GoodXingHao) + @"') and twarestatus='正常' and tProjectCode='" + QuoteSafe(ProjectCode) + "'" ;

                return int.Parse(TDBManager.GetDataTable(sql).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// /通过商品规格进行搜索
        /// </summary>
        public DataTable GetGoodsDataByGuiGeForDGV(string GoodGuiGe, string ProjectCode, bool isAdmin, int Page, int PageSize)
        {
            try
            {
                int startindex = (Page - 1) * PageSize;
                string limitStr = " limit " + PageSize.ToString() + @" offset " + startindex.ToString();
                string sql = @"select tRecordId,tFenLeiName,tHuoHao,tName,tBarCode, tBarCode2,tguigexinghao,tghzt,tinbuycount,tinbuycost,toutsellcount,toutsellpay,twaregrade,twarestatus,tsetter,tsetdata,tchanger,tchangedata,tremark,tweight,tvolum,tpackinfo,twaretype,tstorage,tfax,tusequantity,tBaseName,tParameter1,tParameter2,tSetType,tProjectCode,tMpn,tManufacturer,tGuiGe,tUnit,tlinkman,tlinkphone,tshenqingdanwei,tCost,tMinWare,tMaxWare,tWareHouseStock from tbsetgoods where twarestatus='正常'";
                if (isAdmin)
                {
                    sql += " and tParameter1!='加密'";
                }
                // The spec search filters on tGuigexinghao, which differs from the model search's
                // column name only in letter case. It does not filter on the tGuiGe column in the
                // select list.
                sql += " and (tGuigexinghao = '" + QuoteSafe(GoodGuiGe) + @"') and tProjectCode='" + QuoteSafe(ProjectCode) + "'" + " order by tHuoHao " + limitStr;

                DataTable tmpDt = TDBManager.GetDataTable(sql);
                int rows = tmpDt.Rows.Count;
                if (rows > 0)
                {
                    int addsumcol = 2;
                    if (isAdmin)
                    {
                        addsumcol = 0;
                    }

                    for (int i = 0; i < rows; i++)
                    {
                        // Same in-memory rewrite of columns 7 and 28 or 30.
                        tmpDt.Rows[i][7] = tmpDt.Rows[i][7].ToString().Replace("??", "※").Replace("?”", "");
                        tmpDt.Rows[i][30 - addsumcol] = tmpDt.Rows[i][30 - addsumcol].ToString().Replace("??", "※").Replace("?”", "");
                    }
                }
                return tmpDt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int GetGoodsDataByGuiGeForDGVRecordCount(string GoodGuiGe, string ProjectCode)
        {
            try
            {
                // Uses the same tGuigexinghao equality as the spec data query.
                string sql = @"select count(*) from tbsetgoods where (tGuigexinghao = '" + QuoteSafe(GoodGuiGe) + @"') and twarestatus='正常' and tProjectCode='" + QuoteSafe(ProjectCode) + "'";
                return int.Parse(TDBManager.GetDataTable(sql).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// /通过商品货架位进行搜索
        /// </summary>
        public DataTable GetGoodsDataByShelfPositionForDGV(string GoodShelfPosition, string ProjectCode, bool isAdmin, int Page, int PageSize)
        {
            try
            {
                int startindex = (Page - 1) * PageSize;
                string limitStr = " limit " + PageSize.ToString() + @" offset " + startindex.ToString();
                string sql = @"select tRecordId,tFenLeiName,tHuoHao,tName,tBarCode, tBarCode2,tguigexinghao,tghzt,tinbuycount,tinbuycost,toutsellcount,toutsellpay,twaregrade,twarestatus,tsetter,tsetdata,tchanger,tchangedata,tremark,tweight,tvolum,tpackinfo,twaretype,tstorage,tfax,tusequantity,tBaseName,tParameter1,tParameter2,tSetType,tProjectCode,tMpn,tManufacturer,tGuiGe,tUnit,tlinkman,tlinkphone,tshenqingdanwei,tCost,tMinWare,tMaxWare,tWareHouseStock from tbsetgoods where twarestatus='正常'";
                if (isAdmin)
                {
                    sql += " and tParameter1!='加密'"; 
                }
                // Shelf position is matched exactly against tStorage. Partial shelf codes find
                // nothing.
                sql += " and (tStorage = '" + QuoteSafe(GoodShelfPosition) + @"') and tProjectCode='" + QuoteSafe(ProjectCode) + "'" + " order by tHuoHao " + limitStr;

                DataTable tmpDt = TDBManager.GetDataTable(sql);
                int rows = tmpDt.Rows.Count;
                if (rows > 0)
                {
                    int addsumcol = 2;
                    if (isAdmin)
                    {
                        addsumcol = 0;
                    }

                    for (int i = 0; i < rows; i++)
                    {
                        // Same two-column rewrite, chosen by isAdmin as above.
                        tmpDt.Rows[i][7] = tmpDt.Rows[i][7].ToString().Replace("??", "※").Replace("?”", "");
                        tmpDt.Rows[i][30 - addsumcol] = tmpDt.Rows[i][30 - addsumcol].ToString().Replace("??", "※").Replace("?”", "");
                    }
                }
                return tmpDt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public int GetGoodsDataByShelfPositionForDGVRecordCount(string GoodShelfPosition, string ProjectCode)
        {
            try
            {
                // Uses the same tStorage equality as the shelf data query.
                string sql = @"select count(*) from tbsetgoods where (tStorage = '" + QuoteSafe(GoodShelfPosition) + @"') and twarestatus='正常' and tProjectCode='" + QuoteSafe(ProjectCode) + "'";
                return int.Parse(TDBManager.GetDataTable(sql).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 通过货号进行搜索
        /// </summary>
        public DataTable GetGoodsDataByHuoHaoForDGV(string GoodHuoHao, string ProjectCode, bool isAdmin, int Page, int PageSize)
        {
            try
            {
                int startindex = (Page - 1) * PageSize;
                string limitStr = " limit " + PageSize.ToString() + @" offset " + startindex.ToString();
                string sql = @"select tRecordId,tFenLeiName,tHuoHao,tName,tBarCode, tBarCode2,tguigexinghao,tghzt,tinbuycount,tinbuycost,toutsellcount,toutsellpay,twaregrade,twarestatus,tsetter,tsetdata,tchanger,tchangedata,tremark,tweight,tvolum,tpackinfo,twaretype,tstorage,tfax,tusequantity,tBaseName,tParameter1,tParameter2,tSetType,tProjectCode,tMpn,tManufacturer,tGuiGe,tUnit,tlinkman,tlinkphone,tshenqingdanwei,tCost,tMinWare,tMaxWare,tWareHouseStock from tbsetgoods where twarestatus='正常'";
                if (isAdmin)
                {
                    sql += " and tParameter1!='加密'";
                }
                // Exact match on tHuoHao. Because results are also ordered by tHuoHao, every row
                // on a page shares that value, and the order among them is left to the database.
                sql += " and (tHuoHao = '" + QuoteSafe(GoodHuoHao) + @"' ) and tProjectCode='" + QuoteSafe(ProjectCode) + "'" + " order by tHuoHao " + limitStr;

                DataTable tmpDt = TDBManager.GetDataTable(sql);
                int rows = tmpDt.Rows.Count;
                if (rows > 0)
                {
                    int addsumcol = 2;
                    if (isAdmin)
                    {
                        addsumcol = 0;
                    }

                    for (int i = 0; i < rows; i++)
                    {
                        // Same in-memory rewrite as in the other searches.
                        tmpDt.Rows[i][7] = tmpDt.Rows[i][7].ToString().Replace("??", "※").Replace("?”", "");
                        tmpDt.Rows[i][30 - addsumcol] = tmpDt.Rows[i][30 - addsumcol].ToString().Replace("??", "※").Replace("?”", "");
                    }
                }
                return tmpDt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int GetGoodsDataByHuoHaoForDGVRecordCount(string GoodHuoHao, string ProjectCode)
        {
            try
            {
                // Uses the same tHuoHao equality as the item-number data query.
                string sql = @"select count(*) from tbsetgoods where (tHuoHao = '" + QuoteSafe(GoodHuoHao) + @"' ) and twarestatus='正常' and tProjectCode='" + QuoteSafe(ProjectCode) + "'";
                return int.Parse(TDBManager.GetDataTable(sql).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// /通过商品条码进行搜索
        /// </summary>
        public DataTable GetGoodsDataByTiaoMaForDGV(string GoodTiaoMa, string ProjectCode, bool isAdmin, int Page, int PageSize)
        {
            try
            {
                int startindex = (Page - 1) * PageSize;
                string limitStr = " limit " + PageSize.ToString() + @" offset " + startindex.ToString();
                string sql = @"select tRecordId,tFenLeiName,tHuoHao,tName,tBarCode, tBarCode2,tguigexinghao,tghzt,tinbuycount,tinbuycost,toutsellcount,toutsellpay,twaregrade,twarestatus,tsetter,tsetdata,tchanger,tchangedata,tremark,tweight,tvolum,tpackinfo,twaretype,tstorage,tfax,tusequantity,tBaseName,tParameter1,tParameter2,tSetType,tProjectCode,tMpn,tManufacturer,tGuiGe,tUnit,tlinkman,tlinkphone,tshenqingdanwei,tCost,tMinWare,tMaxWare,tWareHouseStock from tbsetgoods where twarestatus='正常'"; 
                if (isAdmin)
                {
                    sql += " and tParameter1!='加密'";
                }
                // A barcode matches when it equals either tBarCode or tBarCode2. A row whose
                // tBarCode2 is 'X1' is found by GoodTiaoMa 'X1' even if its tBarCode differs.
                sql += " and ('" + QuoteSafe(GoodTiaoMa) + @"' in (tBarCode, tBarCode2)) and tProjectCode='" + QuoteSafe(ProjectCode) + "'" + " order by tHuoHao " + limitStr;

                DataTable tmpDt = TDBManager.GetDataTable(sql);
                int rows = tmpDt.Rows.Count;
                if (rows > 0)
                {
                    int addsumcol = 2;
                    if (isAdmin)
                    {
                        addsumcol = 0;
                    }

                    for (int i = 0; i < rows; i++)
                    {
                        // Same rewrite of column 7 and of column 28 or 30.
                        tmpDt.Rows[i][7] = tmpDt.Rows[i][7].ToString().Replace("??", "※").Replace("?”", "");
                        tmpDt.Rows[i][30 - addsumcol] = tmpDt.Rows[i][30 - addsumcol].ToString().Replace("??", "※").Replace("?”", "");
                    }
                }
                return tmpDt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public int GetGoodsDataByTiaoMaForDGVRecordCount(string GoodTiaoMa, string ProjectCode)
        {
            try
            {
                // Uses the same two-column IN test as the barcode data query. Unlike the code
                // count above, the input is not upper-cased here.
                string sql = @"select count(*) from tbsetgoods where ('" + QuoteSafe(GoodTiaoMa) + @"' in (tBarCode, tBarCode2)) and twarestatus='正常' and tProjectCode='" + QuoteSafe(ProjectCode) + "'"; 
                return int.Parse(TDBManager.GetDataTable(sql).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

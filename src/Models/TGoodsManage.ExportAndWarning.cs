/*
 * Reads goods rows from the TGoods table through TDBManager.GetDataTable and returns them as a
 * single TGood or as DataTables whose columns carry Chinese alias titles. Every text value is
 * passed through EscapeSqlQuote before it is concatenated into the SQL string. Every query except
 * GetGoodData is limited to one ProjectCode, and several can also be limited to one warehouse code
 * or to goods whose stock is below the lower limit. The stock-warning grid works in pairs:
 * GetGoodPageDataForWaring picks a page query with LIMIT and OFFSET by TSearchDataType, and
 * GetGoodPageDataForWaringRecordCount picks the matching COUNT query. For the unfiltered, name and
 * goods-number searches, each page query and its count share the same WHERE clause, so the count
 * is the total across all pages.
 */
using System;
using System.Data;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Models
{
    public partial class TGoodsManage
    {
        /// <summary>
        /// Doubles each single quote so the value stays inside its '...' SQL literal: ab'c becomes
        /// ab''c. A null input returns null, and string concatenation then turns that into an empty
        /// literal ''. All other characters pass through unchanged, including % and _, which LIKE
        /// still reads as wildcards.
        /// </summary>
        private static string EscapeSqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 获取商品数据
        /// </summary>
        /// <param name="GoodCode">商品编号</param>
        /// <returns></returns>
        public static TGood GetGoodData(string GoodCode, string BaseNo)
        {
            try
            {
                // Matches on warehouse code and goods number only, with no ProjectCode condition.
                // If several rows match, only the first one is used.
                System.Data.DataTable dt = TDBManager.GetDataTable("SELECT *  FROM TGoods where gBaseNo='" + EscapeSqlQuote(BaseNo) + "' and gNo='" + EscapeSqlQuote(GoodCode) + "'");
                // No match returns null rather than throwing, so callers have to test the result
                // for null before using it.
                if (dt.Rows.Count > 0)
                {
                    // Fields are read by position, so this depends on SELECT * returning the
                    // TGoods columns in exactly this order, indexes 0 to 32. A DBNull cell becomes
                    // "" through ToString, and decimal.Parse then throws FormatException for that
                    // cell; the catch below passes the exception on. gType, gMemo, gLeiBie,
                    // gColor, gPlace, gPosition and gSizeGuiGe pass through
                    // TUtil.reSpecialFlagConvert before they are stored. The other text fields are
                    // copied as they are.
                    return new TGood { gNo = dt.Rows[0][0].ToString(), gName = dt.Rows[0][1].ToString(), gType = TUtil.reSpecialFlagConvert(dt.Rows[0][2].ToString()), gDanWei = dt.Rows[0][3].ToString(), gSellPrice = decimal.Parse(dt.Rows[0][4].ToString()), gBuyPrice = decimal.Parse(dt.Rows[0][5].ToString()), gMemo = TUtil.reSpecialFlagConvert(dt.Rows[0][6].ToString()), gCurrentNum = decimal.Parse(dt.Rows[0][7].ToString()), gLowNum = decimal.Parse(dt.Rows[0][8].ToString()), gLeiBie = TUtil.reSpecialFlagConvert(dt.Rows[0][9].ToString()), gTiaoMa = dt.Rows[0][10].ToString(), gUpdateUser = dt.Rows[0][11].ToString(), gUpdateDate = dt.Rows[0][12].ToString(), gHasAttach = dt.Rows[0][13].ToString(), gShangqijieyu = decimal.Parse(dt.Rows[0][14].ToString()), gBaseNo = dt.Rows[0][15].ToString(), gColor = TUtil.reSpecialFlagConvert(dt.Rows[0][16].ToString()), gWeight = decimal.Parse(dt.Rows[0][17].ToString()), gWeightDanWei = dt.Rows[0][18].ToString(), gSize = decimal.Parse(dt.Rows[0][19].ToString()), gSizeDanWei = dt.Rows[0][20].ToString(), gPlace = TUtil.reSpecialFlagConvert(dt.Rows[0][21].ToString()), gPosition = TUtil.reSpecialFlagConvert(dt.Rows[0][22].ToString()), gFenLeiNo = dt.Rows[0][23].ToString(), gSizeGuiGe = TUtil.reSpecialFlagConvert(dt.Rows[0][24].ToString()),gRealSupplyNo = dt.Rows[0][25].ToString(), gIsHalfGood = dt.Rows[0][26].ToString(), gtiaoxingma = dt.Rows[0][27].ToString(),ProjectCode= dt.Rows[0][28].ToString(), gWaiPeiBi= decimal.Parse(dt.Rows[0][29].ToString()), gProp = dt.Rows[0][30].ToString(), innerNo = dt.Rows[0][31].ToString(), ghighnum=decimal.Parse(dt.Rows[0][32].ToString()) };
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Returns every TGoods column for one project, sorted by ginnerNo.
        /// </summary>
        public DataTable GetGoodsData(string ProjectCode)
        {
            try
            {
                // GROUP BY gNo collapses rows that share a goods number, such as the same goods
                // held in two warehouses, into one row per gNo. The database decides which of
                // those rows supplies the other columns.
                return TDBManager.GetDataTable("SELECT * FROM TGoods WHERE ProjectCode='" + EscapeSqlQuote(ProjectCode) + "' GROUP BY gNo ORDER BY ginnerNo");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Export list for one project. Each column is aliased to a Chinese title, so a grid bound
        /// to the table shows those titles as headers. Unlike GetGoodsDataForDGVForOutput, it also
        /// includes the 供应商 (gRealSupplyNo) and 微信绑定 (gWeiXinBind) columns. Rows come from every
        /// warehouse.
        /// </summary>
        public DataTable GetGoodsDataForDGVForOutputSupply(string ProjectCode)
        {
            try
            {
                return TDBManager.GetDataTable("SELECT gNo AS '货品编号',gName AS '货品名称',gColor AS '颜色',gWeight AS '重量',gWeightDanWei AS '重量单位',gSize AS '尺寸',gSizeDanWei AS '尺寸单位',gSizeGuiGe AS '尺寸规格',gDanWei AS '单位',gPosition AS '货架位置',gCurrentNum AS '当前库存量',gHasAttach AS '图片',gSellPrice AS '销售价',gBuyPrice AS '进货价',gWaiPeiBi AS '外配比',gLowNum AS '库存下限',gshangqijieyu AS '上期结余',gbegindate AS '录入日期',gStatus AS '状态',gPlace AS '产地',gMemo AS '备注',gLeiBie AS '商品类别',gRealSupplyNo AS '供应商',gTiaoMa AS '条码',gtiaoxingma AS '条行码',ProjectCode AS '项目编号',gUpdateUser AS '操作用户',gUpdateDate AS '操作时间',gProp AS '属性',gWeiXinBind AS '微信绑定',gIsHalfGood AS '是否散货',gBaseNo AS '所属仓库编号' FROM TGoods WHERE ProjectCode='" + EscapeSqlQuote(ProjectCode) + "' ORDER BY ginnerNo");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Uses the same column list as the supply export without 供应商 and 微信绑定, and covers all
        /// warehouses of the project.
        /// </summary>
        public DataTable GetGoodsDataForDGVForOutput(string ProjectCode)
        {
            try
            {
                return TDBManager.GetDataTable("SELECT gNo AS '货品编号',gName AS '货品名称',gColor AS '颜色',gWeight AS '重量',gWeightDanWei AS '重量单位',gSize AS '尺寸',gSizeDanWei AS '尺寸单位',gSizeGuiGe AS '尺寸规格',gDanWei AS '单位',gPosition AS '货架位置',gCurrentNum AS '当前库存量',gHasAttach AS '图片',gSellPrice AS '销售价',gBuyPrice AS '进货价',gWaiPeiBi AS '外配比',gLowNum AS '库存下限',gshangqijieyu AS '上期结余',gbegindate AS '录入日期',gStatus AS '状态',gPlace AS '产地',gMemo AS '备注',gLeiBie AS '商品类别',gTiaoMa AS '条码',gtiaoxingma AS '条行码',ProjectCode AS '项目编号',gUpdateUser AS '操作用户',gUpdateDate AS '操作时间',gProp AS '属性',gIsHalfGood AS '是否散货',gBaseNo AS '所属仓库编号' FROM TGoods WHERE ProjectCode='" + EscapeSqlQuote(ProjectCode) + "' ORDER BY ginnerNo");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// This overload also restricts the rows to one warehouse through gBaseNo. An empty BaseNo
        /// matches only rows whose gBaseNo is empty, unlike the warning queries below, which treat
        /// "" as all warehouses.
        /// </summary>
        public DataTable GetGoodsDataForDGVForOutput(string BaseNo, string ProjectCode)
        {
            try
            {
                return TDBManager.GetDataTable("SELECT gNo AS '货品编号',gName AS '货品名称',gColor AS '颜色',gWeight AS '重量',gWeightDanWei AS '重量单位',gSize AS '尺寸',gSizeDanWei AS '尺寸单位',gSizeGuiGe AS '尺寸规格',gDanWei AS '单位',gPosition AS '货架位置',gCurrentNum AS '当前库存量',gHasAttach AS '图片',gSellPrice AS '销售价',gBuyPrice AS '进货价',gWaiPeiBi AS '外配比',gLowNum AS '库存下限',gshangqijieyu AS '上期结余',gbegindate AS '录入日期',gStatus AS '状态',gPlace AS '产地',gMemo AS '备注',gLeiBie AS '商品类别',gTiaoMa AS '条码',gtiaoxingma AS '条行码',ProjectCode AS '项目编号',gUpdateUser AS '操作用户',gUpdateDate AS '操作时间',gProp AS '属性',gIsHalfGood AS '是否散货',gBaseNo AS '所属仓库编号' FROM TGoods WHERE gBaseNo='" + EscapeSqlQuote(BaseNo) + "' and ProjectCode='" + EscapeSqlQuote(ProjectCode) + "' ORDER BY ginnerNo");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Keeps only goods whose current stock is strictly below the lower limit. With gCurrentNum
        /// 5 and gLowNum 5 the row is left out, and with gCurrentNum 4 it is included. Rows with a
        /// NULL in either column fail the comparison and are left out.
        /// </summary>
        public DataTable GetGoodsDataForDGVForOutputOnlyNotEnough(string ProjectCode)
        {
            try
            {
                return TDBManager.GetDataTable("SELECT gNo AS '货品编号',gName AS '货品名称',gColor AS '颜色',gWeight AS '重量',gWeightDanWei AS '重量单位',gSize AS '尺寸',gSizeDanWei AS '尺寸单位',gSizeGuiGe AS '尺寸规格',gDanWei AS '单位',gPosition AS '货架位置',gCurrentNum AS '当前库存量',gHasAttach AS '图片',gSellPrice AS '销售价',gBuyPrice AS '进货价',gWaiPeiBi AS '外配比',gLowNum AS '库存下限',gshangqijieyu AS '上期结余',gbegindate AS '录入日期',gStatus AS '状态',gPlace AS '产地',gMemo AS '备注',gLeiBie AS '商品类别',gTiaoMa AS '条码',gtiaoxingma AS '条行码',ProjectCode AS '项目编号',gUpdateUser AS '操作用户',gUpdateDate AS '操作时间',gProp AS '属性',gIsHalfGood AS '是否散货',gBaseNo AS '所属仓库编号' FROM TGoods WHERE ProjectCode='" + EscapeSqlQuote(ProjectCode) + "' and gCurrentNum<gLowNum ORDER BY ginnerNo");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Shortage export for one warehouse. It uses the same strict &lt; rule and the same
        /// empty-BaseNo behaviour as the two-argument GetGoodsDataForDGVForOutput.
        /// </summary>
        public DataTable GetGoodsDataForDGVForOutputOnlyNotEnough(string BaseNo, string ProjectCode)
        {
            try
            {
                return TDBManager.GetDataTable("SELECT gNo AS '货品编号',gName AS '货品名称',gColor AS '颜色',gWeight AS '重量',gWeightDanWei AS '重量单位',gSize AS '尺寸',gSizeDanWei AS '尺寸单位',gSizeGuiGe AS '尺寸规格',gDanWei AS '单位',gPosition AS '货架位置',gCurrentNum AS '当前库存量',gHasAttach AS '图片',gSellPrice AS '销售价',gBuyPrice AS '进货价',gWaiPeiBi AS '外配比',gLowNum AS '库存下限',gshangqijieyu AS '上期结余',gbegindate AS '录入日期',gStatus AS '状态',gPlace AS '产地',gMemo AS '备注',gLeiBie AS '商品类别',gTiaoMa AS '条码',gtiaoxingma AS '条行码',ProjectCode AS '项目编号',gUpdateUser AS '操作用户',gUpdateDate AS '操作时间',gProp AS '属性',gIsHalfGood AS '是否散货',gBaseNo AS '所属仓库编号' FROM TGoods WHERE gBaseNo='" + EscapeSqlQuote(BaseNo) + "' and ProjectCode='" + EscapeSqlQuote(ProjectCode) + "' and gCurrentNum<gLowNum ORDER BY ginnerNo");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Each case passes on only the text parameter that belongs to its own search, and the
        /// other text parameters are ignored. BaseNo, OnlyListNotEnough, ProjectCode, Page and
        /// PageSize are forwarded unchanged to whichever query is chosen.
        /// </summary>
        public DataTable GetGoodPageDataForWaring(string BaseNo, TSearchDataType searchDataType, string GoodName, string GoodFenLeiNo, string GoodHuohao, string GoodTiaoMa, string GoodXingHao, string GoodGuiGe, string GoodShelfPosition, string SuoShuBaseNo,bool OnlyListNotEnough, string ProjectCode, bool isAdmin, int Page, int PageSize)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            switch (searchDataType)
            {
                // SearchName calls the six-argument GetGoodsDataForWaringForDGV overload, which
                // adds a gName LIKE filter. The default case below calls the five-argument
                // overload, which has no text filter.
                case TSearchDataType.SearchName:
                    dt = GetGoodsDataForWaringForDGV(BaseNo, GoodName, OnlyListNotEnough, ProjectCode, Page, PageSize);
                    break;
                case TSearchDataType.SearchFenlei:
                    dt = GetGoodsDataByFenLeiForWaringForDGV(BaseNo, GoodFenLeiNo, OnlyListNotEnough, ProjectCode, Page, PageSize);
                    break;
                case TSearchDataType.SearchHuoHao:
                    dt = GetGoodsDataByHuoHaoForWaringForDGV(BaseNo, GoodHuohao, OnlyListNotEnough, ProjectCode, Page, PageSize);
                    break;
                // Searching by XingHao runs a substring match on the gSizeGuiGe column; see
                // GetGoodsDataByXingHaoForWaringForDGV below.
                case TSearchDataType.SearchXingHao:
                    dt = GetGoodsDataByXingHaoForWaringForDGV(BaseNo, GoodXingHao, OnlyListNotEnough, ProjectCode, Page, PageSize);
                    break;
                case TSearchDataType.SearchGuiGe:
                    dt = GetGoodsDataByGuiGeForWaringForDGV(BaseNo, GoodGuiGe, OnlyListNotEnough, ProjectCode, Page, PageSize);
                    break;
                case TSearchDataType.SearchTiaoXingMa:
                    dt = GetGoodsDataByTiaoMaForWaringForDGV(BaseNo, GoodTiaoMa, OnlyListNotEnough, ProjectCode, Page, PageSize);
                    break;
                case TSearchDataType.SearchShelfPosition:
                    dt = GetGoodsDataByShelfPositionForWaringForDGV(BaseNo, GoodShelfPosition, OnlyListNotEnough, ProjectCode, Page, PageSize);
                    break;
                case TSearchDataType.SearchSuoShuBase:
                    dt = GetGoodsDataBySuoShuBaseNoForWaringForDGV(BaseNo, SuoShuBaseNo, OnlyListNotEnough, ProjectCode, Page, PageSize);
                    break;
                // SearchDaiMa reuses GoodTiaoMa as its search text, so the caller must put the
                // code to search for into that parameter.
                case TSearchDataType.SearchDaiMa:
                    dt = GetGoodsDataByCodeForWaringForDGV(BaseNo, GoodTiaoMa, OnlyListNotEnough, ProjectCode, Page, PageSize);
                    break;
                // Any value not listed above, including one cast from an out-of-range integer,
                // falls back to the unfiltered list for the warehouse and project.
                default:
                    dt = GetGoodsDataForWaringForDGV(BaseNo, OnlyListNotEnough, ProjectCode, Page, PageSize);
                    break;
            }
            return dt;
        }

        /// <summary>
        /// Keep this switch in step with GetGoodPageDataForWaring. Each searchDataType must reach
        /// the count method that matches its page method and receive the same text parameter, or
        /// the pager's total will not agree with the rows shown.
        /// </summary>
        public int GetGoodPageDataForWaringRecordCount(string BaseNo, TSearchDataType searchDataType, string GoodName, string GoodFenLeiNo, string GoodHuohao, string GoodTiaoMa, string GoodXingHao, string GoodGuiGe, string GoodShelfPosition, string SuoShuBaseNo, bool OnlyListNotEnough, string ProjectCode)
        {
            int RecordCount = 0;
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:
                    RecordCount = GetGoodsDataForWaringForDGVRecordCount(BaseNo, GoodName, OnlyListNotEnough, ProjectCode);
                    break;
                case TSearchDataType.SearchFenlei:
                    RecordCount = GetGoodsDataByFenLeiForWaringForDGVRecordCount(BaseNo, GoodFenLeiNo, OnlyListNotEnough, ProjectCode);
                    break;
                case TSearchDataType.SearchHuoHao:
                    RecordCount = GetGoodsDataByHuoHaoForWaringForDGVRecordCount(BaseNo, GoodHuohao, OnlyListNotEnough, ProjectCode);
                    break;
                case TSearchDataType.SearchXingHao:
                    RecordCount = GetGoodsDataByXingHaoForWaringForDGVRecordCount(BaseNo, GoodXingHao, OnlyListNotEnough, ProjectCode);
                    break;
                case TSearchDataType.SearchGuiGe:
                    RecordCount = GetGoodsDataByGuiGeForWaringForDGVRecordCount(BaseNo, GoodGuiGe, OnlyListNotEnough, ProjectCode);
                    break;
                case TSearchDataType.SearchTiaoXingMa:
                    RecordCount = GetGoodsDataByTiaoMaForWaringForDGVRecordCount(BaseNo, GoodTiaoMa, OnlyListNotEnough, ProjectCode);
                    break;
                case TSearchDataType.SearchShelfPosition:
                    RecordCount = GetGoodsDataByShelfPositionForWaringForDGVRecordCount(BaseNo, GoodShelfPosition, OnlyListNotEnough, ProjectCode);
                    break;
                case TSearchDataType.SearchSuoShuBase:
                    RecordCount = GetGoodsDataBySuoShuBaseNoForWaringForDGVRecordCount(BaseNo, SuoShuBaseNo, OnlyListNotEnough, ProjectCode);
                    break;
                // Counts with GoodTiaoMa as the search text, which is also the value the page
                // query receives for this case.
                case TSearchDataType.SearchDaiMa:
                    RecordCount = GetGoodsDataByCodeForWaringForDGVRecordCount(BaseNo, GoodTiaoMa, OnlyListNotEnough, ProjectCode);
                    break;
                default:
                    // No text filter here, matching the default branch of the page dispatcher.
                    RecordCount = GetGoodsDataForWaringForDGVRecordCount(BaseNo, OnlyListNotEnough, ProjectCode);
                    break;
            }
            return RecordCount;
        }

        #region 无条件查询
        /// <summary>
        /// 获取商品数据
        /// </summary> 
        /// <param name="OnlyListNotEnough">只显示库存不足商品</param>
        /// <returns></returns>
        public DataTable GetGoodsDataForWaringForDGV(string baseno, bool OnlyListNotEnough,string ProjectCode,int Page,int PageSize)
        {
            try
            {
                // Page numbers start at 1. Page 3 with PageSize 20 gives SkipIndex 40, so the SQL
                // ends with "LIMIT 20 OFFSET 40" and returns rows 41 to 60 of the sorted result.
                // Page 1 gives OFFSET 0, and Page 0 gives a negative offset.
                int SkipIndex = (Page - 1) * PageSize;
                string PageSql = " LIMIT " + PageSize.ToString() + " OFFSET " + SkipIndex.ToString();
                string sql = "";
                // An empty baseno means all warehouses of the project. Any other value, null
                // included, adds a gBaseNo condition, and a null baseno becomes gBaseNo = ''.
                if (baseno == "")
                {
                    sql = "SELECT gNo AS '货品编号',gName AS '货品名称',gColor AS '颜色',gWeight AS '重量',gWeightDanWei AS '重量单位',gSize AS '尺寸',gSizeDanWei AS '尺寸单位',gSizeGuiGe AS '尺寸规格',gDanWei AS '单位',gPosition AS '货架位置',gCurrentNum AS '当前库存量',gHasAttach AS '图片',gSellPrice AS '销售价',gBuyPrice AS '进货价',gWaiPeiBi AS '外配比',gLowNum AS '库存下限',gshangqijieyu AS '上期结余',gbegindate AS '录入日期',gStatus AS '状态',gPlace AS '产地',gMemo AS '备注',gLeiBie AS '商品类别',gRealSupplyNo AS '供应商',gTiaoMa AS '条码',gtiaoxingma AS '条行码',ProjectCode AS '项目编号',gUpdateUser AS '操作用户',gUpdateDate AS '操作时间',gProp AS '属性',gWeiXinBind AS '微信绑定',gIsHalfGood AS '是否散货',gBaseNo AS '所属仓库编号',gIsOnSale AS '上架',haopinNumberGoodisPointed AS '商品是否指定号品数量',gshardui AS '闪退数量',description AS '描述',gdetailType AS '具体类型',gSpecGuiGe AS '指定规格' ,restrictDateBegin AS '限制时间日期',restrictDays AS '限制时间周期',isShop AS '是否上架',shopCode AS '上架编号'  FROM TGoods WHERE ProjectCode='" + EscapeSqlQuote(ProjectCode) + "'";
                    // The stock condition is added before ORDER BY and LIMIT, because those
                    // clauses have to end the statement.
                    if (OnlyListNotEnough)
                    {
                        sql += " and gCurrentNum<gLowNum";
                    }
                    // The LIMIT and OFFSET slice is taken after sorting by ginnerNo, so each page
                    // continues where the previous one stopped in that order.
                    sql = sql + " ORDER BY ginnerNo" + PageSql;
                }
                else
                {
                    sql = "SELECT gNo AS '货品编号',gName AS '货品名称',gColor AS '颜色',gWeight AS '重量',gWeightDanWei AS '重量单位',gSize AS '尺寸',gSizeDanWei AS '尺寸单位',gSizeGuiGe AS '尺寸规格',gDanWei AS '单位',gPosition AS '货架位置',gCurrentNum AS '当前库存量',gHasAttach AS '图片',gSellPrice AS '销售价',gBuyPrice AS '进货价',gWaiPeiBi AS '外配比',gLowNum AS '库存下限',gshangqijieyu AS '上期结余',gbegindate AS '录入日期',gStatus AS '状态',gPlace AS '产地',gMemo AS '备注',gLeiBie AS '商品类别',gRealSupplyNo AS '供应商',gTiaoMa AS '条码',gtiaoxingma AS '条行码',ProjectCode AS '项目编号',gUpdateUser AS '操作用户',gUpdateDate AS '操作时间',gProp AS '属性',gWeiXinBind AS '微信绑定',gIsHalfGood AS '是否散货',gBaseNo AS '所属仓库编号',gIsOnSale AS '上架',haopinNumberGoodisPointed AS '商品是否指定号品数量',gshardui AS '闪退数量',description AS '描述',gdetailType AS '具体类型',gSpecGuiGe AS '指定规格' ,restrictDateBegin AS '限制时间日期',restrictDays AS '限制时间周期',isShop AS '是否上架',shopCode AS '上架编号'  FROM TGoods WHERE gBaseNo = '" + EscapeSqlQuote(baseno) + "' and ProjectCode='" + EscapeSqlQuote(ProjectCode) + "'";
                    if (OnlyListNotEnough)
                    {
                        sql += " and gCurrentNum<gLowNum";
                    }
                    sql = sql + " ORDER BY ginnerNo" + PageSql;
                }
                // The row count here is at most PageSize, so the cleanup loop below touches only
                // the current page.
                DataTable dt = TDBManager.GetDataTable(sql);
                int cnt = dt.Rows.Count;
                if (cnt > 0)
                {
                    for (int i = 0; i < cnt; i++)
                    {
                        // Column 12 is the 销售价 alias (gSellPrice), counting from gNo at 0. Every
                        // ".00" and every "-" is removed from its text, so 12.00 becomes 12 and
                        // -3.50 becomes 3.50. Adding or moving a column before gSellPrice in the
                        // SELECT list shifts this index onto a different column.
                        dt.Rows[i][12] = dt.Rows[i][12].ToString().Replace(".00", "").Replace("-", "");
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Uses the same WHERE clause as the unfiltered page query above, but without ORDER BY,
        /// LIMIT or OFFSET, so it counts every matching row. For example, 45 matches with PageSize
        /// 20 fill pages 1 and 2 and leave 5 rows for page 3.
        /// </summary>
        public int GetGoodsDataForWaringForDGVRecordCount(string baseno, bool OnlyListNotEnough,string ProjectCode)
        {
            try
            {
                string sql = "";
                if (baseno == "")
                {
                    sql = "SELECT COUNT(1) FROM TGoods where ProjectCode='" + EscapeSqlQuote(ProjectCode) + "'";
                    if (OnlyListNotEnough)
                    {
                        sql += " and gCurrentNum<gLowNum";
                    }
                }
                else
                {
                    sql = "SELECT COUNT(1) FROM TGoods where gBaseNo = '" + EscapeSqlQuote(baseno) + "' and ProjectCode='" + EscapeSqlQuote(ProjectCode) + "'";
                    if (OnlyListNotEnough)
                    {
                        sql += " and gCurrentNum<gLowNum";
                    }
                }
                System.Data.DataTable dt = TDBManager.GetDataTable(sql);
                // COUNT(1) always returns exactly one row, so Rows[0][0] exists even when nothing
                // matches; it then parses to 0.
                int cnt = int.Parse(dt.Rows[0][0].ToString());
                return cnt;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion
        #region 根据名称
        /// <summary>
        /// Adds a substring match on gName to the unfiltered query: GoodName bolt becomes LIKE
        /// '%bolt%'. An empty GoodName gives LIKE '%%', which matches every non-null gName. A null
        /// GoodName also gives '%%', because EscapeSqlQuote returns null and concatenation adds
        /// nothing.
        /// </summary>
        public DataTable GetGoodsDataForWaringForDGV(string baseno,string GoodName,  bool OnlyListNotEnough,string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Same paging arithmetic as the unfiltered query: OFFSET is (Page - 1) * PageSize.
                int SkipIndex = (Page - 1) * PageSize;
                string PageSql = " LIMIT " + PageSize.ToString() + " OFFSET " + SkipIndex.ToString();
                string sql = "";
                if (baseno == "")
                {
                    sql = "SELECT gNo AS '货品编号',gName AS '货品名称',gColor AS '颜色',gWeight AS '重量',gWeightDanWei AS '重量单位',gSize AS '尺寸',gSizeDanWei AS '尺寸单位',gSizeGuiGe AS '尺寸规格',gDanWei AS '单位',gPosition AS '货架位置',gCurrentNum AS '当前库存量',gHasAttach AS '图片',gSellPrice AS '销售价',gBuyPrice AS '进货价',gWaiPeiBi AS '外配比',gLowNum AS '库存下限',gshangqijieyu AS '上期结余',gbegindate AS '录入日期',gStatus AS '状态',gPlace AS '产地',gMemo AS '备注',gLeiBie AS '商品类别',gRealSupplyNo AS '供应商',gTiaoMa AS '条码',gtiaoxingma AS '条行码',ProjectCode AS '项目编号',gUpdateUser AS '操作用户',gUpdateDate AS '操作时间',gProp AS '属性',gWeiXinBind AS '微信绑定',gIsHalfGood AS '是否散货',gBaseNo AS '所属仓库编号',gIsOnSale AS '上架',haopinNumberGoodisPointed AS '商品是否指定号品数量',gshardui AS '闪退数量',description AS '描述',gdetailType AS '具体类型',gSpecGuiGe AS '指定规格' ,restrictDateBegin AS '限制时间日期',restrictDays AS '限制时间周期',isShop AS '是否上架',shopCode AS '上架编号'  FROM TGoods WHERE gName like '%" + EscapeSqlQuote(GoodName) + "%' and ProjectCode='" + EscapeSqlQuote(ProjectCode) + "'";
                    if (OnlyListNotEnough)
                    {
                        sql += " and gCurrentNum<gLowNum";
                    }
                    sql = sql + " ORDER BY ginnerNo" + PageSql;
                }
                else
                {
                    // The warehouse, name and project conditions are joined with and, and the
                    // shortage condition, when requested, is added after them.
                    sql = "SELECT gNo AS '货品编号',gName AS '货品名称',gColor AS '颜色',gWeight AS '重量',gWeightDanWei AS '重量单位',gSize AS '尺寸',gSizeDanWei AS '尺寸单位',gSizeGuiGe AS '尺寸规格',gDanWei AS '单位',gPosition AS '货架位置',gCurrentNum AS '当前库存量',gHasAttach AS '图片',gSellPrice AS '销售价',gBuyPrice AS '进货价',gWaiPeiBi AS '外配比',gLowNum AS '库存下限',gshangqijieyu AS '上期结余',gbegindate AS '录入日期',gStatus AS '状态',gPlace AS '产地',gMemo AS '备注',gLeiBie AS '商品类别',gRealSupplyNo AS '供应商',gTiaoMa AS '条码',gtiaoxingma AS '条行码',ProjectCode AS '项目编号',gUpdateUser AS '操作用户',gUpdateDate AS '操作时间',gProp AS '属性',gWeiXinBind AS '微信绑定',gIsHalfGood AS '是否散货',gBaseNo AS '所属仓库编号',gIsOnSale AS '上架',haopinNumberGoodisPointed AS '商品是否指定号品数量',gshardui AS '闪退数量',description AS '描述',gdetailType AS '具体类型',gSpecGuiGe AS '指定规格' ,restrictDateBegin AS '限制时间日期',restrictDays AS '限制时间周期',isShop AS '是否上架',shopCode AS '上架编号'  FROM TGoods WHERE gBaseNo = '" + EscapeSqlQuote(baseno) + "' and gName like '%" + EscapeSqlQuote(GoodName) + "%' and ProjectCode='" + EscapeSqlQuote(ProjectCode) + "'";
                    if (OnlyListNotEnough)
                    {
                        sql += " and gCurrentNum<gLowNum";
                    }
                    sql = sql + " ORDER BY ginnerNo" + PageSql;
                }
                DataTable dt = TDBManager.GetDataTable(sql);
                int cnt = dt.Rows.Count;
                if (cnt > 0)
                {
                    for (int i = 0; i < cnt; i++)
                    {
                        // Same column-12 cleanup as the unfiltered query. The index still points
                        // at gSellPrice because both queries use the same SELECT list.
                        dt.Rows[i][12] = dt.Rows[i][12].ToString().Replace(".00", "").Replace("-","");
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Counts with the same name, warehouse and stock conditions as the page overload above, so
        /// any change to one WHERE clause has to be made in both.
        /// </summary>
        public int GetGoodsDataForWaringForDGVRecordCount(string baseno,string GoodName, bool OnlyListNotEnough,string ProjectCode)
        {
            try
            {
                string sql = "";
                if (baseno == "")
                {
                    sql = "SELECT COUNT(1) FROM TGoods WHERE gName like '%" + EscapeSqlQuote(GoodName) + "%' and ProjectCode='" + EscapeSqlQuote(ProjectCode) + "'";
                    if (OnlyListNotEnough)
                    {
                        sql += " and gCurrentNum<gLowNum";
                    }
                }
                else
                {
                    sql = "SELECT COUNT(1) FROM TGoods WHERE gBaseNo = '" + EscapeSqlQuote(baseno) + "' and gName like '%" + EscapeSqlQuote(GoodName) + "%' and ProjectCode='" + EscapeSqlQuote(ProjectCode) + "'";
                    if (OnlyListNotEnough)
                    {
                        sql += " and gCurrentNum<gLowNum";
                    }
                }
                System.Data.DataTable dt = TDBManager.GetDataTable(sql);
                // As with every COUNT query here, one row is always returned, and a search with no
                // matches yields 0.
                int cnt = int.Parse(dt.Rows[0][0].ToString());
                return cnt;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion

        #region 根据货号
        /// <summary>
        /// Searches the goods number gNo by substring, not by exact value: A1 finds A1, A10 and
        /// BA12. The rest of the query, including paging and the shortage option, matches the name
        /// search.
        /// </summary>
        public DataTable GetGoodsDataByHuoHaoForWaringForDGV(string baseno,string GoodHuoHao,  bool OnlyListNotEnough,string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int SkipIndex = (Page - 1) * PageSize;
                string PageSql = " LIMIT " + PageSize.ToString() + " OFFSET " + SkipIndex.ToString();
                string sql = "";
                // An empty baseno again removes the warehouse condition, and any other value keeps
                // it.
                if (baseno == "")
                {
                    sql = "SELECT gNo AS '货品编号',gName AS '货品名称',gColor AS '颜色',gWeight AS '重量',gWeightDanWei AS '重量单位',gSize AS '尺寸',gSizeDanWei AS '尺寸单位',gSizeGuiGe AS '尺寸规格',gDanWei AS '单位',gPosition AS '货架位置',gCurrentNum AS '当前库存量',gHasAttach AS '图片',gSellPrice AS '销售价',gBuyPrice AS '进货价',gWaiPeiBi AS '外配比',gLowNum AS '库存下限',gshangqijieyu AS '上期结余',gbegindate AS '录入日期',gStatus AS '状态',gPlace AS '产地',gMemo AS '备注',gLeiBie AS '商品类别',gRealSupplyNo AS '供应商',gTiaoMa AS '条码',gtiaoxingma AS '条行码',ProjectCode AS '项目编号',gUpdateUser AS '操作用户',gUpdateDate AS '操作时间',gProp AS '属性',gWeiXinBind AS '微信绑定',gIsHalfGood AS '是否散货',gBaseNo AS '所属仓库编号',gIsOnSale AS '上架',haopinNumberGoodisPointed AS '商品是否指定号品数量',gshardui AS '闪退数量',description AS '描述',gdetailType AS '具体类型',gSpecGuiGe AS '指定规格',restrictDateBegin AS '限制时间日期',restrictDays AS '限制时间周期',isShop AS '是否上架',shopCode AS '上架编号'  FROM TGoods WHERE gNo like '%" + EscapeSqlQuote(GoodHuoHao) + "%' and ProjectCode='" + EscapeSqlQuote(ProjectCode) + "'";
                    if (OnlyListNotEnough)
                    {
                        sql += " and gCurrentNum<gLowNum";
                    }
                    sql = sql + " ORDER BY ginnerNo" + PageSql;
                }
                else
                {
                    sql = "SELECT gNo AS '货品编号',gName AS '货品名称',gColor AS '颜色',gWeight AS '重量',gWeightDanWei AS '重量单位',gSize AS '尺寸',gSizeDanWei AS '尺寸单位',gSizeGuiGe AS '尺寸规格',gDanWei AS '单位',gPosition AS '货架位置',gCurrentNum AS '当前库存量',gHasAttach AS '图片',gSellPrice AS '销售价',gBuyPrice AS '进货价',gWaiPeiBi AS '外配比',gLowNum AS '库存下限',gshangqijieyu AS '上期结余',gbegindate AS '录入日期',gStatus AS '状态',gPlace AS '产地',gMemo AS '备注',gLeiBie AS '商品类别',gRealSupplyNo AS '供应商',gTiaoMa AS '条码',gtiaoxingma AS '条行码',ProjectCode AS '项目编号',gUpdateUser AS '操作用户',gUpdateDate AS '操作时间',gProp AS '属性',gWeiXinBind AS '微信绑定',gIsHalfGood AS '是否散货',gBaseNo AS '所属仓库编号',gIsOnSale AS '上架',haopinNumberGoodisPointed AS '商品是否指定号品数量',gshardui AS '闪退数量',description AS '描述',gdetailType AS '具体类型',gSpecGuiGe AS '指定规格' ,restrictDateBegin AS '限制时间日期',restrictDays AS '限制时间周期',isShop AS '是否上架',shopCode AS '上架编号'  FROM TGoods WHERE gBaseNo = '" + EscapeSqlQuote(baseno) + "' and gNo like '%" + EscapeSqlQuote(GoodHuoHao) + "%' and ProjectCode='" + EscapeSqlQuote(ProjectCode) + "'";
                    if (OnlyListNotEnough)
                    {
                        sql += " and gCurrentNum<gLowNum";
                    }
                    sql = sql + " ORDER BY ginnerNo" + PageSql;
                }
                // The SELECT list matches the other warning queries, so column 12 is gSellPrice
                // here as well.
                DataTable dt = TDBManager.GetDataTable(sql);
                int cnt = dt.Rows.Count;
                if (cnt > 0)
                {
                    for (int i = 0; i < cnt; i++)
                    {
                        // Strips ".00" and "-" from the price text, as in the other warning
                        // queries: 8.00 becomes 8.
                        dt.Rows[i][12] = dt.Rows[i][12].ToString().Replace(".00", "").Replace("-", "");
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Pairs with the gNo substring page query above. Both must keep the same WHERE clause for
        /// the total to match the pages.
        /// </summary>
        public int GetGoodsDataByHuoHaoForWaringForDGVRecordCount(string baseno,string GoodHuoHao, bool OnlyListNotEnough,string ProjectCode)
        {
            try
            {
                string sql = "";
                if (baseno == "")
                {
                    sql = "SELECT COUNT(1) FROM TGoods WHERE gNo like '%" + EscapeSqlQuote(GoodHuoHao) + "%' and ProjectCode='" + EscapeSqlQuote(ProjectCode) + "'";
                    if (OnlyListNotEnough)
                    {
                        sql += " and gCurrentNum<gLowNum";
                    }
                }
                else
                {
                    sql = "SELECT COUNT(1) FROM TGoods WHERE gBaseNo = '" + EscapeSqlQuote(baseno) + "' and gNo like '%" + EscapeSqlQuote(GoodHuoHao) + "%' and ProjectCode='" + EscapeSqlQuote(ProjectCode) + "'";
                    if (OnlyListNotEnough)
                    {
                        sql += " and gCurrentNum<gLowNum";
                    }
                }
                System.Data.DataTable dt = TDBManager.GetDataTable(sql);
                // Parsing the single COUNT cell gives the total across all pages, not the size of
                // one page.
                int cnt = int.Parse(dt.Rows[0][0].ToString());
                return cnt;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion

        #region 根据型号
        /// <summary>
        /// The XingHao text is matched by substring against gSizeGuiGe, the column aliased 尺寸规格.
        /// gSpecGuiGe (指定规格) is not searched.
        /// </summary>
        public DataTable GetGoodsDataByXingHaoForWaringForDGV(string baseno,string GoodXingHao, bool OnlyListNotEnough, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int SkipIndex = (Page - 1) * PageSize;
                string PageSql = " LIMIT " + PageSize.ToString() + " OFFSET " + SkipIndex.ToString();
                string sql = "";
                // All warehouses when baseno is empty; otherwise only rows with that gBaseNo.
                if (baseno == "")
                {
                    sql = "SELECT gNo AS '货品编号',gName AS '货品名称',gColor AS '颜色',gWeight AS '重量',gWeightDanWei AS '重量单位',gSize AS '尺寸',gSizeDanWei AS '尺寸单位',gSizeGuiGe AS '尺寸规格',gDanWei AS '单位',gPosition AS '货架位置',gCurrentNum AS '当前库存量',gHasAttach AS '图片',gSellPrice AS '销售价',gBuyPrice AS '进货价',gWaiPeiBi AS '外配比',gLowNum AS '库存下限',gshangqijieyu AS '上期结余',gbegindate AS '录入日期',gStatus AS '状态',gPlace AS '产地',gMemo AS '备注',gLeiBie AS '商品类别',gRealSupplyNo AS '供应商',gTiaoMa AS '条码',gtiaoxingma AS '条行码',ProjectCode AS '项目编号',gUpdateUser AS '操作用户',gUpdateDate AS '操作时间',gProp AS '属性',gWeiXinBind AS '微信绑定',gIsHalfGood AS '是否散货',gBaseNo AS '所属仓库编号',gIsOnSale AS '上架',haopinNumberGoodisPointed AS '商品是否指定号品数量',gshardui AS '闪退数量',description AS '描述',gdetailType AS '具体类型',gSpecGuiGe AS '指定规格' ,restrictDateBegin AS '限制时间日期',restrictDays AS '限制时间周期',isShop AS '是否上架',shopCode AS '上架编号'  FROM TGoods WHERE gSizeGuiGe like '%" + EscapeSqlQuote(GoodXingHao) + "%' and ProjectCode='" + EscapeSqlQuote(ProjectCode) + "'";
                    if (OnlyListNotEnough)
                    {
                        sql += " and gCurrentNum<gLowNum";
                    }
                    sql = sql + " ORDER BY ginnerNo" + PageSql;
                }
                else
                {
                    sql = "SELECT gNo AS '货品编号',gName AS '货品名称',gColor AS '颜色',gWeight AS '重量',gWeightDanWei AS '重量单位',gSize AS '尺寸',gSizeDanWei AS '尺寸单位',gSizeGuiGe AS '尺寸规格',gDanWei AS '单位',gPosition AS '货架位置',gCurrentNum AS '当前库存量',gHasAttach AS '图片',gSellPrice AS '销售价',gBuyPrice AS '进货价',gWaiPeiBi AS '外配比',gLowNum AS '库存下限',gshangqijieyu AS '上期结余',gbegindate AS '录入日期',gStatus AS '状态',gPlace AS '产地',gMemo AS '备注',gLeiBie AS '商品类别',gRealSupplyNo AS '供应商',gTiaoMa AS '条码',gtiaoxingma AS '条行码',ProjectCode AS '项目编号',gUpdateUser AS '操作用户',gUpdateDate AS '操作时间',gProp AS '属性',gWeiXinBind AS '微信绑定',gIsHalfGood AS '是否散货',gBaseNo AS '所属仓库编号',gIsOnSale AS '上架',haopinNumberGoodisPointed AS '商品是否指定号品数量',gshardui AS '闪退数量',description AS '描述',gdetailType AS '具体类型',gSpecGuiGe AS '指定规格' ,restrictDateBegin AS '限制时间日期',restrictDays AS '限制时间周期',isShop AS '是否上架',shopCode AS '上架编号'  FROM TGoods WHERE gBaseNo = '" + EscapeSqlQuote(baseno) + "' and gSizeGuiGe like '%" + EscapeSqlQuote(GoodXingHao) + "%' and ProjectCode='" + EscapeSqlQuote(ProjectCode) + "'";
                    if (OnlyListNotEnough)
                    {
                        sql += " and gCurrentNum<gLowNum";
                    }
                    // Sorting by ginnerNo before LIMIT keeps page boundaries in the same order as
                    // the other warning queries.
                    sql = sql + " ORDER BY ginnerNo" + PageSql;
                }
                // An empty page leaves cnt at 0, so the cleanup loop below is skipped and an empty
                // table is returned.
                DataTable dt = TDBManager.GetDataTable(sql);
                int cnt = dt.Rows.Count;
                if (cnt > 0)
                {
                    for (int i = 0; i < cnt; i++)
                    {
                        // Removes ".00" and "-" from the 销售价 text at column 12, the same cleanup
                        // as the other warning queries.
                        dt.Rows[i][12] = dt.Rows[i][12].ToString().Replace(".00", "").Replace("-", "");
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion
    }
}

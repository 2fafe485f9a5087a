/*
 * Builds SQL query text for outbound goods records and runs each query through the shared
 * GetDataTable helper. Each method returns the resulting DataTable, a single TWTOutGood built from
 * the first row, or a decimal total. Filter values are joined straight into the query text: codes
 * go inside quotes, while ID, BaseNo, SupplyNo and CustomerNo are inserted bare, so callers must
 * pass text that the database column accepts in that form. The methods share no state and need no
 * call order. Each one catches any exception and rethrows it to its caller.
 */
using System;
using System.Data;

namespace JXC.Models
{
    public class TWTOutGoodManage
    {
        #region 检查指定出库单号、商品代码是否已存在

        /// <summary>
        /// Returns true when vw_WTOutData has at least one row matching both GoodCode and xCode
        /// (the Code argument is compared with [xCode]); the full rows are fetched and only their
        /// count is used.
        /// </summary>
        public bool Exists(string Code, string GoodCode)
        {
            try
            {
                string StrSQL = "SELECT * from  [dbo].[vw_WTOutData] where [GoodCode] = '" + GoodCode + "' AND [xCode] = '" + Code + "'";

                if (com.PelraVo.Common.TDBManager.GetDataTable(StrSQL).Rows.Count > 0)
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
        #endregion
        
        #region 获取代发出库商品信息DataGridView显示表格数据
        /// <summary>
        /// 获取代发出库商品信息DataGridView显示表格数据
        /// </summary>
        /// <param name="Code">代发出库单号</param>
        /// <param name="isOK">是否结束出库</param>
        /// <returns>返回表格数据</returns>
        public DataTable GetWTOutGoodByCodeForDGV(string Code, bool isOK)
        {
            try
            {
                //只显示未生成补货单商品和不是结束状态出库商品信息
                string StrSQL = "SELECT * FROM [dbo].[vw_WTOutData] WHERE [IsState] = '0'";
                // When isOK is true, only rows with isOK = '1' are kept; when false, rows are
                // returned whatever that column holds.
                if (isOK)//不显示不合格数据
                {
                    StrSQL += " and isOK = '1'";
                }

                // Every filter must be appended before the ORDER BY at the next step, because SQL
                // requires ORDER BY to come after the WHERE clause.
                StrSQL += " AND [xCode] = '" + Code + "'";

                StrSQL += " ORDER BY [ID] DESC";
                
                return com.PelraVo.Common.TDBManager.GetDataTable(StrSQL);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 根据代发出库商品信息ID 获取指定信息
        /// <summary>
        /// Looks up one outbound goods row by ID within one operating unit. ID is inserted
        /// unquoted, so it must be numeric text. Returns null when nothing matches; if several rows
        /// match, only the first by [Orders] is used.
        /// </summary>
        public static TWTOutGood GetWTOutGoodByID(String ID, String BaseNo)
        {
            try
            {
                string StrSQL = "SELECT [GoodCode],[GoodHuoHao],[GoodName],[GoodType],[GoodGuiGe],[GoodColor],[GoodDanWei]," +
                                "[GoodNum],[GoodSellPrice],[GoodZongJia],[GoodMemo],[GoodDate],[GoodWeight],[GoodWeightDanWei]," +
                                "[GoodSize],[GoodSizeDanWei],[GoodStorageNum],[ProjectCode],[Rate],[BatchNo],[xGuid],[Code] " +
                                "FROM [dbo].[WTOutGood] WHERE [ID] = " + ID + " AND [OperatingUnitNo] = '" + BaseNo + "' ORDER BY [Orders]";

                // The row values are read by position, so each index below follows the SELECT list
                // order; adding or reordering a column shifts every index.
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(StrSQL);
                if (dt.Rows.Count > 0)
                {
                    // Index 21 is the [Code] column, stored in xCode. Type, spec, color and memo
                    // go through reSpecialFlagConvert; other text is stored as read. A database
                    // NULL becomes an empty string through ToString, and Decimal.Parse then throws
                    // FormatException, so the numeric columns must not be NULL.
                    TWTOutGood value = new TWTOutGood
                    {
                        xCode = dt.Rows[0][21].ToString(),
                        xGoodCode = dt.Rows[0][0].ToString(),
                        GoodHuoHao = dt.Rows[0][1].ToString(),
                        GoodName = dt.Rows[0][2].ToString(),
                        GoodType = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][3].ToString()),
                        GoodGuiGe = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][4].ToString()),
                        GoodColor = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][5].ToString()),
                        GoodDanWei = dt.Rows[0][6].ToString(),
                        xGoodNum = Decimal.Parse(dt.Rows[0][7].ToString()),
                        xGoodSellPrice = Decimal.Parse(dt.Rows[0][8].ToString()),
                        xGoodZongJia = Decimal.Parse(dt.Rows[0][9].ToString()),
                        xGoodMemo = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][10].ToString()),
                        xGoodDate = dt.Rows[0][11].ToString(),
                        xGoodWeight = Decimal.Parse(dt.Rows[0][12].ToString()),
                        GoodWeightDanWei = dt.Rows[0][13].ToString(),
                        xGoodSize = Decimal.Parse(dt.Rows[0][14].ToString()),
                        GoodSizeDanWei = dt.Rows[0][15].ToString(),
                        GoodStorageNum = dt.Rows[0][16].ToString(),
                        ProjectCode = dt.Rows[0][17].ToString(),
                        Rate = Decimal.Parse(dt.Rows[0][18].ToString()),
                        BatchNo = dt.Rows[0][19].ToString(),
                        xGuid = dt.Rows[0][20].ToString()
                    };
                    return value;
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 根据代发出库商品信息ID 获取指定信息
        /// <summary>
        /// Same mapping as the two-argument overload, but it filters on ID alone and has no ORDER
        /// BY. If several rows share the ID, the first row the database returns is the one used;
        /// null means no match.
        /// </summary>
        public static TWTOutGood GetWTOutGoodByID(String ID)
        {
            try
            {
                string StrSQL = "SELECT [GoodCode],[GoodHuoHao],[GoodName],[GoodType],[GoodGuiGe],[GoodColor],[GoodDanWei]," +
                                "[GoodNum],[GoodSellPrice],[GoodZongJia],[GoodMemo],[GoodDate],[GoodWeight],[GoodWeightDanWei]," +
                                "[GoodSize],[GoodSizeDanWei],[GoodStorageNum],[ProjectCode],[Rate],[BatchNo],[xGuid],[Code] " +
                                "FROM [dbo].[WTOutGood] WHERE [ID] = " + ID;

                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(StrSQL);
                if (dt.Rows.Count > 0)
                {
                    TWTOutGood value = new TWTOutGood
                    {
                        xCode = dt.Rows[0][21].ToString(),
                        xGoodCode = dt.Rows[0][0].ToString(),
                        GoodHuoHao = dt.Rows[0][1].ToString(),
                        GoodName = dt.Rows[0][2].ToString(),
                        GoodType = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][3].ToString()),
                        GoodGuiGe = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][4].ToString()),
                        GoodColor = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][5].ToString()),
                        GoodDanWei = dt.Rows[0][6].ToString(),
                        xGoodNum = Decimal.Parse(dt.Rows[0][7].ToString()),
                        xGoodSellPrice = Decimal.Parse(dt.Rows[0][8].ToString()),
                        xGoodZongJia = Decimal.Parse(dt.Rows[0][9].ToString()),
                        xGoodMemo = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][10].ToString()),
                        xGoodDate = dt.Rows[0][11].ToString(),
                        xGoodWeight = Decimal.Parse(dt.Rows[0][12].ToString()),
                        GoodWeightDanWei = dt.Rows[0][13].ToString(),
                        xGoodSize = Decimal.Parse(dt.Rows[0][14].ToString()),
                        GoodSizeDanWei = dt.Rows[0][15].ToString(),
                        GoodStorageNum = dt.Rows[0][16].ToString(),
                        ProjectCode = dt.Rows[0][17].ToString(),
                        Rate = Decimal.Parse(dt.Rows[0][18].ToString()),
                        BatchNo = dt.Rows[0][19].ToString(),
                        xGuid = dt.Rows[0][20].ToString()
                    };
                    return value;
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 获取网店出库单商品信息 自动读取
        /// <summary>
        /// 获取网店出库单商品信息 自动读取
        /// </summary>
        /// <param name="Code">出库单编码</param>
        /// <returns>返回DataTable表格数据</returns>
        public DataTable GetWNChukuInfoForAutoRead(string Code)
        {
            try
            {
                // Returns every vw_WNOutDetail row for the given xCode, sorted by [Orders].
                return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * from vw_WNOutDetail WHERE [xCode] = '" + Code + "' ORDER BY [Orders]");
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 获取单个商品各个库存总数量
        /// <summary>
        /// 获取单个商品各个库存总数量
        /// </summary>
        /// <param name="Code">商品代码</param>
        /// <param name="BaseNo">账套号</param>
        /// <returns>返回DataTable表格数据</returns>
        public DataTable GetOneCodeAllGoodKunCunNum(string Code, string BaseNo)
        {
            try
            {
                //统计各个库位库存数量
                string StrSQL = "SELECT [GoodStorageNum],sum([GoodNum] * 1.0) AS [Nums] FROM [dbo].[KunCun] ";
                // Multiplying by 1.0 makes SQL Server return a non-integer numeric sum even when
                // GoodNum is an integer column.
                StrSQL += "WHERE [GoodCode] = '" + Code + "' AND [OperatingUnitNo] = '" + BaseNo + "' ";
                // Produces one row per storage location with that location's total, ascending by
                // location.
                StrSQL += "GROUP BY [GoodStorageNum] ORDER BY [GoodStorageNum] ASC ";
                
                return com.PelraVo.Common.TDBManager.GetDataTable(StrSQL);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
        
        #region 获取代发出库单的DataGridView显示数据信息
        /// <summary>
        /// 获取代发出库单的DataGridView显示数据信息
        /// </summary>
        /// <param name="GoodCode">商品条码</param>
        /// <param name="DateFrom">日期1</param>
        /// <param name="DateTo">日期2</param>
        /// <returns>返回表格数据</returns>
        public DataTable GetAllGoodsDataForDGV(string GoodCode, string DateFrom, string DateTo)
        {
            try
            {
                // Style 111 turns CreateTime into yyyy/mm/dd text, and the comparison is on that
                // text. DateFrom and DateTo must therefore use the same zero-padded yyyy/mm/dd
                // form, and both bounds are inclusive.
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(" select * from vw_WTOutAndWNOutData WHERE [GoodCode] = '" + GoodCode +
                    "' AND CONVERT(varchar,[CreateTime],111) >= '" + DateFrom +
                    "' AND CONVERT(varchar,[CreateTime],111) <= '" + DateTo + "'");
                // An extra empty column is added so this table has the same trailing column as the
                // second table built below.
                dt.Columns.Add("备注1");

                // Column 3 is treated as the quantity. It is negated and written with four
                // decimals, so 12.5 becomes "-12.5000". Column 4 is overwritten with a fixed label
                // naming the source.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // An empty or non-numeric quantity makes decimal.Parse throw, and the whole
                    // call fails.
                    decimal AllSellNum = decimal.Parse(dt.Rows[i][3].ToString());

                    AllSellNum = decimal.Zero - AllSellNum;
                    dt.Rows[i][3] = AllSellNum.ToString("0.0000");
                    dt.Rows[i][4] = "代发出库确认";
                }

                //查询网店商品信息
                DataTable dtWN = com.PelraVo.Common.TDBManager.GetDataTable(" select * from vw_WNOutAndWNGoodsReturnData WHERE [GoodCode] = '" + GoodCode +
                    "' AND CONVERT(varchar,[CreateTime],111) >= '" + DateFrom +
                    "' AND CONVERT(varchar,[CreateTime],111) <= '" + DateTo + "'");
                // Given the same added column as the first table so that both have matching
                // trailing columns.
                dtWN.Columns.Add("备注1");

                // Same negation and formatting as the first loop, but column 4 gets a different
                // label so the two sources stay distinguishable after merging.
                for (int i = 0; i < dtWN.Rows.Count; i++)
                {
                    decimal AllSellNum = decimal.Parse(dtWN.Rows[i][3].ToString());

                    AllSellNum = decimal.Zero - AllSellNum;
                    dtWN.Rows[i][3] = AllSellNum.ToString("0.0000");
                    dtWN.Rows[i][4] = "网店出库确认";
                }

                // ImportRow copies values into columns of dt whose names match, so the second
                // view's columns must share names with the first for their values to appear.
                foreach (DataRow dr in dtWN.Rows)
                {
                    dt.ImportRow(dr);
                }
                // The rows from the first view come first, followed by the rows from the second
                // view, with no re-sorting.
                return dt;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 根据条件统计出货单商品出库数量
        /// <summary>
        /// 根据条件统计出货单商品出库数量
        /// </summary>
        /// <param name="goodcode">商品代码</param>
        /// <param name="BaseNo">公司账套</param>
        /// <param name="DateFrom">日期1</param>
        /// <param name="DateTo">日期2</param>
        /// <returns>返回出库数量</returns>
        public decimal GetOneChukuGoodAllGoodNum(string goodcode, string BaseNo, string DateFrom, string DateTo)
        {
            try
            {
                // BaseNo is inserted without quotes. The date filter uses style 111 on xGoodDate,
                // so the bounds must be yyyy/mm/dd text, inclusive at both ends.
                string StrSQL = "SELECT SUM([GoodNum]) from [dbo].[vw_WTOutData] WHERE [OperatingUnitNo] = " + BaseNo +
                    " AND [GoodCode] = '" + goodcode + "' AND CONVERT(varchar,[xGoodDate],111) >= '" + DateFrom +
                    "' AND CONVERT(varchar,[xGoodDate],111) <= '" + DateTo + "'";

                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(StrSQL);
                decimal allnum = 0;
                // SUM with no matching rows still returns one row holding NULL. Its ToString is
                // empty, so the method returns 0 instead of parsing.
                if (!String.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    //返回出货数量
                    allnum = decimal.Parse(dt.Rows[0][0].ToString());
                }
                return allnum;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 根据条件统计出货单商品出库数量
        /// <summary>
        /// 根据条件统计出货单商品出库数量
        /// </summary>
        /// <param name="goodcode">商品代码</param>
        /// <param name="BaseNo">公司账套</param>
        /// <returns>返回出库数量</returns>
        public decimal GetOneChukuGoodAllGoodNum(string goodcode, string BaseNo)
        {
            try
            {
                // The same total as the date-bounded overload, but over every date for that goods
                // code and unit.
                string StrSQL = "SELECT SUM([GoodNum]) from [dbo].[vw_WTOutData] WHERE [OperatingUnitNo] = " + BaseNo +
                    " AND [GoodCode] = '" + goodcode + "'";

                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(StrSQL);
                decimal allnum = 0;
                // The same NULL-to-zero handling applies when no rows match.
                if (!String.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    //返回出货数量
                    allnum = decimal.Parse(dt.Rows[0][0].ToString());
                }
                return allnum;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 根据条件统计网店出货单商品出库数量明细
        /// <summary>
        /// 根据条件统计网店出货单商品出库数量明细
        /// </summary>
        /// <param name="goodcode">条码</param>
        /// <param name="BaseNo">公司账套</param>
        /// <param name="DateFrom">日期1</param>
        /// <param name="DateTo">日期2</param>
        /// <returns>返回表格数据</returns>
        public DataTable GetOneChukuGoodsAllGoodNum(string goodcode, string BaseNo, string DateFrom, string DateTo)
        {
            try
            {
                // Returns detail rows from vw_WTOutData_XiaoLiang for one goods code and unit. The
                // dates are compared as yyyy/mm/dd text on xGoodDate, inclusive at both ends.
                string StrSQL = "SELECT [xGuid],[CustomerNo],[Code],[ManageUnitNo],[OperatingUnitNo],[GoodCode],[GoodHuoHao],[GoodName]," +
                                "[GoodType],[GoodGuiGe],[GoodColor],[GoodDanWei],[GoodNum],[GoodSellPrice],[GoodZongJia],[GoodMemo]," +
                                "[GoodDate],[GoodWeight],[GoodWeightDanWei],[GoodSize],[GoodSizeDanWei],[ManageUnitName],[OperatingUnitName]," +
                                "[CustomerName],[CreateTime],[GoodStorageNum],[ProjectCode],[Rate],[BatchNo],[YSYGuid],[GDGuid] from [dbo].[vw_WTOutData_XiaoLiang] " +
                                "WHERE [OperatingUnitNo] = " + BaseNo + " AND [GoodCode] = '" + goodcode + "' AND " +
                                "CONVERT(varchar,[xGoodDate],111) >= '" + DateFrom + "' AND CONVERT(varchar,[xGoodDate],111) <= '" + DateTo + "'";

                return com.PelraVo.Common.TDBManager.GetDataTable(StrSQL);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 根据指定出库单号获取出库商品种类和数量
        /// <summary>
        /// 根据指定出库单号获取出库商品种类和数量
        /// </summary>
        /// <param name="xCode">出库单号</param>
        /// <returns>返回DataTable表格数据</returns>
        public DataTable GetWTOutGoodNumByCode(string xCode)
        {
            try
            {
                // Always one row: column 0 is the row count and column 1 the quantity sum. Column
                // 1 is DBNull when the code has no rows, so callers must check it before parsing.
                string strSQL = "SELECT COUNT(*),SUM([GoodNum]) from [dbo].[WTOutGood] WHERE [xCode] = '" + xCode + "'";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQL);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
        
        #region 根据出库单号统计加工总金额
        /// <summary>
        /// 根据出库单号统计加工总金额
        /// </summary>
        /// <param name="Code">单号</param>
        /// <returns>返回加工总金额</returns>
        public decimal GetJiaGongZongJinEByCode(string Code)
        {
            // Declared before the try so that an order with no rows returns 0.
            decimal allnum = 0;
            try
            {
                // GoodMemo is read as the per-row processing amount, and its text values are
                // summed.
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(" select [GoodMemo] from vw_WTOutData WHERE [xCode] = '" + Code + "'");
                int hanggongg = dt.Rows.Count;

                if (hanggongg > 0)
                {
                    for (int i = 0; i < hanggongg; i++)
                    {
                        // Empty memos are skipped. For example, memos "10", "" and "2.5" give
                        // 12.5. Any non-empty memo that is not a number makes decimal.Parse throw,
                        // and the exception is rethrown.
                        if (dt.Rows[i][0].ToString() != "")
                        {
                            allnum = allnum + decimal.Parse(dt.Rows[i][0].ToString());
                        }
                    }
                }
                return allnum;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 获取各个供应商出库数量
        /// <summary>
        /// 获取各个供应商出库数量
        /// </summary>
        /// <param name="SupplyNo">供应商号</param>
        /// <param name="DateFrom">起始日期</param>
        /// <param name="DateTo">截止日期</param>
        /// <returns>返回DataTable表格数据</returns>
        public DataTable GetWWChukuGoodDataForDGV(string SupplyNo, string DateFrom, string DateTo)
        {
            try
            {
                // Totals quantity and amount per item number and name for one supplier; the
                // Chinese aliases become the grid headers. Style 102 gives yyyy.mm.dd text, so the
                // date bounds must use dots, not slashes. SupplyNo is inserted unquoted.
                return com.PelraVo.Common.TDBManager.GetDataTable("SELECT [GoodHuoHao] AS 货号,[GoodName] AS 商品名称,SUM([GoodNum]) AS 商品总计,SUM([GoodZongJia]) AS 总金额 FROM [dbo].[vw_WNOutDetail] WHERE CONVERT(nvarchar(12),[OrderTime],102) >= '" + DateFrom + "' AND CONVERT(nvarchar(12),[OrderTime],102) <= '" + DateTo + "' AND [SupplyNo] = " + SupplyNo + " GROUP BY [GoodHuoHao],[GoodName]");
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 按条件统计各个供应商出库数量
        /// <summary>
        /// 按条件统计各个供应商出库数量
        /// </summary>
        /// <param name="SupplyNo">供应商号</param>
        /// <param name="DateFrom">起始日期</param>
        /// <param name="DateTo">截止日期</param>
        /// <param name="GoodCode">商品代码</param>
        /// <returns>返回DataTable表格数据</returns>
        public DataTable GetWWChukuGoodDataForDGV(string SupplyNo, string DateFrom, string DateTo, string GoodCode)
        {
            try
            {
                // Returns one line per detail row rather than totals, narrowed to one goods code.
                // It uses the same yyyy.mm.dd text comparison on OrderTime and an unquoted
                // SupplyNo.
                return com.PelraVo.Common.TDBManager.GetDataTable("SELECT [xGuid] AS GUID,[CustomerName] AS 供应商,[GoodHuoHao] AS 货号," +
                        "[GoodName] AS 商品名称,[GoodType] AS 类型,[GoodGuiGe] AS 规格,[GoodColor] AS 颜色, [GoodDanWei] AS 计量单位," +
                        "[GoodNum] AS 数量,[GoodSellPrice] AS 商品单价,[GoodZongJia] AS 商品金额,[GoodMemo] AS 商品备注,[GoodDate] AS 商品生产日期," +
                        "[GoodWeight] AS 商品重量,[GoodWeightDanWei] AS 重量计量单位,[GoodSize] AS 商品体积,[GoodSizeDanWei] AS 体积计量单位," +
                        "[ManageUnitName] AS 经营单位,[OperatingUnitName] AS 营运单位 from [dbo].[vw_WNOutDetail] WHERE [GoodCode] = '" + GoodCode +
                        "' AND CONVERT(nvarchar(12),[OrderTime],102) >= '" + DateFrom + "' AND CONVERT(nvarchar(12),[OrderTime],102) <= '" + DateTo +
                        "' AND [SupplyNo] = " + SupplyNo + "");
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 按条件统计各个客户出库数量
        /// <summary>
        /// 按条件统计各个客户出库数量
        /// </summary>
        /// <param name="CustomerNo">客户号</param>
        /// <param name="DateFrom">起始日期</param>
        /// <param name="DateTo">截止日期</param>
        /// <returns>返回DataTable表格数据</returns>
        public DataTable GetWNChukuGoodDataForDGV(string CustomerNo, string DateFrom, string DateTo)
        {
            try
            {
                // Same grouping and date handling as the supplier summary, but the filter is on
                // CustomerNo, which is inserted unquoted.
                return com.PelraVo.Common.TDBManager.GetDataTable("SELECT [GoodHuoHao] AS 货号,[GoodName] AS 商品名称,SUM([GoodNum]) AS 商品总计,SUM([GoodZongJia]) AS 总金额 from [dbo].[vw_WNOutDetail] WHERE CONVERT(nvarchar(12),[OrderTime],102) >= '" + DateFrom + "' AND CONVERT(nvarchar(12),[OrderTime],102) <= '" + DateTo + "' AND [CustomerNo] = " + CustomerNo + " GROUP BY [GoodHuoHao],[GoodName]");
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 按条件统计各个客户出库数量
        /// <summary>
        /// 按条件统计各个客户出库数量
        /// </summary>
        /// <param name="CustomerNo">客户</param>
        /// <param name="DateFrom">起始日期</param>
        /// <param name="DateTo">截止日期</param>
        /// <param name="GoodCode">商品代码</param>
        /// <returns>返回DataTable表格数据</returns>
        public DataTable GetWNChukuGoodDataForDGV(string CustomerNo, string DateFrom, string DateTo,string GoodCode)
        {
            try
            {
                // Returns per-row details for one customer and one goods code. The dates are
                // compared as yyyy.mm.dd text, inclusive at both ends.
                return com.PelraVo.Common.TDBManager.GetDataTable("SELECT [xGuid] AS GUID,[CustomerName] AS 客户,[GoodHuoHao] AS 货号," +
                        "[GoodName] AS 商品名称,[GoodType] AS 类型,[GoodGuiGe] AS 规格,[GoodColor] AS 颜色, [GoodDanWei] AS 计量单位," +
                        "[GoodNum] AS 数量,[GoodSellPrice] AS 商品单价,[GoodZongJia] AS 商品金额,[GoodMemo] AS 商品备注,[GoodDate] AS 商品生产日期," +
                        "[GoodWeight] AS 商品重量,[GoodWeightDanWei] AS 重量计量单位,[GoodSize] AS 商品体积,[GoodSizeDanWei] AS 体积计量单位," +
                        "[ManageUnitName] AS 经营单位,[OperatingUnitName] AS 营运单位 from [dbo].[vw_WNOutDetail] WHERE [GoodCode] = '" + GoodCode +
                        "' AND CONVERT(nvarchar(12),[OrderTime],102) >= '" + DateFrom + "' AND CONVERT(nvarchar(12),[OrderTime],102) <= '" + DateTo +
                        "' AND [CustomerNo] = " + CustomerNo + "");
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}

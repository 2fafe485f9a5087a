/*
 * Reads the sales-detail table [表名销售明细管理], plus one check on the inbound-detail table, and returns
 * rows or totals. Every method builds a SQL string, passes positional arrays of parameter names,
 * values and DbTypes to TDBManager.GetDataTable, then returns the DataTable or reduces it to a
 * TXiaoShouGood, decimal or string. Null string arguments are bound as empty strings. The class
 * holds no fields, so calls can come in any order; only the five-argument GetAllGoodsDataForDGV
 * uses other managers (TBumenManage, TCustomerManage). Sign rules differ: grouped sums subtract
 * 销售类型 1, one merge negates every quantity, and the NoPrice grids prefix '-' on type 0.
 */
using System;
using System.Data;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Models
{
    /*
     *  销售明细管理类
     */
    public class TXiaoshouGoodsManage
    {
        #region  --------- 查询: 按流水号, 判断真伪

        /// <summary>
        /// 根据 条码(流水号), 判断, 是否同入库 里的条码(流水号) 一致
        /// </summary>
        /// <param name="RCode">退库批号</param>
        /// <param name="goodCode"></param>
        /// <returns></returns>
        public bool Exists(string RCode, string goodCode)
        {
            // Exists checks the inbound-detail table [表名入库明细管理], not the sales table. It returns
            // true when at least one row has both this 随行条码 and this 退库批号, and false for zero
            // rows.
            try
            {
                string sql;
                sql = @" select * from  [表名入库明细管理]  where 随行条码 = @goodCode and  退库批号 = @RCode";
                // The three arrays are positional: index 0 of the names pairs with index 0 of the
                // values and of the DbTypes. A new parameter must be added to all three at the
                // same index. Only the row count is used here; the selected columns are discarded.
                if (TDBManager.GetDataTable(sql, new string[] { "@goodCode", "@RCode" }, new object[] { goodCode ?? "", RCode ?? "" }, new DbType[] { DbType.String, DbType.String }).Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The catch only rethrows the same exception object, so database and parameter
                // failures reach the caller. Every method in this class follows this pattern.
                throw ex;
            }
        }
        #endregion

        #region  ------- 查询: 销售明细管理  ---> 使用领用货单号


        /// <summary>
        /// 根据领用单号, 查询 -----> 一共多少种单据
        /// </summary>
        /// <param name="xCode"></param>
        /// <returns></returns>
        public DataTable GetLingyongGoodsByxCodeForDGV(string xCode, bool isDisp)
        {
            // Returns the lines of one 领用清单号, sorted by 原条码. The column layout depends on isDisp,
            // so anything bound to the result by index must allow for both shapes.
            try
            {
                string sql = " select 原条码,";
                if (isDisp)
                {
                    // The literal comes back as a constant column named 显示价格 in every row, placed
                    // right after 原条码. With isDisp true every later column moves one position
                    // right. Example: 销售类型 is column 1 when isDisp is false and column 2 when it
                    // is true.
                    sql = sql + " '显示价格' AS 显示价格,";
                }
                // The WHERE clause tests only 领用清单号. Lines filed under a 销售清单号 are read by
                // GetXiaoshouGoodsByxCodeForDGV.
                sql = sql + @" 销售类型,工序,合格类别,货号,品名,材料类别,规格,颜色,单位,销售数量,销售价格,
                           销售总价,销售日期,净重,重量单位,体积,体积单位,仓位号,项目代码,汇率,品类,备注,xGuid  from [表名销售明细管理] where 领用清单号 =@xCode order by 原条码 ";
                return TDBManager.GetDataTable(sql, new string[] { "@xCode" }, new object[] { xCode ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据领用单号, 查询 -----> 一共多少种单据
        /// </summary>
        /// <param name="xCode"></param>
        /// <returns></returns>
        public DataTable GetLingyongGoodsByxCodeForDGVNoPrice(string xCode, bool isDisp)
        {
            // Same filter and sort as GetLingyongGoodsByxCodeForDGV. The plain 销售数量 column is left
            // out of the shared tail here, so it can only appear through the else branch below.
            try
            {
                string sql = " select 原条码,";
                if (isDisp)
                {
                    sql = sql + " '显示价格' AS 显示价格,";
                }
                else 
                {
                    // 销售数量 is selected only when isDisp is false, and then as an expression. Rows
                    // with 销售类型 0 get '-' placed in front of the quantity; other rows keep it as
                    // stored. With isDisp true the result has no 销售数量 column.
                    sql = sql + " (CASE WHEN 销售类型=0  THEN '-'+ 销售数量 ELSE 销售数量 END) AS 销售数量,";
                }

                // This tail leaves out 销售数量 because the branch above supplies it or, for isDisp,
                // has none. Adding it here would give the isDisp-false result two columns of that
                // name.
                sql = sql + @" 销售类型,工序,合格类别,货号,品名,材料类别,规格,颜色,单位,销售价格,
                           销售总价,销售日期,净重,重量单位,体积,体积单位,仓位号,项目代码,汇率,品类,备注,xGuid  from [表名销售明细管理] where 领用清单号 =@xCode order by 原条码 ";
                return TDBManager.GetDataTable(sql, new string[] { "@xCode" }, new object[] { xCode ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据领用单号, 查询 -----> 一共多少种单据
        /// </summary>
        /// <param name="xCode"></param>
        /// <returns></returns>
        public DataTable GetXiaoshouGoodsByxCodeForDGV(string xCode, bool isDisp)
        {
            // Same column layout as GetLingyongGoodsByxCodeForDGV, but it filters on 销售清单号. Its
            // optional constant column carries a different literal under the same alias 显示价格.
            try
            {
                string sql = @" select [原条码], ";
                if (isDisp)
                {
                    sql = sql + " '真空成品价格' AS 显示价格, ";
                }

                // Bracketed names resolve to the same columns as the unbracketed names in the
                // queries above, so the result column names match.
                sql = sql + @" [销售类型],[工序],[合格类别],[货号], [品名], [材料类别],
                [规格], [颜色], [单位], [销售数量], [销售价格], [销售总价], [销售日期],
                [净重], [重量单位], [体积], [体积单位], [仓位号], [项目代码], [汇率], [品类]  , [备注],xGuid from [表名销售明细管理] where 销售清单号 = @xCode order by 原条码 ";
                return TDBManager.GetDataTable(sql, new string[] { "@xCode" }, new object[] { xCode ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据销售单号, 查询 -----> 一共多少种单据
        /// </summary>
        /// <param name="xCode"></param>
        /// <returns></returns>
        public DataTable GetXiaoshouGoodsByxCodeForDGVNoPrice(string xCode, bool isDisp)
        {
            // Sale-list counterpart of GetLingyongGoodsByxCodeForDGVNoPrice. It filters on 销售清单号,
            // and 销售数量 appears only when isDisp is false.
            try
            {
                string sql = @" select [原条码], ";
                if (isDisp)
                {
                    sql = sql + " '真空成品价格' AS 显示价格, ";
                }
                else
                {
                    // Same sign expression as the 领用 variant: rows with 销售类型 0 get '-' in front of
                    // the quantity.
                    sql = sql + " (CASE WHEN 销售类型=0  THEN '-'+ 销售数量 ELSE 销售数量 END) AS 销售数量, ";
                }

                sql = sql + @" [销售类型],[工序],[合格类别],[货号], [品名], [材料类别],
                [规格], [颜色], [单位], [销售价格], [销售总价], [销售日期],
                [净重], [重量单位], [体积], [体积单位], [仓位号], [项目代码], [汇率], [品类]  , [备注],xGuid from [表名销售明细管理] where 销售清单号 = @xCode order by 原条码 ";
                return TDBManager.GetDataTable(sql, new string[] { "@xCode" }, new object[] { xCode ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据销售单号, 查询 -----> 一共多少种单据
        /// </summary>
        /// <param name="xCode"></param>
        /// <returns></returns>
        public DataTable GetXiaoshouGoodsByxCodeForDGV_Old(string xCode, bool isOK)
        {
            // Here isOK plays the role of isDisp. The select list starts with the optional 显示价格
            // column and has no 原条码, 备注 or xGuid, yet the rows are still sorted by 原条码. A
            // non-DISTINCT query may order by a column it does not select.
            try
            {
                string sql = @" select ";
                if (isOK)
                {
                    sql = sql + " '领用价格' AS 显示价格, ";
                }

                sql = sql + @" [销售类型],[工序],[合格类别],[货号], [品名], [材料类别],
                [规格], [颜色], [单位], [销售数量], [销售价格], [销售总价], [销售日期],
                [净重], [重量单位], [体积], [体积单位], [仓位号], [项目代码], [汇率], [品类] from [表名销售明细管理] where 销售清单号 = @xCode order by 原条码 ";
                return TDBManager.GetDataTable(sql, new string[] { "@xCode" }, new object[] { xCode ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region  --------- 查询 : 商品销售明细管理(单个对象)


        /// <summary>
        /// 通过 ID , 增加了 批次, 与 基地, 共 2 个查询条件
        /// </summary>
        /// <param name="ID"></param>
        public static TXiaoShouGood GetXiaoShouGoodByID(string ID, string BaseNo)
        {
            // Loads one sale line as a TXiaoShouGood, matching both xGuid and 基地代码. If several
            // rows match, only the first returned is used. No match returns null.
            try
            {
                string sql;
                // The initializer below reads these columns by ordinal, so the order of this list
                // is part of the contract. 原条码 is 0, 仓位号 16, xGuid 20, 销售清单号 21 and 品类 22. Moving
                // or inserting a column without renumbering the initializer assigns values to the
                // wrong fields.
                sql = @" select [原条码],[货号],[品名],[材料类别],[规格],[颜色],[单位],[销售数量],[销售价格],[销售总价],[备注],[销售日期],[净重],[重量单位],[体积],[体积单位],[仓位号],[项目代码],[汇率],[批次号],[xGuid],[销售清单号],[品类]  from [表名销售明细管理] where xGuid=@ID and 基地代码= @BaseNo";

                DataTable dt = TDBManager.GetDataTable(sql, new string[] { "@ID", "@BaseNo" }, new object[] { ID ?? "", BaseNo ?? "" }, new DbType[] { DbType.String, DbType.String });
                if (dt.Rows.Count > 0)
                {
                    // decimal.Parse runs on the string form of 销售数量, 销售价格, 销售总价, 净重, 体积 and 汇率. A
                    // NULL in any of them becomes an empty string, the parse throws, and the catch
                    // rethrows. TUtil.reSpecialFlagConvert is applied only to 材料类别, 规格, 颜色 and 备注.
                    // Example: xCode takes index 21, the 销售清单号 column.
                    TXiaoShouGood m_TXiaoshouGoodsManage = new TXiaoShouGood
                    {
                        xCode = dt.Rows[0][21].ToString(),
                        xGoodCode = dt.Rows[0][0].ToString(),
                        GoodHuoHao = dt.Rows[0][1].ToString(),
                        GoodName = dt.Rows[0][2].ToString(),
                        GoodType = TUtil.reSpecialFlagConvert(dt.Rows[0][3].ToString()),
                        GoodGuiGe = TUtil.reSpecialFlagConvert(dt.Rows[0][4].ToString()),
                        GoodColor = TUtil.reSpecialFlagConvert(dt.Rows[0][5].ToString()),
                        GoodDanWei = dt.Rows[0][6].ToString(),
                        xGoodNum = decimal.Parse(dt.Rows[0][7].ToString()),
                        xGoodSellPrice = decimal.Parse(dt.Rows[0][8].ToString()),
                        xGoodZongJia = decimal.Parse(dt.Rows[0][9].ToString()),
                        xGoodMemo = TUtil.reSpecialFlagConvert(dt.Rows[0][10].ToString()),
                        xGoodDate = dt.Rows[0][11].ToString(),

                        xGoodWeight = decimal.Parse(dt.Rows[0][12].ToString()),
                        GoodWeightDanWei = dt.Rows[0][13].ToString(),
                        xGoodSize = decimal.Parse(dt.Rows[0][14].ToString()),
                        GoodSizeDanWei = dt.Rows[0][15].ToString(),
                        GoodStorageNum = dt.Rows[0][16].ToString(),
                        ProjectCode = dt.Rows[0][17].ToString(),
                        Rate = decimal.Parse(dt.Rows[0][18].ToString()),
                        xGoodLeibie = dt.Rows[0][22].ToString(),
                        BatchNo = dt.Rows[0][19].ToString(),
                        xGuid = dt.Rows[0][20].ToString()
                    };

                    return m_TXiaoshouGoodsManage;
                }
                else
                {
                    // A null return, not an exception, means no row had this xGuid under this
                    // 基地代码. Callers must check for it before using the result.
                    return null;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region  --------- 查询: 商品销售明细管理(单个对象)


        /// <summary>
        /// 通过 ID 查询
        /// </summary>
        /// <param name="ID"></param>
        public static TXiaoShouGood GetXiaoShouGoodByID(string ID)
        {
            // Same mapping idea as the two-argument overload, but without the 基地代码 filter, so an
            // xGuid is matched at any base.
            try
            {
                string sql;
                // This list puts 仓位号 last, so the ordinals differ from the other overload. 项目代码 is
                // 16, 汇率 17, 批次号 18, xGuid 19, 销售清单号 20, 品类 21 and 仓位号 22.
                sql = @" select [原条码],[货号],[品名],[材料类别],[规格],[颜色],[单位],[销售数量],[销售价格],[销售总价],[备注],[销售日期],[净重],[重量单位],[体积],[体积单位],[项目代码],[汇率],[批次号],[xGuid],[销售清单号],[品类],[仓位号]  from [表名销售明细管理] where xGuid=@ID";

                DataTable dt = TDBManager.GetDataTable(sql, new string[] { "@ID" }, new object[] { ID ?? "" }, new DbType[] { DbType.String });
                if (dt.Rows.Count > 0)
                {
                    // Each index below follows the select list above. For example, GoodStorageNum
                    // reads index 22 here, while the other overload reads 16. An initializer
                    // copied between the two overloads without renumbering would misassign fields.
                    TXiaoShouGood m_TXiaoshouGoodsManage = new TXiaoShouGood
                    {
                        xCode = dt.Rows[0][20].ToString(),
                        xGoodCode = dt.Rows[0][0].ToString(),
                        GoodHuoHao = dt.Rows[0][1].ToString(),
                        GoodName = dt.Rows[0][2].ToString(),
                        GoodType = TUtil.reSpecialFlagConvert(dt.Rows[0][3].ToString()),
                        GoodGuiGe = TUtil.reSpecialFlagConvert(dt.Rows[0][4].ToString()),
                        GoodColor = TUtil.reSpecialFlagConvert(dt.Rows[0][5].ToString()),
                        GoodDanWei = dt.Rows[0][6].ToString(),
                        xGoodNum = decimal.Parse(dt.Rows[0][7].ToString()),
                        xGoodSellPrice = decimal.Parse(dt.Rows[0][8].ToString()),
                        xGoodZongJia = decimal.Parse(dt.Rows[0][9].ToString()),
                        xGoodMemo = TUtil.reSpecialFlagConvert(dt.Rows[0][10].ToString()),
                        xGoodDate = dt.Rows[0][11].ToString(),

                        xGoodWeight = decimal.Parse(dt.Rows[0][12].ToString()),
                        GoodWeightDanWei = dt.Rows[0][13].ToString(),
                        xGoodSize = decimal.Parse(dt.Rows[0][14].ToString()),
                        GoodSizeDanWei = dt.Rows[0][15].ToString(),
                        ProjectCode = dt.Rows[0][16].ToString(),
                        Rate = decimal.Parse(dt.Rows[0][17].ToString()),
                        BatchNo = dt.Rows[0][18].ToString(),
                        xGuid = dt.Rows[0][19].ToString(),
                        xGoodLeibie = dt.Rows[0][21].ToString(),
                        GoodStorageNum = dt.Rows[0][22].ToString()
                    };

                    return m_TXiaoshouGoodsManage;
                }
                else
                {
                    // As in the other overload, an unknown xGuid yields null rather than an
                    // exception.
                    return null;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region  ------- 查询   ----->  按条码  ----> 查询 ('出库','返回','库存')


        /// <summary>
        /// 根据ID, 查询此货物一共还有多少数量
        /// </summary>
        /// <param name="Code"></param>
        public DataTable GetOneCodeAllGoodNum(string Code)
        {
            // Returns every line for one 原条码 with its 销售类型 and raw 销售数量. Nothing is summed here,
            // so the caller works out any total from the rows.
            try
            {
                return TDBManager.GetDataTable("select 原条码,销售类型,销售数量 from [表名销售明细管理] where 原条码=@Code", new string[] { "@Code" }, new object[] { Code ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据ID和基地查询此货物一共还有多少数量
        /// </summary>
        /// <param name="Code"></param>
        /// <param name="BaseNo">基地代码</param>
        public DataTable GetOneCodeAllGoodKunCunNum(string Code, string BaseNo)
        {
            // Same three columns as GetOneCodeAllGoodNum, narrowed to one 基地代码 and sorted by 销售日期,
            // so the rows come back in date order.
            try
            {
                string sql = @"select 原条码,销售类型,销售数量 from [表名销售明细管理] ";
                // The first fragment ends with a space, which keeps the table name and 'where'
                // apart once the two are joined.
                sql = sql + "where 原条码=@Code AND 基地代码=@BaseNo order by 销售日期 ";
                return TDBManager.GetDataTable(sql, new string[] { "@Code", "@BaseNo" }, new object[] { Code ?? "", BaseNo ?? "" }, new DbType[] { DbType.String, DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  ------- 查询   ----->  按货号  ----> 领用 + 销售 出货明细

        /// <summary>
        /// 按货号 + 日期, 查询 领用 与 销售 的出货明细 (数量取负)
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public DataTable GetAllGoodsDataForDGV(string GoodCode, string DateFrom, string DateTo)
        {
            // Builds one table from two queries over the same 货号 and the same inclusive date
            // range. The first takes lines that carry a 领用清单号, the second lines that carry a
            // 销售清单号. Both sets get negated quantities and a label in 类型, and the sale rows are
            // appended after the 领用 rows.
            try
            {
                // The test 领用清单号 <> '' drops empty values and also NULLs, because a comparison
                // with NULL is never true in SQL. The empty literal selected AS 类型 reserves a
                // column that the loop fills in.
                DataTable dt_lingyong = TDBManager.GetDataTable(" select 原条码, 领用清单号 AS 单号, 品名, 销售数量 AS 数量, '' AS 类型 from [表名销售明细管理] where 货号 = @GoodCode and 销售日期 >= @DateFrom and 销售日期 <= @DateTo and 领用清单号 <> '' order by 原条码 ", new string[] { "@GoodCode", "@DateFrom", "@DateTo" }, new object[] { GoodCode ?? "", DateFrom ?? "", DateTo ?? "" }, new DbType[] { DbType.String, DbType.String, DbType.String });
                // 备注 is added but left empty here. It is added to both tables so their schemas
                // stay identical for ImportRow below.
                dt_lingyong.Columns.Add("备注");
                for (int i = 0; i < dt_lingyong.Rows.Count; i++)
                {
                    // Example: a stored 销售数量 of 12.5 is parsed, negated to -12.5 and written back
                    // as "-12.50" through the 0.00 format. A NULL quantity reaches decimal.Parse
                    // as an empty string and throws.
                    decimal num = decimal.Parse(dt_lingyong.Rows[i][3].ToString());
                    num = 0 - num;
                    dt_lingyong.Rows[i][3] = num.ToString("0.00");
                    // Column 4 is the 类型 column from the query. Labelling it lets the merged table
                    // show which rows are 领用 and which are sales.
                    dt_lingyong.Rows[i][4] = "领用数量";
                }

                // This query is the same except that it tests 销售清单号. A line carrying both numbers
                // appears in both sets, and so twice in the merged table.
                DataTable dt_xiaoshou = TDBManager.GetDataTable(" select 原条码, 销售清单号 AS 单号, 品名, 销售数量 AS 数量, '' AS 类型 from [表名销售明细管理] where 货号 = @GoodCode and 销售日期 >= @DateFrom and 销售日期 <= @DateTo and 销售清单号 <> '' order by 原条码 ", new string[] { "@GoodCode", "@DateFrom", "@DateTo" }, new object[] { GoodCode ?? "", DateFrom ?? "", DateTo ?? "" }, new DbType[] { DbType.String, DbType.String, DbType.String });
                dt_xiaoshou.Columns.Add("备注");
                for (int j = 0; j < dt_xiaoshou.Rows.Count; j++)
                {
                    decimal num = decimal.Parse(dt_xiaoshou.Rows[j][3].ToString());
                    num = 0 - num;
                    dt_xiaoshou.Rows[j][3] = num.ToString("0.00");
                    dt_xiaoshou.Rows[j][4] = "销售数量";
                }

                // ImportRow copies each sale row into dt_lingyong column for column, which works
                // because both queries use the same aliases and both tables got 备注. Each group is
                // already sorted by 原条码, and the merged table is not sorted again.
                foreach (DataRow row in dt_xiaoshou.Rows)
                {
                    dt_lingyong.ImportRow(row);
                }
                return dt_lingyong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按货号 + 日期 + 基地, 查询 出货明细, 并把 客户 / 部门 代码换成名称
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="BaseNo"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public DataTable GetAllGoodsDataForDGV(string GoodCode, string DateFrom, string DateTo, string BaseNo, string ProjectCode)
        {
            // Returns one row per matching line, with the quantity in either 销售数量 or 领用数量 and the
            // code in 客户代码 replaced by a name. This method always leaves 入库数量 and 退库数量 empty.
            // ProjectCode does not filter the lines; it only chooses which customer and department
            // lists are loaded for the lookup.
            try
            {
                DataTable table_result = new DataTable();
                table_result.Columns.Add("原条码", typeof(string));
                table_result.Columns.Add("名称", typeof(string));
                table_result.Columns.Add("入库数量", typeof(string));
                table_result.Columns.Add("退库数量", typeof(string));
                table_result.Columns.Add("销售数量", typeof(string));
                table_result.Columns.Add("领用数量", typeof(string));

                // 客户代码 (column 1) holds either a customer code or a department code, and 出库类别
                // (column 3) decides which. The loop below relies on that pairing.
                DataTable dt = TDBManager.GetDataTable(" select 原条码, 客户代码, 销售数量, 出库类别 from [表名销售明细管理] where 货号 = @GoodCode and 销售日期 >= @DateFrom and 销售日期 <= @DateTo and 基地代码 = @BaseNo order by 销售日期 ", new string[] { "@GoodCode", "@DateFrom", "@DateTo", "@BaseNo" }, new object[] { GoodCode ?? "", DateFrom ?? "", DateTo ?? "", BaseNo ?? "" }, new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String });
                int counts = dt.Rows.Count;
                // The lookup tables are fetched only when there is at least one line. An empty
                // result costs a single query and returns the empty six-column table.
                if (counts > 0)
                {
                    TBumenManage m_TBumenManage = new TBumenManage();
                    DataTable dt_bumen = m_TBumenManage.GetAllBumenDataForDGV(ProjectCode);
                    TCustomerManage m_TCustomerManage = new TCustomerManage();
                    DataTable dt_customer = m_TCustomerManage.GetCustomerDataForSelectForDGV(ProjectCode);
                    for (int i = 0; i < counts; i++)
                    {
                        string type = dt.Rows[i][3].ToString();
                        string name = dt.Rows[i][1].ToString();
                        // A line whose 出库类别 equals TConst.IsXiaoshou is looked up among customers.
                        // Every other value, including an empty one, goes to the department
                        // lookup.
                        if (type == TConst.IsXiaoshou)
                        {
                            // Linear search: column 0 of the customer table is compared with the
                            // code, and column 1 supplies the name. The first match wins. With no
                            // match, the raw code stays in 名称.
                            for (int j = 0; j < dt_customer.Rows.Count; j++)
                            {
                                if (dt_customer.Rows[j][0].ToString() == name)
                                {
                                    name = dt_customer.Rows[j][1].ToString();
                                    break;
                                }
                            }
                            // Sale lines put their quantity at position 4 (销售数量) with its stored
                            // sign, and leave the other quantity columns empty.
                            table_result.Rows.Add(new object[] { dt.Rows[i][0].ToString(), name, "", "", dt.Rows[i][2].ToString(), "" });
                        }
                        else
                        {
                            // Same first-match search against the department table, again code in
                            // column 0 and name in column 1; unmatched codes are kept as they are.
                            for (int k = 0; k < dt_bumen.Rows.Count; k++)
                            {
                                if (dt_bumen.Rows[k][0].ToString() == name)
                                {
                                    name = dt_bumen.Rows[k][1].ToString();
                                    break;
                                }
                            }
                            // Lines that are not sales put their quantity at position 5 (领用数量).
                            table_result.Rows.Add(new object[] { dt.Rows[i][0].ToString(), name, "", "", "", dt.Rows[i][2].ToString() });
                        }
                    }
                }
                return table_result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  --------- 查询 --- >    按 部门 + 基地 + 查看--->  所有的领用货物类别

        /// <summary>
        /// 按给定条件, 查询 , 部门 + 日期从+ 日期到, 时 , 按货号 , 一共多少种类型的  出库+盘盈单据
        /// </summary>
        /// <param name="BumenNo"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public DataTable GetOneBumenOneBaseAllLingyongGoodsTypeNum(string BumenNo, string BaseNo, string DateFrom, string DateTo)
        {
            // Totals per 货号 and 单位 for one 领用登记人卡号 and base over an inclusive date range. Lines
            // with 销售类型 1 count negatively in both sums; all other types count positively.
            // Example: type-0 lines of 10 and 4 plus a type-1 line of 3 give 出货数量 11, and 总价
            // follows the same signs.
            try
            {
                string sql;
                // Grouping by 单位 as well as 货号 means one 货号 recorded under two units returns two
                // rows, not one total.
                sql = @" select 货号, sum(CASE WHEN 销售类型 = 1 THEN 0 - 销售数量 ELSE 销售数量 END) as 出货数量 , SUM(CASE WHEN 销售类型 = 1 THEN 0 - 销售总价 ELSE 销售总价 END) AS 总价, 单位  from [表名销售明细管理]  where 销售日期 >= @DateFrom  and 销售日期 <= @DateTo and 领用登记人卡号=@BumenNo and 基地代码 = @BaseNo group by 货号,单位 ";

                DataTable table_lingyong = TDBManager.GetDataTable(sql, new string[] { "@DateFrom", "@DateTo", "@BumenNo", "@BaseNo" }, new object[] { DateFrom ?? "", DateTo ?? "", BumenNo ?? "", BaseNo ?? "" }, new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String });

                return table_lingyong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 领用统计. dgv用表
        /// </summary>
        /// <param name="BumenNo"></param>
        /// <param name="BaseNo"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public DataTable GetOneBumenOneBaseAllLingyongGoodsDataForDGV(string BumenNo, string BaseNo, string DateFrom, string DateTo)
        {
            // Detail lines for one 领用登记人卡号 and base within the date range, ordered by 领用清单号 and
            // then 原条码 so lines of one slip sit together. Every 销售类型 is returned with its quantity
            // as stored.
            try
            {
                string sql;
                sql = @" select 原条码, 领用清单号 ,销售类型,工序,合格类别, 项目代码, 货号,品名,材料类别,规格,颜色, 销售数量 , 单位,销售价格, 销售总价 ,领用登记人名,销售日期,市编 from [表名销售明细管理] where 销售日期 >= @DateFrom and 销售日期 <= @DateTo and 领用登记人卡号=@BumenNo and 基地代码 = @BaseNo  order by 领用清单号,原条码  ";

                DataTable table_lingyong = TDBManager.GetDataTable(sql, new string[] { "@DateFrom", "@DateTo", "@BumenNo", "@BaseNo" }, new object[] { DateFrom ?? "", DateTo ?? "", BumenNo ?? "", BaseNo ?? "" }, new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String });

                return table_lingyong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 取二维码
        /// </summary>
        /// <param name="BumenNo"></param>
        /// <param name="BaseNo"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public DataTable GetOneBumenOneBaseAllLingyongGoodsDataForDGV_Old(string BumenNo, string BaseNo, string DateFrom, string DateTo)
        {
            // Same filter as the four-argument detail query, but without the 领用清单号 column and
            // ordered only by 原条码, so lines from different slips are interleaved.
            try
            {
                string sql;
                sql = @" select 原条码,销售类型,工序,合格类别,项目代码,货号,品名,材料类别,规格,颜色,销售数量 , 单位,销售价格, 销售总价 ,领用登记人名,销售日期,市编  from [表名销售明细管理] where 销售日期 >= @DateFrom and 销售日期 <= @DateTo and 领用登记人卡号=@BumenNo and 基地代码 = @BaseNo  order by 原条码  ";

                DataTable table_lingyong = TDBManager.GetDataTable(sql, new string[] { "@DateFrom", "@DateTo", "@BumenNo", "@BaseNo" }, new object[] { DateFrom ?? "", DateTo ?? "", BumenNo ?? "", BaseNo ?? "" }, new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String });

                return table_lingyong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  ---------统计 --- >    所有的领用明细(根据货物条码和部门查询)

        /// <summary>
        /// 按给定条件, 查询 , 部门 + 日期从+ 日期到, 时 , 按货号 , 一共多少种类型的  出库+盘盈单据
        /// </summary>
        /// <param name="BumenNo"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public DataTable GetOneBumenOneBaseAllLingyongGoodsDataForDGV(string GoodCode, string BumenNo, string BaseNo, string DateFrom, string DateTo)
        {
            // Adds a 货号 filter to the department and base detail query. 项目代码 sits after 颜色 here,
            // not before 货号 as in the four-argument overload, so columns must be read by name.
            try
            {
                string sql;
                sql = @" select 原条码, 领用清单号 ,销售类型,工序,合格类别,货号,品名,材料类别,规格,颜色,项目代码,销售数量 , 单位,销售价格, 销售总价 ,领用登记人名,销售日期,市编 from [表名销售明细管理] where  货号 = @GoodCode and 销售日期 >= @DateFrom and 销售日期 <= @DateTo and 领用登记人卡号=@BumenNo and 基地代码 = @BaseNo order by 领用清单号,原条码  ";

                DataTable table_lingyong = TDBManager.GetDataTable(sql, new string[] { "@GoodCode", "@DateFrom", "@DateTo", "@BumenNo", "@BaseNo" }, new object[] { GoodCode ?? "", DateFrom ?? "", DateTo ?? "", BumenNo ?? "", BaseNo ?? "" }, new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String, DbType.String });

                return table_lingyong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region  ------- 查询 ---> 按项目编码--->查询 --- >    所有的销售货物类别

        /// <summary>
        /// 按给定条件, 查询 , 部门 + 日期从+ 日期到, 时 , 按货号 , 一共多少种类型的  出库+盘盈单据
        /// </summary>
        /// <param name="BumenNo"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public DataTable GetDefineProjectCodeAllLingyongGoodsDataForDGV(string DateFrom, string DateTo, string ProjectCode)
        {
            // Every line for one 项目代码 in the date range, whatever its department or base. 项目代码 is
            // not selected because the filter fixes it.
            try
            {
                string sql;
                sql = @" select 原条码, 领用清单号 ,销售类型,工序,合格类别,货号,品名,材料类别,规格,颜色,销售数量 , 单位,销售价格, 销售总价 ,领用登记人名,销售日期,市编  from [表名销售明细管理] where 销售日期 >= @DateFrom and 销售日期 <= @DateTo and 项目代码 = @ProjectCode  order by 领用清单号,原条码  ";

                DataTable table_lingyong = TDBManager.GetDataTable(sql, new string[] { "@DateFrom", "@DateTo", "@ProjectCode" }, new object[] { DateFrom ?? "", DateTo ?? "", ProjectCode ?? "" }, new DbType[] { DbType.String, DbType.String, DbType.String });

                return table_lingyong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region  ------------- 领用

        /// <summary>
        /// 按给定条件, 查询 , 部门 + 日期从+ 日期到, 时 , 按货号 , 一共多少种类型的  出库+盘盈单据
        /// </summary>
        /// <param name="BumenNo"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public DataTable GetAllLingyongGoodsDataForDGV(string GoodCode, string DateFrom, string DateTo)
        {
            // Filters only on 货号 and the date range, so lines come back whether they carry a
            // 领用清单号, a 销售清单号 or both. They are sorted by 领用清单号 first.
            try
            {
                string sql;
                sql = @" select 原条码, 领用清单号 ,销售类型,项目代码,工序,合格类别,货号,品名,材料类别,规格,颜色,销售数量 , 单位,销售价格, 销售总价 ,领用登记人名,销售日期,市编 from [表名销售明细管理] where 货号 = @GoodCode AND 销售日期 >= @DateFrom and 销售日期 <= @DateTo order by 领用清单号,原条码  ";

                DataTable table_lingyong = TDBManager.GetDataTable(sql, new string[] { "@GoodCode", "@DateFrom", "@DateTo" }, new object[] { GoodCode ?? "", DateFrom ?? "", DateTo ?? "" }, new DbType[] { DbType.String, DbType.String, DbType.String });

                return table_lingyong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  ------- 查询  统计  货物总数量统计

        /// <summary>
        /// 查询统计  ------->  此货号到site 为之 , 勤共还有多少数量
        /// </summary>
        /// <param name="BumenNo"></param>
        /// <param name="BaseNo"></param>
        /// <param name="EndDate"></param>
        /// <returns></returns>
        public DataTable GetOneBumenOneBaseAllLingyongGoodsTypeNum(string BumenNo, string BaseNo, string EndDate)
        {
            // Running totals up to EndDate with no lower date bound, so every earlier line for the
            // department and base is included. The sign rule is the same as in the ranged
            // overload, but there is no 总价 column. Example: type-0 lines of 8 and 2 plus a type-1
            // line of 5 give 出货数量 5.
            try
            {
                string sql;
                // 单位 is grouped on but not selected. Two rows with the same 货号 can therefore come
                // back with no visible unit to tell them apart.
                sql = @" select 货号, sum(CASE WHEN 销售类型 = 1 THEN 0 - 销售数量 ELSE 销售数量 END) as 出货数量  from [表名销售明细管理]  where 销售日期 <= @EndDate and 领用登记人卡号=@BumenNo   and 基地代码 = @BaseNo   group by 货号,单位 ";

                DataTable table_lingyong = TDBManager.GetDataTable(sql, new string[] { "@EndDate", "@BumenNo", "@BaseNo" }, new object[] { EndDate ?? "", BumenNo ?? "", BaseNo ?? "" }, new DbType[] { DbType.String, DbType.String, DbType.String });

                return table_lingyong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 截至日期, 领用的物品统计
        /// </summary>
        /// <param name="BumenNo"></param>
        /// <param name="BaseNo"></param>
        /// <param name="EndDate"></param>
        /// <returns></returns>
        public DataTable GetOneBumenOneBaseAllLingyongGoodsDataForDGV(string BumenNo, string BaseNo, string EndDate)
        {
            // Lists only lines with 销售类型 '0' up to EndDate, in date order. The type-1 lines that
            // the summary above subtracts are not in this list.
            try
            {
                string sql;
                sql = @" select 原条码,销售类型,工序,合格类别,货号,品名,材料类别,规格,颜色,项目代码,销售数量 , 单位,销售价格, 销售总价 ,领用登记人名,销售日期,市编,销售清单号
                  from [表名销售明细管理] where 销售日期 <= @EndDate and 领用登记人卡号=@BumenNo and 基地代码 = @BaseNo and 销售类型 = '0'  order by 销售日期  ";

                DataTable table_lingyong = TDBManager.GetDataTable(sql, new string[] { "@EndDate", "@BumenNo", "@BaseNo" }, new object[] { EndDate ?? "", BumenNo ?? "", BaseNo ?? "" }, new DbType[] { DbType.String, DbType.String, DbType.String });

                return table_lingyong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region   查询 ------> 按 销售+ 单据编号----查询


        /// <summary>
        /// 获得领用单号内 , 所有的商品
        /// </summary>
        /// <param name="xCode"></param>
        /// <returns></returns>
        public DataTable GetXiaoshouGoodNum(string xCode)
        {
            // The SQL string is built outside the try, and only the query call is guarded. Returns
            // the barcode and quantity of every line in one 销售清单号, without summing.
            string sql = @"  select 原条码,销售数量 from [表名销售明细管理] where 销售清单号 = @xCode";
            try
            {
                return TDBManager.GetDataTable(sql, new string[] { "@xCode" }, new object[] { xCode ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region   查询 --- > 领用清单明细 统计时 颜色的总单价 与单价总价

        /// <summary>
        /// 按 领用 + 产品代码 统计 , 
        /// </summary>
        /// <param name="code"></param>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public static string GetSellPriceAndZongJia(string code, string GoodCode, out string Zong)
        {
            // Returns the adjusted unit price of the first line with this 货号 in the sale list, and
            // puts the adjusted total in Zong. 颜色 is cast to float, NULL counts as 0, and the
            // value is added to the price and, times 销售数量, to the total. Example: price 10, 颜色
            // '2', quantity 3 and total 30 give "12" and Zong "36".
            try
            {
                // If 颜色 holds text that cannot be cast to float, the database raises a conversion
                // error, which the catch passes on.
                string sql = @" select 销售价格+ isnull(CAST(颜色 AS float),0) ,销售总价 + isnull(CAST(颜色 AS float),0) *销售数量 from [表名销售明细管理] ";
                sql = sql + @" where 货号 = @GoodCode and 销售清单号 = @code";
                DataTable dt = TDBManager.GetDataTable(sql, new string[] { "@GoodCode", "@code" }, new object[] { GoodCode ?? "", code ?? "" }, new DbType[] { DbType.String, DbType.String });
                // With no matching line both outputs are empty strings, so callers must expect ""
                // instead of a number. As an out parameter, Zong is set on every path that
                // returns.
                if (dt.Rows.Count > 0)
                {
                    // Only row 0 is read. The query has no ORDER BY, so if the 货号 occurs on
                    // several lines of the list, which one is used is not fixed.
                    Zong = dt.Rows[0][1].ToString();
                    return dt.Rows[0][0].ToString();
                }
                else
                {
                    Zong = "";
                    return "";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region   查询     ------------->  按领用清单号 ---->查询  合计 总售价


        /// <summary>
        /// 根据领用单号查询 , 所有领用货物的 总金额
        /// </summary>
        /// <param name="xCode"></param>
        /// <returns></returns>
        public decimal GetXiaoshouGoodsZongJinEByxCode(string xCode)
        {
            // Adds up 销售总价 for every line of one 销售清单号 in C# rather than in SQL. Lines with a NULL
            // or empty total are skipped, and a list with no lines returns 0. Example: totals
            // 100.5, NULL and 20 give 120.5.
            decimal numsum = 0;
            try
            {
                DataTable dt_num = TDBManager.GetDataTable(" select 销售总价 from [表名销售明细管理] where 销售清单号= @xCode", new string[] { "@xCode" }, new object[] { xCode ?? "" }, new DbType[] { DbType.String });
                int counts = dt_num.Rows.Count;
                if (counts > 0)
                {
                    for (int i = 0; i < counts; i++)
                    {
                        // DBNull turns into an empty string through ToString, so this test keeps
                        // NULL totals away from decimal.Parse. A non-empty value that is not a
                        // number still throws.
                        if (dt_num.Rows[i][0].ToString() != "")
                            numsum = numsum + decimal.Parse(dt_num.Rows[i][0].ToString());
                    }
                }
                return numsum;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  --------- 查询 --- >    按 客户 + 查看--->  所有的销售货物类别

        /// <summary>
        /// 按给定条件, 查询 , 客户 + 日期从+ 日期到, 时 , 按货号 , 一共多少种类型的  出库+盘盈单据
        /// </summary>
        /// <param name="CustomerNo"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public DataTable GetOneCustomerAllXiaoshouGoodsTypeNum(string CustomerNo, string DateFrom, string DateTo)
        {
            // Customer counterpart of the department summary: totals per 货号 and 单位 in the date
            // range, filtered by 客户代码 with no base filter. Type-1 lines subtract from both 出货数量
            // and 总价.
            try
            {
                string sql;
                sql = @" select 货号, sum(CASE WHEN 销售类型 = 1 THEN 0 - 销售数量 ELSE 销售数量 END) as 出货数量 , SUM(CASE WHEN 销售类型 = 1 THEN 0 - 销售总价 ELSE 销售总价 END) AS 总价, 单位  from [表名销售明细管理]  where 销售日期 >= @DateFrom  and 销售日期 <= @DateTo and 客户代码=@CustomerNo group by 货号,单位 ";

                DataTable table_lingyong = TDBManager.GetDataTable(sql, new string[] { "@DateFrom", "@DateTo", "@CustomerNo" }, new object[] { DateFrom ?? "", DateTo ?? "", CustomerNo ?? "" }, new DbType[] { DbType.String, DbType.String, DbType.String });

                return table_lingyong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 销售统计. dgv用表
        /// </summary>
        /// <param name="CustomerNo"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public DataTable GetOneCustomerAllXiaoshouGoodsDataForDGV(string CustomerNo, string DateFrom, string DateTo)
        {
            // Customer detail lines in the date range, ordered by 销售清单号 and then 原条码. The query is
            // joined from two fragments, each bounded by spaces.
            try
            {
                string sql;
                sql = @" select ";


                sql = sql + @" 原条码, 销售清单号 , 销售类型 , 工序,合格类别,货号,品名,材料类别,规格,颜色,项目代码,销售数量 , 单位,销售价格, 销售总价 , 领用登记人名, 销售日期 , 市编 from [表名销售明细管理] where 销售日期 >= @DateFrom and 销售日期 <= @DateTo and 客户代码=@CustomerNo  order by 销售清单号,原条码  ";

                DataTable table_lingyong = TDBManager.GetDataTable(sql, new string[] { "@DateFrom", "@DateTo", "@CustomerNo" }, new object[] { DateFrom ?? "", DateTo ?? "", CustomerNo ?? "" }, new DbType[] { DbType.String, DbType.String, DbType.String });

                return table_lingyong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Older customer layout: same filter as the three-argument customer query, but without
        /// 销售清单号 and ordered only by 原条码.
        /// </summary>
        public DataTable GetOneCustomerAllXiaoshouGoodsDataForDGV_Old(string CustomerNo, string DateFrom, string DateTo)
        {
            try
            {
                string sql;
                sql = @" select ";


                sql = sql + @"  原条码,销售类型,工序,合格类别,货号,品名,材料类别,规格,颜色,项目代码,销售数量 , 单位,销售价格, 销售总价 , 领用登记人名, 销售日期 , 市编 from [表名销售明细管理] where 销售日期 >= @DateFrom and 销售日期 <= @DateTo and 客户代码=@CustomerNo  order by 原条码  ";

                DataTable table_lingyong = TDBManager.GetDataTable(sql, new string[] { "@DateFrom", "@DateTo", "@CustomerNo" }, new object[] { DateFrom ?? "", DateTo ?? "", CustomerNo ?? "" }, new DbType[] { DbType.String, DbType.String, DbType.String });

                return table_lingyong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  ---------统计   --- >    所有的销售明细(根据货物条码和客户查询)

        /// <summary>
        /// 按给定条件, 查询 , 客户 + 日期从+ 日期到 时 , 按货号 , 一共多少种类型的  出库+盘盈单据
        /// </summary>
        /// <param name="CustomerNo"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public DataTable GetOneCustomerAllXiaoshouGoodsDataForDGV(string GoodCode, string CustomerNo, string DateFrom, string DateTo)
        {
            // Adds a 货号 filter to the customer detail query. Its columns and their order match the
            // three-argument version.
            try
            {
                string sql;
                sql = @" select  原条码, 销售清单号 , 销售类型 , 工序, 合格类别, 货号, 品名, 材料类别, 规格, 颜色, 项目代码,   销售数量 , 单位, 销售价格, 销售总价 , 领用登记人名, 销售日期 , 市编 from [表名销售明细管理] where 货号 = @GoodCode and 销售日期 >= @DateFrom and 销售日期 <= @DateTo and 客户代码=@CustomerNo  order by 销售清单号,原条码  ";

                DataTable table_lingyong = TDBManager.GetDataTable(sql, new string[] { "@GoodCode", "@DateFrom", "@DateTo", "@CustomerNo" }, new object[] { GoodCode ?? "", DateFrom ?? "", DateTo ?? "", CustomerNo ?? "" }, new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String });

                return table_lingyong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region  ------- 查询 ---> 按项目编码--->查询 --- >    所有的销售货物类别

        /// <summary>
        /// 按给定条件, 查询 , 客户 + 日期从+ 日期到, 时 , 按货号 , 一共多少种类型的  出库+盘盈单据
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public DataTable GetDefineProjectCodeAllXiaoshouGoodsDataForDGV(string DateFrom, string DateTo, string ProjectCode)
        {
            // Every line for one 项目代码 in the date range, sorted by 销售清单号. The 领用 counterpart
            // GetDefineProjectCodeAllLingyongGoodsDataForDGV selects 领用清单号 instead.
            try
            {
                string sql;
                sql = @" select  原条码, 销售清单号 , 销售类型 , 工序,合格类别,货号,品名,材料类别,规格,颜色,销售数量 , 单位,销售价格, 销售总价 , 领用登记人名, 销售日期 , 市编 from [表名销售明细管理] where 销售日期 >= @DateFrom and 销售日期 <= @DateTo and 项目代码 = @ProjectCode  order by 销售清单号,原条码  ";

                DataTable table_lingyong = TDBManager.GetDataTable(sql, new string[] { "@DateFrom", "@DateTo", "@ProjectCode" }, new object[] { DateFrom ?? "", DateTo ?? "", ProjectCode ?? "" }, new DbType[] { DbType.String, DbType.String, DbType.String });

                return table_lingyong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region  ------- 销售

        /// <summary>
        /// 按给定条件, 查询 , 客户 + 日期从+ 日期到, 时 , 按货号 , 一共多少种类型的  出库+盘盈单据
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public DataTable GetAllXiaoshouGoodsDataForDGV(string GoodCode, string DateFrom, string DateTo)
        {
            // Filters by 货号 and date only, across all customers and bases. In this layout 工序 and
            // 合格类别 come before 销售类型, unlike most queries above.
            try
            {
                string sql;
                sql = @" select ";
                sql = sql + @" 原条码, 销售清单号 , 工序, 合格类别,销售类型,项目代码, 货号, 品名, 材料类别, 规格, 颜色,  销售数量 , 单位, 销售价格, 销售总价 , 领用登记人名, 销售日期 , 市编 from [表名销售明细管理] where 货号 = @GoodCode and 销售日期 >= @DateFrom and 销售日期 <= @DateTo   order by 销售清单号,原条码  ";

                DataTable table_lingyong = TDBManager.GetDataTable(sql, new string[] { "@GoodCode", "@DateFrom", "@DateTo" }, new object[] { GoodCode ?? "", DateFrom ?? "", DateTo ?? "" }, new DbType[] { DbType.String, DbType.String, DbType.String });

                return table_lingyong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  ------- 查询  统计  货物总数量统计

        /// <summary>
        /// 查询统计  ------->  此货号到site 为之 , 勤共还有多少数量
        /// </summary>
        /// <param name="CustomerNo"></param>
        /// <param name="BaseNo"></param>
        /// <param name="EndDate"></param>
        /// <returns></returns>
        public DataTable GetOneBaseOneCustomerAllXiaoshouGoodsTypeNum(string CustomerNo, string BaseNo, string EndDate)
        {
            // Customer and base totals through EndDate with no lower bound. Type-1 lines subtract,
            // and only 出货数量 is returned, grouped by 货号 and 单位.
            try
            {
                string sql;
                sql = @" select 货号, sum(CASE WHEN 销售类型 = 1 THEN 0 - 销售数量 ELSE 销售数量 END) as 出货数量  from [表名销售明细管理]  where 销售日期 <= @EndDate and 客户代码=@CustomerNo   and 基地代码 = @BaseNo  group by 货号,单位 ";

                DataTable table_lingyong = TDBManager.GetDataTable(sql, new string[] { "@EndDate", "@CustomerNo", "@BaseNo" }, new object[] { EndDate ?? "", CustomerNo ?? "", BaseNo ?? "" }, new DbType[] { DbType.String, DbType.String, DbType.String });

                return table_lingyong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 截至日期, 销售的物品统计
        /// </summary>
        /// <param name="CustomerNo"></param>
        /// <param name="BaseNo"></param>
        /// <param name="EndDate"></param>
        /// <returns></returns>
        public DataTable GetOneBaseOneCustomerXiaoshouGoodsData(string CustomerNo, string BaseNo, string EndDate)
        {
            // Detail rows, not totals, for one customer and base through EndDate, ordered by 销售日期.
            // Only 销售类型 '0' lines are listed, so the type-1 lines that the summary above subtracts
            // are left out.
            try
            {
                string sql;
                sql = @" select 原条码, 销售清单号, 工序, 合格类别,销售类型,项目代码, 货号,品名,材料类别,规格,颜色,销售数量 , 单位,销售价格, 销售总价 ,领用登记人名,销售日期,市编,销售清单号
                  from [表名销售明细管理] where 销售日期 <= @EndDate and 客户代码=@CustomerNo and 基地代码 = @BaseNo and 销售类型 = '0'  order by 销售日期  ";

                DataTable table_lingyong = TDBManager.GetDataTable(sql, new string[] { "@EndDate", "@CustomerNo", "@BaseNo" }, new object[] { EndDate ?? "", CustomerNo ?? "", BaseNo ?? "" }, new DbType[] { DbType.String, DbType.String, DbType.String });

                return table_lingyong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region --------------- 查询 --> 领之物品  ：  总  + 基价  + 影响的基价  一共有多少库存

        /// <summary>
        /// 查询 --> 领之物品  ：  总  + 基价  + 影响的基价  一共有多少库存
        /// </summary>
        /// <param name="goodcode"></param>
        /// <param name="BaseNo"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public DataTable GetOneXiaoshouGoodsAllGoodNum(string goodcode, string BaseNo, string DateFrom, string DateTo)
        {
            // Returns a one-row table with the plain sum of 销售数量 for one 货号 and base in the date
            // range. Unlike the grouped summaries, the sum ignores 销售类型. An aggregate without
            // GROUP BY always gives one row, and with no matching lines its value is NULL.
            try
            {
                string sql;
                // Each 销售数量 is cast to numeric(22,2) before summing, so values are rounded to two
                // decimals first. A value that cannot be converted makes the query fail.
                sql = @" select sum(cast(销售数量 as numeric(22,2))) as 数量 from [表名销售明细管理] where  基地代码=@BaseNo and 货号= @goodcode and 销售日期 >= @DateFrom and 销售日期 <= @DateTo ";

                return TDBManager.GetDataTable(sql, new string[] { "@BaseNo", "@goodcode", "@DateFrom", "@DateTo" }, new object[] { BaseNo ?? "", goodcode ?? "", DateFrom ?? "", DateTo ?? "" }, new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询 --> 领之物品  ：  按日期 一共有多少数量
        /// </summary>
        /// <param name="goodcode"></param>
        /// <param name="BaseNo"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public decimal GetOneXiaoshouGoodAllGoodNum(string goodcode, string BaseNo, string DateFrom, string DateTo)
        {
            // Same sum as GetOneXiaoshouGoodsAllGoodNum, reduced to a decimal. Rows[0] always
            // exists because the aggregate returns one row. Example: quantities 2.5 and 4 give
            // 6.50.
            try
            {
                string sql;
                sql = @" select sum(cast(销售数量 as numeric(22,2))) as 数量 from [表名销售明细管理] where  基地代码=@BaseNo  and 货号= @goodcode and 销售日期 >= @DateFrom and 销售日期 <= @DateTo ";

                DataTable dt = TDBManager.GetDataTable(sql, new string[] { "@BaseNo", "@goodcode", "@DateFrom", "@DateTo" }, new object[] { BaseNo ?? "", goodcode ?? "", DateFrom ?? "", DateTo ?? "" }, new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String });

                decimal convertnum;
                convertnum = 0;
                // A NULL sum, when no lines match, reads as an empty string, so the method returns
                // 0 instead of parsing.
                if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    convertnum = decimal.Parse(dt.Rows[0][0].ToString());
                }

                return convertnum;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询 --> 领之物品  ：  总  + 基价  + 影响的基价  一共有多少库存
        /// </summary>
        /// <param name="goodcode"></param>
        /// <param name="BaseNo"></param>
        /// <returns></returns>
        public decimal GetOneXiaoshouGoodAllGoodNum(string goodcode, string BaseNo)
        {
            // All-time version of the method above: with no date filter, every line of the 货号 at
            // this base is summed, still ignoring 销售类型. No lines gives 0 through the same
            // empty-string check.
            try
            {
                string sql;
                sql = @" select sum(cast(销售数量 as numeric(22,2))) as 数量 from [表名销售明细管理] where  基地代码=@BaseNo  and 货号= @goodcode ";

                DataTable dt = TDBManager.GetDataTable(sql, new string[] { "@BaseNo", "@goodcode" }, new object[] { BaseNo ?? "", goodcode ?? "" }, new DbType[] { DbType.String, DbType.String });

                decimal convertnum;
                convertnum = 0;
                if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    convertnum = decimal.Parse(dt.Rows[0][0].ToString());
                }

                return convertnum;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}

/*
 * Reads the goods lines of inbound records and returns them as DataTables for grids, as summed
 * counts, as a total amount or as a single goods object. Most queries join the goods table
 * tOtherRukuGood to its header table tOtherRuku on rgCode = rCode, and filter on the header's
 * rBaseNo, rCompanyCode or rProject_Code. A few methods read the parallel tables tSRukuGood/tSRuku
 * or tRukuGood instead. Every query is built by pasting caller strings, each passed through
 * SafeSql, between single quotes and running the text through TDBManager.GetDataTable. Many
 * methods then rewrite cells in place by fixed column position, so the order of each select list
 * and the indices used after it must change together. No fields are kept, so calls need no order.
 */
using System;
using System.Linq;
using System.Data;

namespace JXC.Models
{
    /// <summary>
    /// 其他入库管理类
    /// </summary>
    public class TOtherRukuGoodsManage
    {
        /// <summary>
        /// 转义SQL文本值中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SafeSql(string value)
        {
            // Doubling each quote keeps a value inside its '...' literal: an input of A'B becomes
            // A''B, which the database reads back as A'B. A null input is returned as null, and
            // concatenating null into the SQL text adds nothing, so the literal becomes ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 根据入库单号和指定的商品货号获取指定入库商品的库存数量
        /// </summary>
        /// <param name="Code"></param>
        /// <param name="BaseNo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetOneCodeAllGoodKunCunNum(string Code, string BaseNo)
        {
            // The catch only rethrows the same exception object, so callers see the database or
            // parsing error directly and no partial result is returned. The same pattern is used
            // by every other method.
            try
            {
                string strSql = "SELECT ";
                strSql = strSql + "tOtherRukuGood.rgGoodCode,tOtherRukuGood.rgGoodNum ";
                strSql = strSql + "from tOtherRukuGood inner join tOtherRuku on ";
                // The good code is matched on the goods line, but the base number is matched on
                // the joined header. A good that appears on several inbound records of one base
                // therefore gives one row per goods line, not a single total.
                strSql = strSql + "tOtherRukuGood.rgCode = tOtherRuku.rCode where tOtherRukuGood.rgGoodCode = " + "'" + SafeSql(Code) + "' and tOtherRuku.rBaseNo = " + "'" + SafeSql(BaseNo) + "'";

                // The result has two columns: rgGoodCode at index 0 and rgGoodNum at index 1. It
                // has no rows when nothing matches.
                return com.PelraVo.Common.TDBManager.GetDataTable(strSql);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 查询指定日期区间的所有入库商品数据
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetAllGoodsDataForDGV(string GoodCode, string DateFrom, string DateTo)
        {
            try
            {
                // The result has four columns, in order: date, base number, goods name and count.
                // Rows are sorted newest first. SQL BETWEEN includes both ends, so lines dated
                // exactly DateFrom or DateTo are returned.
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("select tOtherRukuGood.rgGoodDate,tOtherRuku.rBaseNo, tOtherRukuGood.rgGoodName,tOtherRukuGood.rgGoodNum from tOtherRukuGood inner join tOtherRuku on tOtherRukuGood.rgCode = tOtherRuku.rCode where tOtherRukuGood.rgGoodCode='" + SafeSql(GoodCode) + "' and tOtherRukuGood.rgGoodDate Between '" + SafeSql(DateFrom) + "' and '" + SafeSql(DateTo) + "' ORDER BY tOtherRukuGood.rgGoodDate desc");
                // Columns.Add with only a name creates a string column. It lands at index 4, after
                // the four queried columns, which is why the loop below writes to index 4.
                dt.Columns.Add("dycrgGoodNum");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each new cell starts as DBNull. Setting it to an empty string gives the grid
                    // a blank value in every row.
                    dt.Rows[i][4] = "";
                }
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询指定日期区间的指定基础帐的所有入库商品数据
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetAllGoodsDataForDGV(string GoodCode, string DateFrom, string DateTo, string BaseNo, string ProjectCode)
        {
            try
            {
                // dt1 is the table that is returned. It is built by hand with six string columns,
                // and the query table dt is only read. Callers get this fixed layout whether or
                // not any rows match.
                System.Data.DataTable dt1 = new System.Data.DataTable();
                dt1.Columns.Add("rgGoodDate", Type.GetType("System.String"));
                dt1.Columns.Add("rBaseNo", Type.GetType("System.String"));
                dt1.Columns.Add("rWorkUnitsCode", Type.GetType("System.String"));
                dt1.Columns.Add("rBumenCode", Type.GetType("System.String"));
                dt1.Columns.Add("rgGoodName", Type.GetType("System.String"));
                dt1.Columns.Add("rgGoodNum", Type.GetType("System.String"));
                // The select list fixes these positions: 0 rgGoodDate, 1 rCompanyCode, 2 rType, 3
                // rBaseNo, 4 rgGoodName, 5 rgGoodNum. The loop below reads them by number.
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("select tOtherRukuGood.rgGoodDate, tOtherRuku.rCompanyCode ,tOtherRuku.rType,tOtherRuku.rBaseNo,tOtherRukuGood.rgGoodName,tOtherRukuGood.rgGoodNum from tOtherRukuGood inner join tOtherRuku on tOtherRukuGood.rgCode = tOtherRuku.rCode where tOtherRukuGood.rgGoodCode='" + SafeSql(GoodCode) + "' and tOtherRukuGood.rgGoodDate between '" + SafeSql(DateFrom) + "' and '" + SafeSql(DateTo) + "' and tOtherRuku.rBaseNo='" + SafeSql(BaseNo)+"' ORDER BY tOtherRukuGood.rgGoodDate desc");
                int count = dt.Rows.Count;
                // The two lookup tables are fetched only when the query returned rows. With no
                // rows, dt1 comes back empty but still has its six columns.
                if (count > 0)
                {
                    TBumenManage bmManage = new TBumenManage();
                    // dtCustomer comes from TBumenManage for the same project code. The loop below
                    // matches on its column 0 and takes the replacement text from its column 1.
                    System.Data.DataTable dtCustomer = bmManage.GetAllBumenDataForDGV(ProjectCode);

                    TSupplyManage sm = new TSupplyManage();
                    // dtSupply is filtered by the same ProjectCode. It is searched the same way:
                    // column 0 is compared and column 1 is taken.
                    System.Data.DataTable dtSupply = sm.GetSupplierDataForSelectForDGV(ProjectCode);
                    for (int i = 0; i < count; i++)
                    {
                        // The branch is chosen by the text at index 3, and num starts as the raw
                        // code at index 1. That code is replaced only if a lookup row matches it.
                        string type = dt.Rows[i][3].ToString();
                        string num = dt.Rows[i][1].ToString();//工作单位代码
                        // Only an exact string match with TConst.IsCaigou takes the supplier path.
                        // Any other value, including an empty one, falls to the bumen lookup in
                        // the else branch.
                        if (type == com.PelraVo.Common.TConst.IsCaigou)//采购
                        {
                            // The scan is linear and stops at the first match. If the supplier
                            // rows ("S1","North") and ("S1","South") both exist, num "S1" becomes
                            // "North". If no row matches, num keeps the raw code.
                            for (int j = 0; j < dtSupply.Rows.Count; j++)
                            {
                                if (dtSupply.Rows[j][0].ToString() == num)
                                {
                                    num = dtSupply.Rows[j][1].ToString();
                                    break;
                                }
                            }
                            // The supplier path writes the index 2 value into the rWorkUnitsCode
                            // slot and leaves rBumenCode empty. rgGoodName and rgGoodNum of dt1
                            // are set to "" in both branches.
                            dt1.Rows.Add(new object[] { dt.Rows[i][0].ToString(), num, dt.Rows[i][2].ToString(), "", "", "" });
                        }
                        else//销售
                        {
                            // This is the same first-match scan as the supplier path, but against
                            // the bumen table. An unmatched code is kept as it is.
                            for (int j = 0; j < dtCustomer.Rows.Count; j++)
                            {
                                if (dtCustomer.Rows[j][0].ToString() == num)
                                {
                                    num = dtCustomer.Rows[j][1].ToString();
                                    break;
                                }
                            }
                            // The mirror of the supplier row: the index 2 value goes into the
                            // rBumenCode slot and rWorkUnitsCode stays empty. The caller can
                            // therefore tell which lookup was used by which of the two columns is
                            // filled.
                            dt1.Rows.Add(new object[] { dt.Rows[i][0].ToString(), num, "", dt.Rows[i][2].ToString(), "", "" });
                        }
                    }
                }
                return dt1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取指定入库单号的所有入库商品数量和
        /// </summary>
        /// <param name="RukuCode"></param>
        /// <returns></returns>
        public System.Data.DataTable GetRukuGoodNumbyRukuCode(string RukuCode)
        {
            try
            {
                // An aggregate without GROUP BY always yields exactly one row with one column. If
                // the record has no lines, SQL SUM returns NULL, so the cell is DBNull rather than
                // 0 and the caller must check for it.
                return com.PelraVo.Common.TDBManager.GetDataTable("select sum(rgGoodNum) from tOtherRukuGood where rgCode = '" + SafeSql(RukuCode) + "'");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 根据指定入库单生成销售单时获取指定入库单的所有入库商品数量和
        /// </summary>
        /// <param name="RukuCode"></param>
        /// <returns></returns>
        public System.Data.DataTable GetRukuGoodNumbyRukuCodeForCreateXiaoShou(string RukuCode, string BaseNo)
        {
            try
            {
                // Same sum as GetRukuGoodNumbyRukuCode, but the join also requires the header's
                // rBaseNo to equal BaseNo. If the record belongs to another base, the single cell
                // is NULL instead of the count.
                return com.PelraVo.Common.TDBManager.GetDataTable("select sum(tOtherRukuGood.rgGoodNum) from tOtherRukuGood inner join tOtherRuku on tOtherRukuGood.rgCode=tOtherRuku.rCode where tOtherRuku.rBaseNo='" + SafeSql(BaseNo) + "' and tOtherRukuGood.rgcode = '" + SafeSql(RukuCode) + "'");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 根据入库单号获取所有入库商品数据
        /// </summary>
        /// <param name="RukuCode"></param>
        /// <returns></returns>
        public System.Data.DataTable GetRukuGoodsDataByRukuCodeForDGV(string RukuCode, bool isDisp)
        {
            try
            {
                // The column positions matter because the loop below rewrites cells by index. Up
                // to rgGoodNum the indices are fixed at 0 to 7.
                string strSql = "SELECT ";
                strSql = strSql + "tOtherRukuGood.rgGoodCode,tOtherRukuGood.rgGoodHuoHao,tOtherRukuGood.rgGoodName,tOtherRukuGood.rgGoodType,";
                strSql = strSql + "tOtherRukuGood.rgGoodGuiGe,tOtherRukuGood.rgGoodColor,tOtherRukuGood.rgGoodDanWei,tOtherRukuGood.rgGoodNum,";
                // When isDisp is true, rgGoodBuyPrice is inserted at index 8 and every later
                // column moves up by one. For example, rgGoodMemo is at index 9 without the price
                // and at index 10 with it.
                if (isDisp)
                {
                    strSql = strSql + "tOtherRukuGood.rgGoodBuyPrice,";
                }
                strSql = strSql + "tOtherRukuGood.rgGoodZongJia,tOtherRukuGood.rgGoodMemo,";
                strSql = strSql + "tOtherRukuGood.rgGoodWeight,tOtherRukuGood.rgGoodWeightDanWei,tOtherRukuGood.rgGoodSize,tOtherRukuGood.rgGoodSizeDanWei";
                // rgCode is the only filter, so all lines of the one inbound record are returned
                // in the database's own order, since there is no ORDER BY.
                strSql = strSql + "  from tOtherRukuGood where tOtherRukuGood.rgCode = '" + SafeSql(RukuCode) + "'";
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(strSql);
                int count = dt.Rows.Count;
                // Indices 3, 4 and 5 are rgGoodType, rgGoodGuiGe and rgGoodColor in both layouts.
                // Index 11 is rgGoodWeightDanWei when isDisp is false and rgGoodWeight when it is
                // true.
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        // Each chosen cell is replaced by the string returned from
                        // TUtil.reSpecialFlagConvert for its text. The DataTable is changed in
                        // place before it is returned.
                        dt.Rows[i][3] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][3].ToString());
                        dt.Rows[i][4] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][4].ToString());
                        dt.Rows[i][5] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][5].ToString());
                        dt.Rows[i][11] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][11].ToString());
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
        /// 根据入库单号获取所有售后入库商品数据
        /// </summary>
        /// <param name="RukuCode"></param>
        /// <returns></returns>
        public System.Data.DataTable GetSRukuGoodsDataByRukuCodeForDGV(string RukuCode, bool isDisp)
        {
            try
            {
                // This reads the tSRukuGood line table, not tOtherRukuGood. Its unit column is
                // named rgDanWei, without Good, so the name cannot be copied from the other
                // queries.
                string strSql = "SELECT ";
                strSql = strSql + "tSRukuGood.rgGoodCode,tSRukuGood.rgGoodHuoHao,tSRukuGood.rgGoodName,tSRukuGood.rgGoodType,";
                strSql = strSql + "tSRukuGood.rgGoodGuiGe,tSRukuGood.rgGoodColor,tSRukuGood.rgDanWei,tSRukuGood.rgGoodNum,";
                // When isDisp is true, rgSalerPrice goes in at index 8, giving 11 columns with
                // rgGoodMemo at index 10. When it is false, the list has 10 columns and rgGoodMemo
                // is at index 9.
                if (isDisp)
                {
                    strSql = strSql + "tSRukuGood.rgSalerPrice,";
                }
                strSql = strSql + "tSRukuGood.rgGoodZongJia,tSRukuGood.rgGoodMemo";
                // All lines of the one record whose rgCode equals RukuCode are returned, unsorted.
                strSql = strSql + "  from tSRukuGood where tSRukuGood.rgCode = '" + SafeSql(RukuCode) + "'";
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(strSql);
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        // Indices 3 to 5 are type, GuiGe and colour whatever isDisp is, so these
                        // three rewrites always hit the same fields.
                        dt.Rows[i][3] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][3].ToString());
                        dt.Rows[i][4] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][4].ToString());
                        dt.Rows[i][5] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][5].ToString());
                        dt.Rows[i][10] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][10].ToString());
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
        /// 根据入库单号获取所有售后入库商品数据(无售价)
        /// </summary>
        /// <param name="RukuCode"></param>
        /// <returns></returns>
        public System.Data.DataTable GetSRukuGoodsDataByRukuCodeForDGVNoPrice(string RukuCode, bool isDisp)
        {
            try
            {
                string strSql = "SELECT ";
                strSql = strSql + "tSRukuGood.rgGoodCode,tSRukuGood.rgGoodHuoHao,tSRukuGood.rgGoodName,tSRukuGood.rgGoodType,";
                // Unlike GetSRukuGoodsDataByRukuCodeForDGV, the column count here does not depend
                // on isDisp. Index 8 is always filled by one branch of the if below.
                strSql = strSql + "tSRukuGood.rgGoodGuiGe,tSRukuGood.rgGoodColor,tSRukuGood.rgDanWei,tSRukuGood.rgGoodNum";
                if (isDisp)
                {
                    // With isDisp true, the sale price occupies index 8. The commas are placed
                    // before each name so that both branches join the list cleanly.
                    strSql = strSql + ",tSRukuGood.rgSalerPrice";
                }
                else
                {
                    // Without the price, rgGoodColor is selected a second time under the alias
                    // tSalesMemo. This keeps the table at 11 columns, with rgGoodZongJia at 9 and
                    // rgGoodMemo at 10 either way, so a grid bound by position sees the same
                    // shape.
                    strSql = strSql + ",tSRukuGood.rgGoodColor as tSalesMemo";
                }
                strSql = strSql + ",tSRukuGood.rgGoodZongJia,tSRukuGood.rgGoodMemo";
                strSql = strSql + "  from tSRukuGood where tSRukuGood.rgCode = '" + SafeSql(RukuCode) + "'";
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(strSql);
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        dt.Rows[i][3] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][3].ToString());
                        dt.Rows[i][4] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][4].ToString());
                        dt.Rows[i][5] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][5].ToString());
                        // Index 8 is whichever column the if above placed there: rgSalerPrice when
                        // isDisp is true, or the tSalesMemo copy of the colour when it is false.
                        dt.Rows[i][8] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][8].ToString());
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
        /// 根据入库单号获取所有入库商品数据(无进价)
        /// </summary>
        /// <param name="RukuCode"></param>
        /// <returns></returns>
        public System.Data.DataTable GetRukuGoodsDataByRukuCodeForDGVNoPrice(string RukuCode, bool isDisp)
        {
            try
            {
                string strSql = "SELECT ";
                strSql = strSql + "tOtherRukuGood.rgGoodCode,tOtherRukuGood.rgGoodHuoHao,tOtherRukuGood.rgGoodName,tOtherRukuGood.rgGoodType,";
                // This is the same fixed-width layout as GetSRukuGoodsDataByRukuCodeForDGVNoPrice,
                // but for tOtherRukuGood: index 8 is filled by one of the two branches below.
                strSql = strSql + "tOtherRukuGood.rgGoodGuiGe,tOtherRukuGood.rgGoodColor,tOtherRukuGood.rgGoodDanWei,tOtherRukuGood.rgGoodNum";
                if (isDisp)
                {
                    strSql = strSql + ",tOtherRukuGood.rgGoodBuyPrice";
                }
                else
                {
                    // The duplicated colour column, aliased tBuyMemo, stands in for
                    // rgGoodBuyPrice. The result therefore has 11 columns whether or not the buy
                    // price may be shown.
                    strSql = strSql + ",tOtherRukuGood.rgGoodColor as tBuyMemo";
                }
                strSql = strSql + ",tOtherRukuGood.rgGoodZongJia,tOtherRukuGood.rgGoodMemo";
                strSql = strSql + "  from tOtherRukuGood where tOtherRukuGood.rgCode = '" + SafeSql(RukuCode) + "'";
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(strSql);
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        dt.Rows[i][3] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][3].ToString());
                        dt.Rows[i][4] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][4].ToString());
                        dt.Rows[i][5] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][5].ToString());
                        // Index 8 is rgGoodBuyPrice or the tBuyMemo colour copy, depending on
                        // isDisp. The cells at indices 3 to 5 are type, GuiGe and colour in both
                        // cases.
                        dt.Rows[i][8] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][8].ToString());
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
        /// 根据入库单号获取所有入库商品数据
        /// </summary>
        /// <param name="RukuCode"></param>
        /// <returns></returns>
        public System.Data.DataTable GetRukuGoodsDataByRukuCodeForDGV_Old(string RukuCode, bool isDisp)
        {
            try
            {
                string strSql = "SELECT ";
                // This shorter layout starts with only three columns: code, HuoHao and name.
                strSql = strSql + "tOtherRukuGood.rgGoodCode,tOtherRukuGood.rgGoodHuoHao,tOtherRukuGood.rgGoodName";
                if (isDisp)
                {
                    // rgGoodBuyPrice goes in at index 3 when isDisp is true. It pushes
                    // rgGoodZongJia and rgGoodMemo from indices 3 and 4 up to 4 and 5, so the
                    // table has five or six columns.
                    strSql = strSql + ",tOtherRukuGood.rgGoodBuyPrice";
                }
                strSql = strSql + ",tOtherRukuGood.rgGoodZongJia,tOtherRukuGood.rgGoodMemo";
                strSql = strSql + "  from tOtherRukuGood where tOtherRukuGood.rgCode = '" + SafeSql(RukuCode) + "'";
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(strSql);
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        dt.Rows[i][2] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][2].ToString());
                        dt.Rows[i][3] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][3].ToString());
                        dt.Rows[i][9] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][9].ToString());
                        dt.Rows[i][10] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][10].ToString());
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
        /// 获取入库总金额
        /// </summary>
        /// <param name="RukuCode"></param>
        /// <returns></returns>
        public decimal GetRukuGoodsDataZongJinEByRukuCode(string RukuCode)
        {
            // The total starts at 0, so a record with no lines, or with only empty amounts,
            // returns 0 rather than null.
            decimal num = 0;
            try
            {
                // Only the rgGoodZongJia column is read. The adding is done in C# rather than with
                // SQL SUM, so each value passes through decimal.Parse.
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("select tOtherRukuGood.rgGoodZongJia from tOtherRukuGood where tOtherRukuGood.rgCode = '" + SafeSql(RukuCode) + "'");
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        // A NULL amount becomes "" through ToString and is skipped. For amounts
                        // "10.5", NULL and "4", the result is 14.5.
                        if (dt.Rows[i][0].ToString() != "")
                        {
                            // decimal.Parse uses the current culture. Text it cannot read raises
                            // FormatException, which the catch rethrows, so one bad cell fails the
                            // whole total instead of being skipped.
                            num += decimal.Parse(dt.Rows[i][0].ToString());
                        }
                    }
                }
                return num;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 检查该商品编号在该入库单里是否已经存在
        /// </summary>
        /// <param name="RukuCode"></param>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public bool Exists(string RukuCode, string GoodCode)
        {
            try
            {
                // The check only counts the rows that come back. One matching line or several
                // duplicate lines both give true, and the method never says how many there are.
                if (com.PelraVo.Common.TDBManager.GetDataTable("select * from tOtherRukuGood where tOtherRukuGood.rgGoodCode = '" + SafeSql(GoodCode) + "' and tOtherRukuGood.rgCode = '" + SafeSql(RukuCode) + "'").Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 查询指定供应商的所有在指定日期之间有交易的入库商品类型
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetOneSupplyAllRukuGoodsTypes(string SupplyNo, string DateFrom, string DateTo)
        {
            try
            {
                // DISTINCT with the ascending sort gives one row per goods type that appears on
                // that company's records within the inclusive date range. The company code is
                // matched on the header's rCompanyCode.
                return com.PelraVo.Common.TDBManager.GetDataTable("select distinct tOtherRukuGood.rgGoodType from tOtherRukuGood inner join tOtherRuku on tOtherRukuGood.rgCode = tOtherRuku.rCode where tOtherRukuGood.rgGoodDate between '" + SafeSql(DateFrom) + "' and '" + SafeSql(DateTo) + "' and tOtherRuku.rCompanyCode = '" + SafeSql(SupplyNo) + "' order by tOtherRukuGood.rgGoodType asc");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 查询指定供应商的所有在指定日期之间有交易的采购内容到datagridview
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetOneSupplyAllRukuGoodsDataForDGV(string SupplyNo, string DateFrom, string DateTo)
        {
            try
            {
                // The select list fixes 15 positions, from 0 rCode through 14 rgGoodDate. The loop
                // below rewrites cells by number, so adding or reordering columns here changes
                // which values it touches. Rows are grouped by type, then record code descending,
                // then good code.
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("select  tOtherRuku.rCode,tOtherRukuGood.rgGoodCode,tOtherRukuGood.rgGoodType,tOtherRukuGood.rgGoodName,tOtherRukuGood.rgGoodGuiGe,tOtherRukuGood.rgGoodColor,tOtherRukuGood.rgGoodDanWei,tOtherRukuGood.rgGoodNum,tOtherRukuGood.rgGoodBuyPrice,tOtherRukuGood.rgGoodZongJia,tOtherRukuGood.rgGoodWeight,tOtherRukuGood.rgGoodWeightDanWei,tOtherRukuGood.rgGoodSize,tOtherRukuGood.rgGoodSizeDanWei,tOtherRukuGood.rgGoodDate from tOtherRukuGood inner join tOtherRuku on tOtherRukuGood.rgCode = tOtherRuku.rCode where tOtherRukuGood.rgGoodDate between '" + SafeSql(DateFrom) + "' and '" + SafeSql(DateTo) + "' and tOtherRuku.rCompanyCode = '" + SafeSql(SupplyNo) + "' order by tOtherRukuGood.rgGoodType asc,tOtherRuku.rCode desc,tOtherRukuGood.rgGoodCode asc");
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        dt.Rows[i][5] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][5].ToString());
                        dt.Rows[i][6] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][6].ToString());
                        dt.Rows[i][7] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][7].ToString());
                        dt.Rows[i][13] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][13].ToString());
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
        /// 查询指定供应商的所有在指定日期之间有交易的采购内容到datagridview
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetOneSupplyAllRukuGoodsDataForDGV_Old(string SupplyNo, string DateFrom, string DateTo)
        {
            try
            {
                // This older layout has 11 columns, from 0 rCode to 10 rgGoodDate, without the
                // weight and size columns. It uses the same filters and sort as the 15-column
                // version.
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("select  tOtherRuku.rCode,tOtherRukuGood.rgGoodCode,tOtherRukuGood.rgGoodType,tOtherRukuGood.rgGoodName,tOtherRukuGood.rgGoodGuiGe,tOtherRukuGood.rgGoodColor,tOtherRukuGood.rgGoodDanWei,tOtherRukuGood.rgGoodNum,tOtherRukuGood.rgGoodBuyPrice,tOtherRukuGood.rgGoodZongJia,tOtherRukuGood.rgGoodDate from tOtherRukuGood inner join tOtherRuku on tOtherRukuGood.rgCode = tOtherRuku.rCode where tOtherRukuGood.rgGoodDate between '" + SafeSql(DateFrom) + "' and '" + SafeSql(DateTo) + "' and tOtherRuku.rCompanyCode = '" + SafeSql(SupplyNo) + "' order by tOtherRukuGood.rgGoodType asc,tOtherRuku.rCode desc,tOtherRukuGood.rgGoodCode asc");
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        // The total at index 9 is parsed and written back as text. A NULL total
                        // becomes "", which decimal.Parse rejects, so the FormatException ends the
                        // whole call through the catch.
                        decimal num = decimal.Parse(dt.Rows[i][9].ToString());
                        dt.Rows[i][9] = num.ToString();
                        dt.Rows[i][4] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][4].ToString());
                        dt.Rows[i][5] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][5].ToString());
                        dt.Rows[i][10] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][10].ToString());
                        dt.Rows[i][11] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][11].ToString());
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
        /// 查询指定供应商的所有在指定日期之间有交易的某一商品或所有商品的采购内容到datagridview
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetOneSupplyAllRukuGoodsDataForDGV(string GoodCode, string SupplyNo, string DateFrom, string DateTo)
        {
            try
            {
                // The 15-column layout of GetOneSupplyAllRukuGoodsDataForDGV, narrowed by an extra
                // equality on rgGoodCode. With one good code, the final rgGoodCode sort key has no
                // effect.
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("select  tOtherRuku.rCode,tOtherRukuGood.rgGoodCode,tOtherRukuGood.rgGoodType,tOtherRukuGood.rgGoodName,tOtherRukuGood.rgGoodGuiGe,tOtherRukuGood.rgGoodColor,tOtherRukuGood.rgGoodDanWei,tOtherRukuGood.rgGoodNum,tOtherRukuGood.rgGoodBuyPrice,tOtherRukuGood.rgGoodZongJia,tOtherRukuGood.rgGoodWeight,tOtherRukuGood.rgGoodWeightDanWei,tOtherRukuGood.rgGoodSize,tOtherRukuGood.rgGoodSizeDanWei,tOtherRukuGood.rgGoodDate from tOtherRukuGood inner join tOtherRuku on tOtherRukuGood.rgCode = tOtherRuku.rCode where tOtherRukuGood.rgGoodCode = '" + SafeSql(GoodCode) + "' and tOtherRukuGood.rgGoodDate between '" + SafeSql(DateFrom) + "' and '" + SafeSql(DateTo) + "' and tOtherRuku.rCompanyCode = '" + SafeSql(SupplyNo) + "' order by tOtherRukuGood.rgGoodType asc,tOtherRuku.rCode desc,tOtherRukuGood.rgGoodCode asc");
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        dt.Rows[i][5] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][5].ToString());
                        dt.Rows[i][6] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][6].ToString());
                        dt.Rows[i][7] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][7].ToString());
                        dt.Rows[i][13] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][13].ToString());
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
        /// 查询指定供应商的指定基础帐的所有在指定日期之间有交易的入库商品类型
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetOneBaseOneSupplyAllRukuGoodsTypes(string SupplyNo, string BaseNo, string EndDate)
        {
            try
            {
                // EndDate is an exclusive upper bound using < and there is no lower bound. All
                // earlier lines of that company in that base are included. Compare the BETWEEN
                // form in GetOneSupplyAllRukuGoodsTypes, which includes both ends.
                return com.PelraVo.Common.TDBManager.GetDataTable("select distinct tOtherRukuGood.rgGoodType from tOtherRukuGood inner join tOtherRuku on tOtherRukuGood.rgCode = tOtherRuku.rCode where tOtherRukuGood.rgGoodDate<'" + SafeSql(EndDate) + "' and tOtherRuku.rCompanyCode = '" + SafeSql(SupplyNo) + "' and tOtherRuku.rBaseNo='" + SafeSql(BaseNo) + "' order by tOtherRukuGood.rgGoodType asc");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 查询指定供应商的指定基础帐的所有在指定日期之间有交易的采购内容到datagridview
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetOneBaseOneSupplyAllRukuGoodsDataForDGV(string SupplyNo, string BaseNo, string EndDate)
        {
            try
            {
                // Seven columns, in order: date, rgCode, good code, type, name, buy price and
                // total. The rows are returned without any cell rewriting. The date bound is
                // exclusive, as in GetOneBaseOneSupplyAllRukuGoodsTypes.
                return com.PelraVo.Common.TDBManager.GetDataTable("select tOtherRukuGood.rgGoodDate, tOtherRukuGood.rgCode,tOtherRukuGood.rgGoodCode,tOtherRukuGood.rgGoodType,tOtherRukuGood.rgGoodName,tOtherRukuGood.rgGoodBuyPrice,tOtherRukuGood.rgGoodZongJia from tOtherRukuGood inner join tOtherRuku on tOtherRukuGood.rgCode = tOtherRuku.rCode where tOtherRukuGood.rgGoodDate<'" + SafeSql(EndDate) + "' and tOtherRuku.rCompanyCode = '" + SafeSql(SupplyNo) + "' and tOtherRuku.rBaseNo='" + SafeSql(BaseNo) + "' order by tOtherRukuGood.rgGoodType asc");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }



        /// <summary>
        /// 按指定日期区间指定项目编号查询所有采购内容到datagridview
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDefineProjectCodeAllRukuGoodsDataForDGV(string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {
                // Seventeen columns, from 0 rgGoodDate to 16 rgGoodSizeDanWei. The project filter
                // is on the header's rProject_Code, and the base is not filtered, so lines from
                // every base in the project are returned. Sorting is by type, newest date, record
                // code descending, then good code.
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("select tOtherRukuGood.rgGoodDate,tOtherRuku.rCode, tOtherRuku.rBaseNo, tOtherRuku.rCompanyCode, tOtherRukuGood.rgGoodCode, tOtherRukuGood.rgGoodType,tOtherRukuGood.rgGoodName,tOtherRukuGood.rgGoodGuiGe,tOtherRukuGood.rgGoodColor,tOtherRukuGood.rgGoodDanWei,tOtherRukuGood.rgGoodNum,tOtherRukuGood.rgGoodBuyPrice,tOtherRukuGood.rgGoodZongJia,tOtherRukuGood.rgGoodWeight,tOtherRukuGood.rgGoodWeightDanWei,tOtherRukuGood.rgGoodSize,tOtherRukuGood.rgGoodSizeDanWei from tOtherRukuGood inner join tOtherRuku on tOtherRukuGood.rgCode = tOtherRuku.rCode where tOtherRukuGood.rgGoodDate Between '" + SafeSql(DateFrom) + "' and '" + SafeSql(DateTo) + "' and tOtherRuku.rProject_Code='" + SafeSql(ProjectCode) + "' order by tOtherRukuGood.rgGoodType asc,tOtherRukuGood.rgGoodDate desc,tOtherRukuGood.rgCode desc,tOtherRukuGood.rgGoodCode asc");
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        // These cells are rewritten by position. If the select list above is
                        // reordered, these indices have to move with it.
                        dt.Rows[i][7] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][7].ToString());
                        dt.Rows[i][8] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][8].ToString());
                        dt.Rows[i][9] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][9].ToString());
                        dt.Rows[i][15] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][15].ToString());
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
        /// 查询指定日期区间的所有采购内容到datagridview
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetAllRukuGoodsDataForDGV(string GoodCode, string DateFrom, string DateTo)
        {
            try
            {
                // Same 17-column layout and sort as GetDefineProjectCodeAllRukuGoodsDataForDGV.
                // The project filter is replaced by a filter on one rgGoodCode, across all bases.
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("select tOtherRukuGood.rgGoodDate,tOtherRuku.rCode, tOtherRuku.rBaseNo, tOtherRuku.rCompanyCode, tOtherRukuGood.rgGoodCode, tOtherRukuGood.rgGoodType,tOtherRukuGood.rgGoodName,tOtherRukuGood.rgGoodGuiGe,tOtherRukuGood.rgGoodColor,tOtherRukuGood.rgGoodDanWei,tOtherRukuGood.rgGoodNum,tOtherRukuGood.rgGoodBuyPrice,tOtherRukuGood.rgGoodZongJia,tOtherRukuGood.rgGoodWeight,tOtherRukuGood.rgGoodWeightDanWei,tOtherRukuGood.rgGoodSize,tOtherRukuGood.rgGoodSizeDanWei from tOtherRukuGood inner join tOtherRuku on tOtherRukuGood.rgCode = tOtherRuku.rCode where tOtherRukuGood.rgGoodCode = '" + SafeSql(GoodCode) + "' and tOtherRukuGood.rgGoodDate Between '" + SafeSql(DateFrom) + "' and '" + SafeSql(DateTo) + "' order by tOtherRukuGood.rgGoodType asc,tOtherRukuGood.rgGoodDate desc,tOtherRukuGood.rgCode desc,tOtherRukuGood.rgGoodCode asc");
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        dt.Rows[i][7] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][7].ToString());
                        dt.Rows[i][8] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][8].ToString());
                        dt.Rows[i][9] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][9].ToString());
                        dt.Rows[i][15] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][15].ToString());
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
        /// 查询指定商品在指定日期之间的所有入库数量
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetOneRukuGoodsAllGoodNum(string GoodCode, string BaseNo, string DateFrom, string DateTo)
        {
            try
            {
                // The one result row holds the summed rgGoodNum at index 0 for one good code in
                // one base, over an inclusive date range. With no matching lines, the sum is NULL.
                return com.PelraVo.Common.TDBManager.GetDataTable("select sum(tOtherRukuGood.rgGoodNum), tOtherRukuGood.rgGoodName from tOtherRukuGood inner join tOtherRuku on tOtherRukuGood.rgCode = tOtherRuku.rCode where tOtherRuku.rBaseNo = '" + SafeSql(BaseNo) + "' and tOtherRukuGood.rgGoodCode = '" + SafeSql(GoodCode) + "' and tOtherRukuGood.rgGoodDate between '" + SafeSql(DateFrom) + "' and '" + SafeSql(DateTo) + "'");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 获取指定商品在指定基础帐的所有入库数量
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <param name="BaseNo"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public decimal GetOneRukuGoodAllGoodNum(string GoodCode, string BaseNo, string DateFrom, string DateTo)
        {
            try
            {
                // An aggregate without GROUP BY always returns one row, so Rows[0] exists even
                // when nothing matches. In that case the cell is NULL.
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("select sum(tOtherRukuGood.rgGoodNum) from tOtherRukuGood inner join tOtherRuku on tOtherRukuGood.rgCode = tOtherRuku.rCode where tOtherRuku.rBaseNo = '" + SafeSql(BaseNo) + "' and tOtherRukuGood.rgGoodCode = '" + SafeSql(GoodCode) + "' and tOtherRukuGood.rgGoodDate between '" + SafeSql(DateFrom) + "' and '" + SafeSql(DateTo) + "'");
                decimal num = 0;
                // A NULL sum turns into "" and leaves num at 0. For lines of 3 and 4.5, the cell
                // reads 7.5 and the method returns 7.5.
                if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    num = decimal.Parse(dt.Rows[0][0].ToString());
                }
                return num;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 获取指定商品在指定基础帐的所有入库数量
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <param name="BaseNo"></param>
        /// <returns></returns>
        public decimal GetOneRukuGoodAllGoodNum(string GoodCode, string BaseNo)
        {
            try
            {
                // Same sum as the dated overload but without any date filter, so it covers every
                // inbound line of that good code in that base.
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("select sum(tOtherRukuGood.rgGoodNum) from tOtherRukuGood inner join tOtherRuku on tOtherRukuGood.rgCode = tOtherRuku.rCode where tOtherRuku.rBaseNo = '" + SafeSql(BaseNo) + "' and tOtherRukuGood.rgGoodCode = '" + SafeSql(GoodCode) + "'");
                decimal num = 0;
                // The same empty check as in the dated overload applies. No matching lines give 0,
                // and a non-numeric cell raises FormatException through decimal.Parse.
                if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    num = decimal.Parse(dt.Rows[0][0].ToString());
                }
                return num;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 查询指定日期区间的指定客户的所有入库商品类型
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetOneBumenOneBaseAllRukuGoodsTypes(string BumenNo, string BaseNo, string DateFrom, string DateTo)
        {
            try
            {
                // BumenNo is compared with the header's rCompanyCode, the same column the supplier
                // queries use. Results are distinct goods types within the inclusive date range
                // for that base, in ascending order.
                return com.PelraVo.Common.TDBManager.GetDataTable("select distinct tOtherRukuGood.rgGoodType from tOtherRukuGood inner join tOtherRuku on tOtherRukuGood.rgCode = tOtherRuku.rCode where tOtherRukuGood.rgGoodDate between '" + SafeSql(DateFrom) + "' and '" + SafeSql(DateTo) + "' and tOtherRuku.rCompanyCode = '" + SafeSql(BumenNo) + "' and tOtherRuku.rBaseNo='" + SafeSql(BaseNo) + "' order by tOtherRukuGood.rgGoodType asc");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 查询指定日期区间的指定客户的指定基础帐所有出售内容到datagridview
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetOneBumenOneBaseAllRukuGoodsDataForDGV(string BumenNo, string BaseNo, string DateFrom, string DateTo)
        {
            try
            {
                // This is the 15-column layout of GetOneSupplyAllRukuGoodsDataForDGV with an extra
                // base filter. It sorts by type, newest date, record code descending, then good
                // code, rather than by record code alone.
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("select  tOtherRuku.rCode,tOtherRukuGood.rgGoodCode,tOtherRukuGood.rgGoodType,tOtherRukuGood.rgGoodName,tOtherRukuGood.rgGoodGuiGe,tOtherRukuGood.rgGoodColor,tOtherRukuGood.rgGoodDanWei,tOtherRukuGood.rgGoodNum,tOtherRukuGood.rgGoodBuyPrice,tOtherRukuGood.rgGoodZongJia,tOtherRukuGood.rgGoodWeight,tOtherRukuGood.rgGoodWeightDanWei,tOtherRukuGood.rgGoodSize,tOtherRukuGood.rgGoodSizeDanWei,tOtherRukuGood.rgGoodDate from tOtherRukuGood inner join tOtherRuku on tOtherRukuGood.rgCode = tOtherRuku.rCode where tOtherRukuGood.rgGoodDate between '" + SafeSql(DateFrom) + "' and '" + SafeSql(DateTo) + "' and tOtherRuku.rCompanyCode = '" + SafeSql(BumenNo) + "' and tOtherRuku.rBaseNo='" + SafeSql(BaseNo) + "' order by tOtherRukuGood.rgGoodType asc,tOtherRukuGood.rgGoodDate desc,tOtherRukuGood.rgCode desc,tOtherRukuGood.rgGoodCode asc");
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        // Positions 5, 6, 7 and 12 are rewritten here, while the similar supplier
                        // queries use 5, 6, 7 and 13. Check which column each index maps to in
                        // this select list before changing either.
                        dt.Rows[i][5] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][5].ToString());
                        dt.Rows[i][6] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][6].ToString());
                        dt.Rows[i][7] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][7].ToString());
                        dt.Rows[i][12] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][12].ToString());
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
        /// 查询指定日期区间的指定客户的指定基础帐所有出售内容到datagridview
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetOneBumenOneBaseAllRukuGoodsDataForDGV_Old(string BumenNo, string BaseNo, string DateFrom, string DateTo)
        {
            try
            {
                // The 11-column layout, ending with rgGoodDate at index 10, filtered by company
                // code, base and an inclusive date range.
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("select  tOtherRuku.rCode,tOtherRukuGood.rgGoodCode,tOtherRukuGood.rgGoodType,tOtherRukuGood.rgGoodName,tOtherRukuGood.rgGoodGuiGe,tOtherRukuGood.rgGoodColor,tOtherRukuGood.rgGoodDanWei,tOtherRukuGood.rgGoodNum,tOtherRukuGood.rgGoodBuyPrice,tOtherRukuGood.rgGoodZongJia,tOtherRukuGood.rgGoodDate from tOtherRukuGood inner join tOtherRuku on tOtherRukuGood.rgCode = tOtherRuku.rCode where tOtherRukuGood.rgGoodDate between '" + SafeSql(DateFrom) + "' and '" + SafeSql(DateTo) + "' and tOtherRuku.rCompanyCode = '" + SafeSql(BumenNo) + "' and tOtherRuku.rBaseNo='" + SafeSql(BaseNo) + "' order by tOtherRukuGood.rgGoodType asc,tOtherRukuGood.rgGoodDate desc,tOtherRukuGood.rgCode desc,tOtherRukuGood.rgGoodCode asc");
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        dt.Rows[i][4] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][4].ToString());
                        dt.Rows[i][5] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][5].ToString());
                        dt.Rows[i][10] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][10].ToString());
                        dt.Rows[i][11] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][11].ToString());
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
        /// 查询指定日期区间的指定客户的指定某一或所有基础帐所有出售内容到datagridview
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetOneBumenOneBaseAllRukuGoodsDataForDGV(string GoodCode, string BumenNo, string BaseNo, string DateFrom, string DateTo)
        {
            try
            {
                // The 15-column layout with every filter combined: good code, inclusive date
                // range, company code and base. An empty GoodCode becomes the literal '' and so
                // matches only lines whose code is empty, not all goods.
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("select  tOtherRuku.rCode,tOtherRukuGood.rgGoodCode,tOtherRukuGood.rgGoodType,tOtherRukuGood.rgGoodName,tOtherRukuGood.rgGoodGuiGe,tOtherRukuGood.rgGoodColor,tOtherRukuGood.rgGoodDanWei,tOtherRukuGood.rgGoodNum,tOtherRukuGood.rgGoodBuyPrice,tOtherRukuGood.rgGoodZongJia,tOtherRukuGood.rgGoodWeight,tOtherRukuGood.rgGoodWeightDanWei,tOtherRukuGood.rgGoodSize,tOtherRukuGood.rgGoodSizeDanWei,tOtherRukuGood.rgGoodDate from tOtherRukuGood inner join tOtherRuku on tOtherRukuGood.rgCode = tOtherRuku.rCode where tOtherRukuGood.rgGoodCode='" + SafeSql(GoodCode) + "' and tOtherRukuGood.rgGoodDate between '" + SafeSql(DateFrom) + "' and '" + SafeSql(DateTo) + "' and tOtherRuku.rCompanyCode = '" + SafeSql(BumenNo) + "' and tOtherRuku.rBaseNo='" + SafeSql(BaseNo) + "' order by tOtherRukuGood.rgGoodType asc,tOtherRukuGood.rgGoodDate desc,tOtherRukuGood.rgCode desc,tOtherRukuGood.rgGoodCode asc");
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        dt.Rows[i][5] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][5].ToString());
                        dt.Rows[i][6] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][6].ToString());
                        dt.Rows[i][7] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][7].ToString());
                        dt.Rows[i][12] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][12].ToString());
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
        /// 查询指定客户的指定基础帐的所有在指定日期之间有交易的出售商品类型
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetOneBumenOneBaseAllRukuGoodsTypes(string BumenNo, string BaseNo, string EndDate)
        {
            try
            {
                // Like GetOneBaseOneSupplyAllRukuGoodsTypes, the date bound is exclusive and there
                // is no start date. Every earlier line of that company and base adds its type
                // once.
                return com.PelraVo.Common.TDBManager.GetDataTable("select distinct tOtherRukuGood.rgGoodType from tOtherRukuGood inner join tOtherRuku on tOtherRukuGood.rgCode = tOtherRuku.rCode where tOtherRukuGood.rgGoodDate<'" + SafeSql(EndDate) + "' and tOtherRuku.rCompanyCode = '" + SafeSql(BumenNo) + "' and tOtherRuku.rBaseNo='" + SafeSql(BaseNo) + "' order by tOtherRukuGood.rgGoodType asc");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 查询指定客户的指定基础帐的所有在指定日期之间有交易的出售内容到datagridview
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetOneBumenOneBaseAllRukuGoodsDataForDGV(string BumenNo, string BaseNo, string EndDate)
        {
            try
            {
                // Seven columns: date, rgCode, good code, type, name, buy price and total. All
                // lines before EndDate for the company and base are included, sorted like the
                // dated version above.
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("select  tOtherRukuGood.rgGoodDate,tOtherRukuGood.rgCode,tOtherRukuGood.rgGoodCode,tOtherRukuGood.rgGoodType,tOtherRukuGood.rgGoodName,tOtherRukuGood.rgGoodBuyPrice,tOtherRukuGood.rgGoodZongJia from tOtherRukuGood inner join tOtherRuku on tOtherRukuGood.rgCode = tOtherRuku.rCode where tOtherRukuGood.rgGoodDate<'" + SafeSql(EndDate) + "' and tOtherRuku.rCompanyCode = '" + SafeSql(BumenNo) + "' and tOtherRuku.rBaseNo='" + SafeSql(BaseNo) + "' order by tOtherRukuGood.rgGoodType asc,tOtherRukuGood.rgGoodDate desc,tOtherRukuGood.rgCode desc,tOtherRukuGood.rgGoodCode asc");
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        dt.Rows[i][4] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][4].ToString());
                        dt.Rows[i][5] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][5].ToString());
                        dt.Rows[i][9] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][9].ToString());
                        dt.Rows[i][10] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][10].ToString());
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        #region 按部门分类
        /// <summary>
        /// 查询指定项目编号的在指定日期之间有交易的出售内容到datagridview
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDefineProjectCodeAllSRukuGoodsDataForDGV(string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {
                // This reads the tSRuku/tSRukuGood pair instead, with 14 columns from 0 rgGoodDate
                // to 13 rgGoodMemo. It uses rgSalerPrice where the inbound queries have
                // rgGoodBuyPrice, and it filters by the header's rProject_Code.
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("select tSRukuGood.rgGoodDate,tSRuku.rCode,tSRuku.rBaseNo,tSRuku.rCompanyCode,tSRukuGood.rgGoodCode,tSRukuGood.rgGoodType,tSRukuGood.rgGoodName,tSRukuGood.rgGoodGuiGe,tSRukuGood.rgGoodColor,tSRukuGood.rgDanWei,tSRukuGood.rgGoodNum,tSRukuGood.rgSalerPrice,tSRukuGood.rgGoodZongJia,tSRukuGood.rgGoodMemo from tSRukuGood inner join tSRuku on tSRukuGood.rgCode = tSRuku.rCode where tSRukuGood.rgGoodDate Between '" + SafeSql(DateFrom) + "' and '" + SafeSql(DateTo) + "' and tSRuku.rProject_Code='" + SafeSql(ProjectCode) + "' order by tSRukuGood.rgGoodType asc,tSRukuGood.rgGoodDate desc,tSRukuGood.rgCode desc,tSRukuGood.rgGoodCode asc");
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        dt.Rows[i][7] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][7].ToString());
                        dt.Rows[i][8] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][8].ToString());
                        dt.Rows[i][9] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][9].ToString());
                        dt.Rows[i][14] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][14].ToString());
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
        /// 查询指定日期区间的所有客户的出售内容到datagridview
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetAllSRukuGoodsDataForDGV(string GoodCode, string DateFrom, string DateTo)
        {
            try
            {
                // Same 14-column tSRukuGood layout and sort as
                // GetDefineProjectCodeAllSRukuGoodsDataForDGV, filtered by one good code across
                // all projects and bases.
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("select tSRukuGood.rgGoodDate,tSRuku.rCode,tSRuku.rBaseNo,tSRuku.rCompanyCode,tSRukuGood.rgGoodCode,tSRukuGood.rgGoodType,tSRukuGood.rgGoodName,tSRukuGood.rgGoodGuiGe,tSRukuGood.rgGoodColor,tSRukuGood.rgDanWei,tSRukuGood.rgGoodNum,tSRukuGood.rgSalerPrice,tSRukuGood.rgGoodZongJia,tSRukuGood.rgGoodMemo from tSRukuGood inner join tSRuku on tSRukuGood.rgCode = tSRuku.rCode where tSRukuGood.rgGoodCode = '" + SafeSql(GoodCode) + "' and tSRukuGood.rgGoodDate Between '" + SafeSql(DateFrom) + "' and '" + SafeSql(DateTo) + "' order by tSRukuGood.rgGoodType asc,tSRukuGood.rgGoodDate desc,tSRukuGood.rgCode desc,tSRukuGood.rgGoodCode asc");
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        dt.Rows[i][7] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][7].ToString());
                        dt.Rows[i][8] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][8].ToString());
                        dt.Rows[i][9] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][9].ToString());
                        dt.Rows[i][14] = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[i][14].ToString());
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

        /// <summary>
        /// 按编码查找入库商品
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public static TOtherRukuGood GetRukuGoodByCodeAndGoodCodeForDGV(string Code, string GoodCode, string BaseNo)
        {
            try
            {
                string strSql = "SELECT ";
                strSql = strSql + "tOtherRukuGood.rgGoodCode,tOtherRukuGood.rgGoodHuoHao,tOtherRukuGood.rgGoodName,tOtherRukuGood.rgGoodType,";
                strSql = strSql + "tOtherRukuGood.rgGoodGuiGe,tOtherRukuGood.rgGoodColor,tOtherRukuGood.rgGoodDanWei,tOtherRukuGood.rgGoodNum,";
                strSql = strSql + "tOtherRukuGood.rgGoodBuyPrice,";
                strSql = strSql + "tOtherRukuGood.rgGoodZongJia,tOtherRukuGood.rgGoodMemo,";
                strSql = strSql + "tOtherRukuGood.rgGoodWeight,tOtherRukuGood.rgGoodWeightDanWei,tOtherRukuGood.rgGoodSize,tOtherRukuGood.rgGoodSizeDanWei,";
                // The select list continues with rgGoodStorageNum, rProject_Code and Rate, so the
                // query returns 18 columns in all.
                strSql = strSql + "tOtherRukuGood.rgGoodStorageNum,tOtherRukuGood.rProject_Code, tOtherRukuGood.Rate";
                strSql = strSql + "  from tOtherRukuGood where ";
                strSql = strSql + "tOtherRukuGood.rgCode = '" + SafeSql(Code) + "' and ";
                strSql = strSql + "tOtherRukuGood.rgGoodCode = '" + SafeSql(GoodCode) + "' and ";
                // Unlike the other queries, this method needs no join: it filters on the rBaseNo
                // column of tOtherRukuGood itself, together with the record code and good code.
                strSql = strSql + "tOtherRukuGood.rBaseNo = '" + SafeSql(BaseNo) + "'";
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(strSql);
                // Only the first row is used. If several lines share the same record, good code
                // and base, the rest are ignored.
                if (dt.Rows.Count > 0)
                {
                    // The numeric fields go through decimal.Parse, so a NULL or non-numeric value
                    // in any of them raises FormatException, which is rethrown instead of
                    // producing a partly filled object.
                    return new TOtherRukuGood
                    {
                        rgCode = Code,
                        rgGoodCode = dt.Rows[0][0].ToString(),
                        GoodHuoHao = dt.Rows[0][1].ToString(),
                        GoodName = dt.Rows[0][2].ToString(),
                        GoodType = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][3].ToString()),
                        GoodGuiGe = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][4].ToString()),
                        GoodColor = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][5].ToString()),
                        GoodDanWei = dt.Rows[0][6].ToString(),
                        rgGoodNum = decimal.Parse(dt.Rows[0][7].ToString()),
                        rgGoodBuyPrice = decimal.Parse(dt.Rows[0][8].ToString()),
                        rgGoodZongJia = decimal.Parse(dt.Rows[0][9].ToString()),
                        rgGoodMemo = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][10].ToString()),
                        rgGoodDate = dt.Rows[0][11].ToString(),
                        rgGoodWeight = decimal.Parse(dt.Rows[0][12].ToString()),
                        GoodWeightDanWei = dt.Rows[0][13].ToString(),
                        rgGoodSize = decimal.Parse(dt.Rows[0][14].ToString()),
                        GoodSizeDanWei = dt.Rows[0][15].ToString(),
                        GoodStorageNum = dt.Rows[0][16].ToString(),
                        ProjectCode = dt.Rows[0][17].ToString(),
                        Rate = decimal.Parse(dt.Rows[0][18].ToString())
                    };
                }
                else
                {
                    // Returning null, rather than throwing, is how the method reports that no line
                    // matched, so callers must check for null.
                    return null;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// 按编码查找入库商品
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public static TRukuGood GetRukuGoodByCodeAndGoodCode(string Code, string GoodCode)
        {
            try
            {
                // This static method reads tRukuGood, not tOtherRukuGood. It returns a TRukuGood
                // and has no base filter, only the record code and good code.
                string strSql = "SELECT ";
                strSql = strSql + "tRukuGood.rgGoodCode,tRukuGood.rgGoodHuoHao,tRukuGood.rgGoodName,tRukuGood.rgGoodType,";
                strSql = strSql + "tRukuGood.rgGoodGuiGe,tRukuGood.rgGoodColor,tRukuGood.rgGoodDanWei,tRukuGood.rgGoodNum,";
                strSql = strSql + "tRukuGood.rgGoodBuyPrice,";
                strSql = strSql + "tRukuGood.rgGoodZongJia,tRukuGood.rgGoodMemo,";
                strSql = strSql + "tRukuGood.rgGoodWeight,tRukuGood.rgGoodWeightDanWei,tRukuGood.rgGoodSize,tRukuGood.rgGoodSizeDanWei,";
                // This select list has no rgGoodStorageNum column, so rProject_Code and Rate sit
                // one position earlier than in GetRukuGoodByCodeAndGoodCodeForDGV.
                strSql = strSql + "tRukuGood.rProject_Code, tRukuGood.Rate";
                strSql = strSql + "  from tRukuGood where ";
                strSql = strSql + "tRukuGood.rgCode = '" + SafeSql(Code) + "' and ";
                strSql = strSql + "tRukuGood.rgGoodCode = '" + SafeSql(GoodCode) + "'";
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(strSql);
                // As in the ForDGV method, only the first matching row is mapped into the result
                // object.
                if (dt.Rows.Count > 0)
                {
                    return new TRukuGood
                    {
                        rgCode = Code,
                        rgGoodCode = dt.Rows[0][0].ToString(),
                        GoodHuoHao = dt.Rows[0][1].ToString(),
                        GoodName = dt.Rows[0][2].ToString(),
                        GoodType = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][3].ToString()),
                        GoodGuiGe = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][4].ToString()),
                        GoodColor = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][5].ToString()),
                        GoodDanWei = dt.Rows[0][6].ToString(),
                        rgGoodNum = decimal.Parse(dt.Rows[0][7].ToString()),
                        rgGoodBuyPrice = decimal.Parse(dt.Rows[0][8].ToString()),
                        rgGoodZongJia = decimal.Parse(dt.Rows[0][9].ToString()),
                        rgGoodMemo = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][10].ToString()),
                        rgGoodDate = dt.Rows[0][11].ToString(),
                        rgGoodWeight = decimal.Parse(dt.Rows[0][12].ToString()),
                        GoodWeightDanWei = dt.Rows[0][13].ToString(),
                        rgGoodSize = decimal.Parse(dt.Rows[0][14].ToString()),
                        GoodSizeDanWei = dt.Rows[0][15].ToString(),
                        ProjectCode = dt.Rows[0][16].ToString(),
                        Rate = decimal.Parse(dt.Rows[0][17].ToString())
                    };
                }
                else
                {
                    // No matching line gives null rather than an empty TRukuGood.
                    return null;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
    }
}

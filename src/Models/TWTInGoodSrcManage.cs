/*
 * Reads goods rows from table JXC_TGoodStorageB, keyed by document code rgCode: an existence
 * check, a grid-ready list for one document, a single row mapped into TWTInGoodSrc, and rows
 * filtered by a date range on rgDate. Each query is built by string concatenation through
 * TDBManager.GetDataTable, with caller values passed through EscapeSql. Exceptions are caught and
 * thrown again to the caller.
 */
using System;
using System.Windows.Forms;
 using com.PelraVo;
using com.PelraVo.Common;

using System.Data.SQLite; 
using System.Data;

namespace JXC.Models
{
    public class TWTInGoodSrcManage
    {
        /// <summary>
        /// Returns true when a row exists with rgGoodCode equal to GoodCode and rgCode equal to
        /// Code.
        /// </summary>
        public bool Exists(string Code, string GoodCode)
        {
            try
            {
                DataTable dt = TDBManager.GetDataTable("select top 1 * from JXC_TGoodStorageB where rgGoodCode='" + EscapeSql(GoodCode) + "' and rgCode='" + EscapeSql(Code) + "' " );
                if (dt.Rows.Count > 0)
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
                throw ex;
            }
        }

        /// <summary>
        /// 获取委托入库商品信息
        /// </summary>
        public DataTable GetWTInSrcGoodDataByCodeForDGV(string Code,bool isOK)
        {
            try
            {
                // Column aliases become the Chinese grid headers; the WHERE clause is completed
                // below.
                string sSql = "select rgGoodCode as 商品编号, GoodHuoHao as 货号, GoodName as 名称, GoodGuiGe as 规格, GoodColor as 颜色,"
                  + "rgGoodBuyPrice as 采购价格, rgGoodNum as 申购数量, rgGoodZongJia as 总价, GoodDanWei as 计量单位, "
                  + "rgGoodWeight as 重量, GoodWeightDanWei as 重量单位, rgGoodSize as 体积, GoodSizeDanWei as 体积单位, GoodStorageNum as 仓库地址, rgGoodDate as 采购日期,"
                  + "rgGoodMemo as 备注, BatchNo as 批次号 from JXC_TGoodStorageB where ";
                // With isOK only rows whose rgGoodStatus is '-1' are listed; otherwise all rows of
                // the document are shown.
                if (isOK)
                {
                    // The trailing "and " is needed because the rgCode condition is always
                    // appended next, so the clause stays valid either way.
                    sSql = sSql + "rgGoodStatus='-1' and ";
                }
                // Rows are listed oldest first by OrgCreateTime, the reverse of the plan goods
                // grids.
                sSql = sSql + "rgCode='" + EscapeSql(Code) + "' order by OrgCreateTime Asc";
                return TDBManager.GetDataTable(sSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }       
        }


        /// <summary>
        /// 通过记录ID和单号获取入库商品信息
        /// </summary>
        public static TWTInGoodSrc GetWTInGoodSrcByID(string ID,string BaseNo)
        {
            try
            {
                string sSql="select * from JXC_TGoodStorageB";
                // Both the row id and the document code must match; null is returned when either
                // does not.
                sSql=sSql+" where rgGuid='"+ EscapeSql(ID) + "' and rgCode='"+ EscapeSql(BaseNo) + "'" ;
                DataTable dt = TDBManager.GetDataTable(sSql);
                if (dt.Rows.Count > 0)
                {
                    // Fields come from column positions, with rgGuid at 20 and rgCode at 21, so
                    // the table's column order must not change; the decimal fields, Rate included,
                    // throw on empty or non-numeric cells.
                    return new TWTInGoodSrc()
                    {
                        rgCode = dt.Rows[0][21].ToString(),
                        rgGoodCode = dt.Rows[0][0].ToString(),
                        GoodHuoHao = dt.Rows[0][1].ToString(),
                        GoodName = dt.Rows[0][2].ToString(),
                        GoodType = TUtil.reSpecialFlagConvert(dt.Rows[0][3].ToString()),
                        GoodGuiGe = TUtil.reSpecialFlagConvert(dt.Rows[0][4].ToString()),
                        GoodColor =TUtil.reSpecialFlagConvert(dt.Rows[0][5].ToString()),
                        GoodDanWei=dt.Rows[0][6].ToString(),
                        rgGoodNum = decimal.Parse(dt.Rows[0][7].ToString()),
                        rgGoodBuyPrice = decimal.Parse(dt.Rows[0][8].ToString()),
                        rgGoodZongJia = decimal.Parse(dt.Rows[0][9].ToString()),
                        rgGoodMemo = TUtil.reSpecialFlagConvert(dt.Rows[0][10].ToString()),
                        rgGoodDate = dt.Rows[0][11].ToString(),
                        rgGoodWeight = decimal.Parse(dt.Rows[0][12].ToString()),
                        GoodWeightDanWei = dt.Rows[0][13].ToString(),
                        rgGoodSize = decimal.Parse(dt.Rows[0][14].ToString()),
                        GoodSizeDanWei = dt.Rows[0][15].ToString(),
                        GoodStorageNum = dt.Rows[0][16].ToString(),
                        ProjectCode=dt.Rows[0][17].ToString(),
                        Rate=decimal.Parse(dt.Rows[0][18].ToString()),
                        BatchNo =dt.Rows[0][19].ToString(),
                        rgGuid = dt.Rows[0][20].ToString()
                    };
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
        /// 通过客户编号和日期区间获取入库商品信息
        /// </summary>
        /// <param name="SupplyNo">供应商号</param>
        /// <param name="DateFrom">开始日期</param>
        /// <param name="DateTo">结束日期</param>
        public DataTable GetWWRukuGoodSrcDataForDGV(string SupplyNo, string DateFrom, string DateTo)
        {
            try
            {
                // The SupplyNo argument is compared with the ProjectCode column, and only rows
                // with rgGoodStatus '-1' and GoodStatus '2' are returned. BETWEEN is inclusive,
                // and no time of day is appended, so the bounds are compared exactly as given.
                string sSql="select * from JXC_TGoodStorageB where rgGoodStatus='-1' and (rgDate between '" + EscapeSql(DateFrom) + "' and '"
                    + EscapeSql(DateTo) + "')" + " and ProjectCode='" + EscapeSql(SupplyNo) + "' and GoodStatus='2'";
                return TDBManager.GetDataTable(sSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 通过客户编号和日期区间和货号获取入库商品信息
        /// </summary>
        /// <param name="SupplyNo">供应商号</param>
        /// <param name="DateFrom">开始日期</param>
        /// <param name="DateTo">结束日期</param>
        /// <param name="GoodCode">货号</param>
        public DataTable GetWWRukuGoodSrcDataForDGV(string SupplyNo, string DateFrom, string DateTo,string GoodCode)
        {
            try
            {
                // Same filters as the overload without GoodCode, plus an exact match on
                // rgGoodCode.
                string sSql="select * from JXC_TGoodStorageB where rgGoodStatus='-1' and rgGoodCode='"
                    + EscapeSql(GoodCode) + "'" + "and (rgDate between '" + EscapeSql(DateFrom) + "' and '"
                    + EscapeSql(DateTo) + "')" + " and ProjectCode='" + EscapeSql(SupplyNo) + "' and GoodStatus='2'";
                return TDBManager.GetDataTable(sSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Doubles single quotes so values stay inside their SQL literals; null is returned
        /// unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}

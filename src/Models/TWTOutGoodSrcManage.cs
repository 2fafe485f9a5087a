/*
 * Reads rows of tblOutStorageGoodsSource through TDBManager.GetDataTable, building each query as a
 * string with every text argument passed through SqlText first. Exists answers yes or no,
 * GetWTOutGoodSrcByID maps one row into a TWTOutGoodSrc by column position, and the rest return
 * the raw DataTable for grid display. The two GetWNChukuGoodSrcDataForDGV overloads join
 * tblStorage to filter by date range and customer. No state is kept between calls, and each query
 * method rethrows whatever the query raises.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Models
{
    public class TWTOutGoodSrcManage
    {
        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null passes through and then concatenates as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// True when at least one row matches both values; GoodCode is compared against BaseNo, so
        /// the argument order differs from the column order in the query.
        /// </summary>
        public bool Exists(string Code, string GoodCode)
        {
            try
            {
                if (TDBManager.GetDataTable("select * from tblOutStorageGoodsSource where BaseNo='" + SqlText(GoodCode) + "' and Code='" + SqlText(Code) + "'").Rows.Count > 0)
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
        /// Returns null when no row matches ID and BaseNo; if several match, only the first row is
        /// mapped.
        /// </summary>
        public static TWTOutGoodSrc GetWTOutGoodSrcByID(string ID, string BaseNo)
        {
            try
            {
                string sql = "select * from tblOutStorageGoodsSource";

                sql = sql + " where ID='" + SqlText(ID) + "' and BaseNo='" + SqlText(BaseNo) + "'";

                DataTable dt = TDBManager.GetDataTable(sql);

                if (dt.Rows.Count > 0)
                {
                    // Fields are read by ordinal, so this depends on the table's column order:
                    // index 21 fills xCode and 0 through 20 fill the rest in sequence.
                    // decimal.Parse throws on an empty or non-numeric cell, which is what a DBNull
                    // becomes after ToString. Type, spec, color and memo go through
                    // TUtil.reSpecialFlagConvert.
                    return new TWTOutGoodSrc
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
                        BatchNo = dt.Rows[0][19].ToString(),
                        xGuid = dt.Rows[0][20].ToString()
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
       
        public DataTable GetWTOutGoodSrcByCodeForDGV(string Code, bool isOK)
        {
            try
            {
                string sql = "select * from tblOutStorageGoodsSource where 1=1";

                // With isOK, only rows with a non-empty BaseNo are kept; the "where 1=1" lets each
                // filter begin with "and".
                if (isOK)
                {
                    sql += " and length(BaseNo)>0";
                }

                // Newest rows come first by descending ID.
                sql += " and Code='" + SqlText(Code) + "' order by ID desc";

                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetWNChukuGoodSrcDataForDGV(string CustomerNo, string DateFrom, string DateTo)
        {
            try
            {
                // Pairs each goods-source row with its tblStorage record where Code equals xCode;
                // both date bounds are inclusive, and rows are ordered by storage code, highest
                // first.
                return TDBManager.GetDataTable("select tblStorage.xRQ,tblStorage.xCode,tblOutStorageGoodsSource.* from tblOutStorageGoodsSource,tblStorage WHERE tblStorage.xCode=tblOutStorageGoodsSource.Code and tblStorage.xRQ>='" + SqlText(DateFrom) + "' AND tblStorage.xRQ<='" + SqlText(DateTo) + "' AND tblStorage.xSPXX='" + SqlText(CustomerNo) + "' order by tblStorage.xCode desc");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same query as the three-argument overload, narrowed to rows whose BaseNo equals
        /// GoodCode.
        /// </summary>
        public DataTable GetWNChukuGoodSrcDataForDGV(string CustomerNo, string DateFrom, string DateTo,string GoodCode)
        {
            try
            {
                return TDBManager.GetDataTable("select tblStorage.xRQ,tblStorage.xCode,tblOutStorageGoodsSource.* from tblOutStorageGoodsSource,tblStorage WHERE tblOutStorageGoodsSource.BaseNo='"+SqlText(GoodCode)+ "' and tblStorage.xCode=tblOutStorageGoodsSource.Code and tblStorage.xRQ>='" + SqlText(DateFrom) + "' AND tblStorage.xRQ<='" + SqlText(DateTo) + "' AND tblStorage.xSPXX='" + SqlText(CustomerNo) + "' order by tblStorage.xCode desc");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

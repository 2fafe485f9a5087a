/*
 * Reads the goods lines of a document from T_PreRukuGoods, using SQL built by string concatenation
 * after SqlStr doubles single quotes. Exists checks whether a document and good pair is present.
 * GetPreRukuGoodsDataByCodeForDGV returns all lines of a document as a raw DataTable.
 * GetPreRukuGoodsDataByID loads one line, joined with its T_Good record, into a TPreRukuGood.
 * GetPreRukuGoodsDataByCodeForDGVForCreate reads stock rows from T_Kucun keyed by kJxcCode
 * instead. Database and parsing errors are rethrown to the caller.
 */
using System;
using System.Data;
using System.Linq;

namespace JXC.Models
{
    public class TPreRukuGoodsManage
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        static string SqlStr(string value)
        {
            // Doubling each quote keeps the value inside the quoted SQL literal, so a'b becomes
            // a''b. Null becomes the empty string, so a null code only matches rows whose column
            // is empty.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 查询入库清单中是否已存在对应的商品
        /// </summary>
        /// <param name="PreRukuCode">入库单编号</param>
        /// <param name="GoodCode">商品编号</param>
        /// <returns></returns>
        public static bool Exists(string PreRukuCode, string GoodCode)
        {
            try
            {
                // Only whether rows come back matters: one matching row or several both give true.
                string sql = "select rgGuid from T_PreRukuGoods where rgGoodCode='" + SqlStr(GoodCode) + "' and rgCode='" + SqlStr(PreRukuCode) + "'";
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(sql);

                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据入库单编码查询相应的入库商品
        /// </summary>
        /// <param name="PreRukuCode"></param>
        /// <returns></returns>
        public static DataTable GetPreRukuGoodsDataByCodeForDGV(string PreRukuCode)
        {
            // Returns every column of T_PreRukuGoods; ordering by rgGuid gives the grid rows the
            // same sequence on each load.
            string sql = "select * from T_PreRukuGoods where rgCode='" + SqlStr(PreRukuCode) + "' order by rgGuid";
            try
            {
                DataTable tb = com.PelraVo.Common.TDBManager.GetDataTable(sql);               
                return tb;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据入库单商品记录ID查询入库单商品记录
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public static TPreRukuGood GetPreRukuGoodsDataByID(string ID)
        {
            try
            {
                // The mapping below reads cells by position, so the order of this select list must
                // match the indexes used there; inserting or moving a column shifts every later
                // field.
                string sql = "select t1.rgGoodCode,t2.GoodHuoHao,t2.GoodName,t2.GoodType,t2.GoodGuige,t2.GoodColor,t2.GoodDanWei,t1.rgGoodNum,t1.rgGoodMemo" +
                    ",t1.rgGoodDate,t1.rgGoodWeight,t1.rgGoodWeightDanWei,t1.rgGoodSize,t1.rgGoodSizeDanWei,t1.ProjectCode,t1.rgGoodNumSrc,t1.rgGoodBuyPrice,t1.rgBatchNo,t1.rgGuid,t1.rgCode from T_PreRukuGoods t1 " +
                    "left join T_Good t2 on t2.GoodCode = t1.rgGoodCode where t1.rgGuid='" + SqlStr(ID) + "'";
                DataTable dat = com.PelraVo.Common.TDBManager.GetDataTable(sql);

                if (dat.Rows.Count > 0)
                {
                    // Because of the left join, a line whose good is absent from T_Good still
                    // loads, with the T_Good fields empty from DBNull.ToString(). The numeric
                    // columns go through Decimal.Parse, so a NULL or non-numeric value there
                    // throws FormatException. Only the first row is used.
                    TPreRukuGood newPreRukuGood = new TPreRukuGood()
                    {
                        rgGoodCode = dat.Rows[0][0].ToString(),
                        GoodHuoHao = dat.Rows[0][1].ToString(),
                        GoodName = dat.Rows[0][2].ToString(),
                        GoodType = com.PelraVo.TUtil.reSpecialFlagConvert(dat.Rows[0][3].ToString()),
                        GoodGuiGe = com.PelraVo.TUtil.reSpecialFlagConvert(dat.Rows[0][4].ToString()),
                        GoodColor = com.PelraVo.TUtil.reSpecialFlagConvert(dat.Rows[0][5].ToString()),
                        GoodDanWei = dat.Rows[0][6].ToString(),
                        rgGoodNum = Decimal.Parse(dat.Rows[0][7].ToString()),
                        rgGoodMemo =  com.PelraVo.TUtil.reSpecialFlagConvert(dat.Rows[0][8].ToString()),
                        rgGoodDate = dat.Rows[0][9].ToString(),
                        rgGoodWeight = Decimal.Parse(dat.Rows[0][10].ToString()),
                        GoodWeightDanWei = dat.Rows[0][11].ToString(),
                        rgGoodSize = Decimal.Parse(dat.Rows[0][12].ToString()),
                        GoodSizeDanWei = dat.Rows[0][13].ToString(),
                        ProjectCode = dat.Rows[0][14].ToString(),
                        rgGoodNumSrc = Decimal.Parse(dat.Rows[0][15].ToString()),
                        rgGoodBuyPrice = Decimal.Parse(dat.Rows[0][16].ToString()),
                        BatchNo = dat.Rows[0][17].ToString(),
                        rgGuid = dat.Rows[0][18].ToString(),
                        rgCode = dat.Rows[0][19].ToString()

                    };
                    return newPreRukuGood;
                }
                else
                    return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据入库单编码查询相应的入库商品
        /// </summary>
        /// <param name="PreRukuCode"></param>
        /// <returns></returns>
        public static DataTable GetPreRukuGoodsDataByCodeForDGVForCreate(string PreRukuCode)
        {
            // Reads T_Kucun, not T_PreRukuGoods: the stock rows whose kJxcCode equals the given
            // code, with all T_Good columns appended by select * and ordered by kGuid.
            string sql = "select * from  T_Kucun t1 left join T_Good t2 on t2.GoodCode = t1.kGoodCode where t1.kJxcCode='" + SqlStr(PreRukuCode) + "' order by t1.kGuid";
            try
            {
                DataTable tb = com.PelraVo.Common.TDBManager.GetDataTable(sql);
                return tb;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}

/*
 * Reads the line items of orders from the TOrderGood table through TDBManager.GetDataTable, always
 * with named string parameters where a null argument becomes an empty string. Most methods return
 * raw DataTables, for a grid or for further processing. One maps a single joined row into a
 * TOrderGoodB by column position. Another compares each goods code's required quantity in an order
 * with the stock summed at one base. The methods share no state, need no call order, and rethrow
 * any exception they catch.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Models
{
    public class TOrderGoodManageB
    {
        /// <summary>
        /// 订单内是否已经存在货物
        /// </summary>
        /// <param name="Code"></param>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public bool Exists(string Code, string goodCode)
        {
            try
            {
                // Any returned row means the order already holds this goods code, and duplicate
                // lines only raise the count, so the check is for at least one row.
                if(com.PelraVo.Common.TDBManager.GetDataTable("select OCode from TOrderGood where OGoodCode=@goodCode and OCode=@Code",
                    new string[] { "@goodCode", "@Code" }, new object[] { goodCode ?? "", Code ?? "" }, new DbType[] { DbType.String, DbType.String }).Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetOrderGoodsByCodeForDGV(string Code)
        {
            try
            {
                // The Chinese aliases become grid headers, and the left join keeps order lines
                // whose goods code has no TGoods row, leaving those goods columns null.
                return com.PelraVo.Common.TDBManager.GetDataTable("select A.OGoodID as 序号,B.GoodHuoHao as 货号,B.GoodName as 名称,B.GoodType as 系列,B.GoodGuiGe as 规格,B.GoodColor as 含量,A.OGoodNum as 数量,B.GoodDanWei as 单位,A.OGoodPrice as 单价,A.OGoodZongJia as 总价,A.OGoodMemo as 备注 from TOrderGood A left join TGoods B on A.OGoodCode=B.GoodCode where OCode=@Code",
                    new string[] { "@Code" }, new object[] { Code ?? "" }, new DbType[] { DbType.String });
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetOrderGoodsByCode(string Code)
        {
            try
            {
                // Returns every TOrderGood column for the order without joining goods data.
                return com.PelraVo.Common.TDBManager.GetDataTable("select * from TOrderGood where OCode=@Code",
                    new string[] { "@Code" }, new object[] { Code ?? "" }, new DbType[] { DbType.String });
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public TOrderGoodB GetOrderGoodByCodeAndGoodCodeForDGV(string ID)
        {
            try
            {
                // The argument is matched against OGoodID, the line's own identifier, not against
                // an order or goods code.
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("select A.*,B.* from TOrderGood A left join TGoods B on A.OGoodCode=B.GoodCode where OGoodID=@ID",
                    new string[] { "@ID" }, new object[] { ID ?? "" }, new DbType[] { DbType.String });
                if (dt.Rows.Count > 0)
                {
                    // Values are read by column index, so the mapping depends on the exact column
                    // order of A.* followed by B.*, and adding or reordering a column in either
                    // table shifts every index. A null numeric column turns into an empty string
                    // through ToString, which makes Decimal.Parse throw, and that exception is
                    // rethrown. The type, spec, color and memo text pass through
                    // TUtil.reSpecialFlagConvert first.
                    TOrderGoodB model = new TOrderGoodB
                    {
                        OCode = dt.Rows[0][21].ToString(),
                        OGoodCode = dt.Rows[0][0].ToString(),
                        GoodHuoHao = dt.Rows[0][1].ToString(),
                        GoodName = dt.Rows[0][2].ToString(),
                        GoodType = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][3].ToString()),
                        GoodGuiGe = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][4].ToString()),
                        GoodColor = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][5].ToString()),
                        GoodDanWei = dt.Rows[0][6].ToString(),
                        OGoodNum = Decimal.Parse(dt.Rows[0][7].ToString()),
                        OGoodPrice = Decimal.Parse(dt.Rows[0][8].ToString()),
                        OGoodZongJia = Decimal.Parse(dt.Rows[0][9].ToString()),
                        OGoodMemo = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][10].ToString()),
                        OGoodDate = dt.Rows[0][11].ToString(),
                        OGoodWeight = Decimal.Parse(dt.Rows[0][12].ToString()),
                        GoodWeightDanWei = dt.Rows[0][13].ToString(),
                        OGoodSize = Decimal.Parse(dt.Rows[0][14].ToString()),
                        GoodSizeDanWei = dt.Rows[0][15].ToString(),
                        OSupplyNo = dt.Rows[0][16].ToString(),
                        OIsCaigou = dt.Rows[0][17].ToString(),
                        OIsBOM = dt.Rows[0][18].ToString(),
                        ProjectCode = dt.Rows[0][19].ToString(),
                        OGuid=dt.Rows[0][20].ToString()
                    };
                    return model;
                }
                else
                {
                    // No line has that ID, so callers must handle null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获得指定订单里的一种产品的库存数量
        /// </summary>
        /// <param name="Code"></param>
        /// <param name="BaseNo"></param>
        /// <returns></returns>
        public DataTable GetOneCodeAllGoodKunCunNum(string Code, string BaseNo)
        {
            try
            {
                // For each goods code, the demand subquery sums OGoodNum over all of that order's
                // lines with the code, so lines of 3 and 5 give a demand of 8. Distinct then
                // collapses those lines into one row.
                string sqlstr = "select distinct A.OGoodCode,ifnull((select sum(OGoodNum) from TOrderGood where OGoodCode=A.OGoodCode and OCode=A.OCode),0) as 需求,ifnull(K.KunCunNum,0) as 库存 from (select * from TOrderGood";
                // Stock is summed per GoodCode within the one BaseNo before the join. A goods code
                // with no stock row at that base gets a stock of 0 through ifnull.
                sqlstr = sqlstr + " where OCode=@Code) A left join (select GoodCode,sum(KunCunNum) as KunCunNum from TGoodsKunCun where BaseNo=@BaseNo group by GoodCode) K on K.GoodCode=A.OGoodCode ";
                return com.PelraVo.Common.TDBManager.GetDataTable(sqlstr, new string[] { "@Code", "@BaseNo" }, new object[] { Code ?? "", BaseNo ?? "" }, new DbType[] { DbType.String, DbType.String });
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


    }
}

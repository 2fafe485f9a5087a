/*
 * Reads rows from the LoadGoods table for grids and totals. Each public method builds one SQL
 * string by concatenating its arguments, each first passed through SqlText, and runs it through
 * TDBManager.GetDataTable. It returns either that table or a decimal read from its first cell.
 * Filters combine goods code, base number, item code, project code and an rDate range that
 * includes both bounds. Every method catches any exception and throws it again, so database errors
 * reach the caller, and the class holds no state between calls.
 */
using System;
using System.Linq;
using com.PelraVo.Common;

namespace JXC.Models
{
    public  class  TLoadGoodsManage
    {
        /// <summary>
        /// 将值中的单引号转义后再拼入SQL
        /// </summary>
        private static string SqlText(string value)
        {
            // A null value comes back null, and C# string concatenation inserts nothing for null,
            // so a null argument turns into an empty literal such as GoodCode=''.
            if (value == null)
            {
                return null;
            }
            // Doubling each single quote keeps the value inside its quoted SQL literal: O'Neil
            // becomes O''Neil, which the database reads back as O'Neil.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 获取某货号所有记录
        /// </summary>
        /// <param name="GoodCode">货号</param>
        /// <returns></returns>
        public   System.Data.DataTable  GetAllGoodsDataForDGV(string GoodCode,string DateFrom,string DateTo)
        {
            try
            {
                string strGetAllRiZhi;
                System.Data.DataTable DT;
                // Both date bounds are inclusive and are compared with rDate as given, so they
                // have to be written the way rDate values are stored for the range to match; rows
                // come back ordered by rDate, oldest first.
                strGetAllRiZhi = "select *  from LoadGoods where GoodCode='" + SqlText(GoodCode) +
                                            "' and  rDate >= '" + SqlText(DateFrom) + "'" +
                                            "and  rDate <= '" + SqlText(DateTo) + "'" + " order by rDate ";

                DT = TDBManager.GetDataTable(strGetAllRiZhi);
                // No type is given, so the new column holds strings. It is added after the query,
                // so an empty result still gets the column and a grid bound to it keeps the same
                // layout.
                DT.Columns.Add("JiChuBanHao");
                for (int i = 0; i < DT.Rows.Count; i++)
                {
                    // The added JiChuBanHao column is addressed by name, whatever LoadGoods returns.
                    DT.Rows[i]["JiChuBanHao"] = "JiChu";
               
                }
                return DT;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public System.Data.DataTable GetOneLoadGoodsAllGoodNum(string GoodCode,string BaseNo ,string DateFrom, string DateTo)
        {
            try
            {
                string strGetAllRiZhi;
                System.Data.DataTable DT;
                // Returns the matching rows themselves, with no order, under the same base number,
                // goods code and inclusive date filter that GetOneLoadGoodAllGoodNum totals.
                strGetAllRiZhi = "select *  from LoadGoods where  basenum ='" + SqlText(BaseNo) +
                                  "' and GoodCode='" + SqlText(GoodCode) +
                                            "' and  rDate >= '" + SqlText(DateFrom) + "'" +
                                            "and  rDate <= '" + SqlText(DateTo) + "'";

                DT = TDBManager.GetDataTable(strGetAllRiZhi);
              
                return DT;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    
        public  decimal GetOneLoadGoodAllGoodNum(string GoodCode, string BaseNo, string DateFrom, string DateTo)
        {
            try
            {
                string strCmd;
                System.Data.DataTable DT;
                decimal il = 0;
                strCmd = "select sum(GoodNum)  from LoadGoods where  basenum ='" + SqlText(BaseNo) +
                                  "' and GoodCode='" + SqlText(GoodCode) +
                                            "' and  rDate >= '" + SqlText(DateFrom) + "'" +
                                            "and  rDate <= '" + SqlText(DateTo) + "'";

                DT = TDBManager.GetDataTable(strCmd);
                // A sum over no matching rows still returns one row holding NULL. That DBNull
                // converts to an empty string, so the check leaves il at 0 instead of letting
                // decimal.Parse throw.
                if (!string.IsNullOrEmpty(DT.Rows[0][0].ToString()))
                {
                    il = decimal.Parse(DT.Rows[0][0].ToString());
                }
              
                return il;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Totals GoodNum for one goods code and base number over all dates, with the same
        /// NULL-to-zero handling; rows holding 5 and 2.5 give 7.5.
        /// </summary>
        public decimal GetOneLoadGoodAllGoodNum(string GoodCode, string BaseNo)
        {
            try
            {
                string strCmd;
                System.Data.DataTable DT;
                decimal il = 0;
                strCmd = "select sum(GoodNum)  from LoadGoods where  basenum ='" + SqlText(BaseNo) +
                                  "' and GoodCode='" + SqlText(GoodCode) +
                                            "'";

                DT = TDBManager.GetDataTable(strCmd);
                if (!string.IsNullOrEmpty(DT.Rows[0][0].ToString()))
                {
                   il= decimal.Parse(DT.Rows[0][0].ToString());
                }
               
                
                return il;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public   System.Data.DataTable  GetLoadGoodsDataByCodeForDGV(string  Code,bool isDisp=true)
        {
            try
            {
                string strShowOnLoadGoods;
                strShowOnLoadGoods = "select  * ";
                if (isDisp)
                {
                    // With isDisp the goods code appears twice, once as GoodCode from * and again
                    // under the alias 货号 for the grid header.
                    strShowOnLoadGoods += " ,GoodCode as 货号 ";
                }

                strShowOnLoadGoods += " from LoadGoods where code='" + SqlText(Code) + "' order by ID";

                return TDBManager.GetDataTable(strShowOnLoadGoods);
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public System.Data.DataTable GetOneCodeAllGoodKunCunNum(string Code, string BaseNo)
        {
            try
            {
                string strShowOnLoadGoods;
                // Distinct('') only produces an empty 货号 column and 类型 is a fixed label. Grouping
                // by code under a single-code filter gives at most one row, and no row at all when
                // nothing matches, unlike the ungrouped sums above, which always return one row.
                strShowOnLoadGoods = " select Distinct('') as 货号,'本次入库' as 类型,sum(GoodNum) as 各货号总数 ";

                strShowOnLoadGoods += " from LoadGoods where code='" + SqlText(Code) +"' and basenum='"+SqlText(BaseNo) +"' group by code";

                return TDBManager.GetDataTable(strShowOnLoadGoods);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public System.Data.DataTable GetDefineProjectCodeAllLoadGoodsDataForDGV(string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {
                // between includes both DateFrom and DateTo; rows are ordered by rDate.
                return TDBManager.GetDataTable("select * from loadgoods where rDate between '"+SqlText(DateFrom)+"' and '"+SqlText(DateTo) +"' and ProjectCode='"+SqlText(ProjectCode)   +"' order by rDate");
             
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public System.Data.DataTable GetDefineProjectCodeAllLoadGoodsDataForDGV(string DateFrom, string DateTo, string ProjectCode,string GoodName)
        {
            try
            {
                // GoodName is used as a LIKE pattern unchanged, so the caller supplies any % or _
                // wildcards; without them only the exact name matches.
                return TDBManager.GetDataTable("select * from loadgoods where rDate between '" + SqlText(DateFrom) + "' and '" + SqlText(DateTo) + "' and ProjectCode='" + SqlText(ProjectCode) +"' and GoodName like '"+SqlText(GoodName)   +"' order by rDate");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }




        public System.Data.DataTable GetDefineProjectCodeAllLoadGoodsDataByHuoHaoForDGV(string DateFrom, string DateTo, string ProjectCode, string HuoHao)
        {
            try
            {
                // HuoHao is matched exactly against GoodCode inside the project and inclusive date
                // range.
                return TDBManager.GetDataTable("select * from loadgoods where rDate between '" + SqlText(DateFrom) + "' and '" + SqlText(DateTo) + "' and ProjectCode='" + SqlText(ProjectCode) + "' and GoodCode='" + SqlText(HuoHao) + "' order by rDate");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}

/*
 * Reads goods-in lines from tWTInGood and the related header, goods, merchant and operator tables.
 * Each method builds SQL text and runs it through TDBManager.GetDataTable, then returns raw
 * DataTables, single TWTInGood objects or summed decimals. Every caller-supplied value passes
 * through EscapeSql before it is concatenated into a quoted literal. Date ranges are widened to
 * whole days by appending " 00:00" and " 23:59". The class holds no state, so methods can be
 * called in any order, and each rethrows whatever its query or parsing throws.
 */
using System;
using System.Data;
using System.Linq;
using com.PelraVo;
using com.PelraVo.Common;
namespace JXC.Models
{
    /// <summary>
    /// Instance methods need an object but read no fields; only the two GetWTInGoodByID overloads
    /// are static.
    /// </summary>
    public class TWTInGoodManage
    {
        /// <summary>
        /// Doubles every single quote so the value stays inside the surrounding '...' literal, e.g.
        /// ab'c becomes ab''c. Null stays null, and concatenating null adds nothing, so the query
        /// then compares against an empty literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Code is matched against SubCode and GoodCode against rgCode. The result is true as soon
        /// as at least one row comes back, so duplicate lines make no difference.
        /// </summary>
        public bool Exists(string Code,string GoodCode)
        {
            try
            {
                string strSql = @"select * from tWTInGood where rgCode='"+EscapeSql(GoodCode)+"' and SubCode='"+EscapeSql(Code)+"'";
                if (TDBManager.GetDataTable(strSql).Rows.Count>0)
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
        public DataTable GetWTInGoodDataByCodeForDGV(string Code, bool isOK)
        {
            try
            {
                // The left join keeps every tWTInGood line even when no tWTGood row has Code equal
                // to its rgCode; the goods columns then come back as DBNull.
                string strSql = "select a.rgCode,b.HuoHao,b.Name,b.Type,b.GuiGe,b.Color,a.Unit,a.Num,a.price,a.ZongE,a.Memo,a.Date,b.Weight,b.WeightUnit,b.Size,b.SizeUnit,a.BuyStorage,a.ProjectCode,a.Rate,a.rgGuid from tWTInGood a left join tWTGood b on a.rgCode=b.Code where ";
                // The base text ends with "where ", so an optional filter must end with "and " for
                // the SubCode condition to follow. With isOK true, only rows whose IsOK is '2' are
                // kept.
                if(isOK)
                {

                    strSql = strSql + "IsOK='2' and ";
                }
                // Ordering by rgCode keeps the lines of one goods code next to each other.
                strSql = strSql + "a.SubCode='"+EscapeSql(Code)+"' order by a.rgCode";
                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reads the first line whose SubGuid and BaseNo both match and maps its 22 positional
        /// columns onto a TWTInGood; returns null when nothing matches.
        /// </summary>
        public static TWTInGood GetWTInGoodByID(string ID,string BaseNo)
        {
            try
            {
                string strSql = @"select rgGoodCode,rgGoodHuoHao,rgGoodName,rgGoodType,rgGoodGuiGe,rgGoodColor,rgGoodDanWei,rgGoodNum,rgGoodPrice,rgGoodZongJia,rgGoodMemo,rgGoodDate,rgGoodWeight, rgGoodWeightDanWei, rgGoodSize, rgGoodSizeDanWei, rgGoodStorageNum, rgGoodProjectCode, rgGoodRate, rgGoodBatchNo, rgGuid, SubCode from tWTInGood where SubGuid='"+EscapeSql(ID)+"' and BaseNo='"+EscapeSql(BaseNo)+"'";
                DataTable dt = TDBManager.GetDataTable(strSql);
                if(dt.Rows.Count>0)
                {
                    // Mapping is by index, so the select list and these indexes must change
                    // together. Index 21 (SubCode) is stored in rgCode, and index 8 (rgGoodPrice)
                    // goes to rgGoodBuyPrice. decimal.Parse on a DBNull column receives an empty
                    // string and throws, so columns 7, 8, 9, 12, 14 and 18 must hold numbers.
                    // Type, GuiGe, Color and Memo pass through TUtil.reSpecialFlagConvert; the
                    // rest are kept as text.
                    return new TWTInGood
                    {
                        rgCode = dt.Rows[0][21].ToString(),
                        rgGoodCode = dt.Rows[0][0].ToString(),
                        GoodHuoHao = dt.Rows[0][1].ToString(),
                        GoodName = dt.Rows[0][2].ToString(),
                        GoodType = TUtil.reSpecialFlagConvert(dt.Rows[0][3].ToString()),
                        GoodGuiGe = TUtil.reSpecialFlagConvert(dt.Rows[0][4].ToString()),
                        GoodColor = TUtil.reSpecialFlagConvert(dt.Rows[0][5].ToString()),
                        GoodDanWei = dt.Rows[0][6].ToString(),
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
                        ProjectCode = dt.Rows[0][17].ToString(),
                        Rate = decimal.Parse(dt.Rows[0][18].ToString()),
                        BatchNo = dt.Rows[0][19].ToString(),
                        rgGuid = dt.Rows[0][20].ToString()
                    };
                }
                else
                {
                    return null;
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same mapping as the overload above but filtered by SubGuid alone. When several BaseNo
        /// values share one SubGuid, the row returned is whichever the database lists first.
        /// </summary>
        public static TWTInGood GetWTInGoodByID(string ID)
        {
            try
            {
                DataTable dt = TDBManager.GetDataTable("select rgGoodCode,rgGoodHuoHao,rgGoodName,rgGoodType,rgGoodGuiGe,rgGoodColor,rgGoodDanWei,rgGoodNum,rgGoodPrice,rgGoodZongJia,rgGoodMemo,rgGoodDate,rgGoodWeight, rgGoodWeightDanWei, rgGoodSize, rgGoodSizeDanWei, rgGoodStorageNum, rgGoodProjectCode, rgGoodRate, rgGoodBatchNo, rgGuid, SubCode from tWTInGood where SubGuid='" + EscapeSql(ID) + "'");
                if(dt.Rows.Count>0)
                {
                    // Indexes must stay aligned with the select list exactly as in the BaseNo
                    // overload.
                    return new TWTInGood
                    {
                        rgCode = dt.Rows[0][21].ToString(),
                        rgGoodCode = dt.Rows[0][0].ToString(),
                        GoodHuoHao = dt.Rows[0][1].ToString(),
                        GoodName = dt.Rows[0][2].ToString(),
                        GoodType = TUtil.reSpecialFlagConvert(dt.Rows[0][3].ToString()),
                        GoodGuiGe = TUtil.reSpecialFlagConvert(dt.Rows[0][4].ToString()),
                        GoodColor = TUtil.reSpecialFlagConvert(dt.Rows[0][5].ToString()),
                        GoodDanWei = dt.Rows[0][6].ToString(),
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
                        ProjectCode = dt.Rows[0][17].ToString(),
                        Rate = decimal.Parse(dt.Rows[0][18].ToString()),
                        BatchNo = dt.Rows[0][19].ToString(),
                        rgGuid = dt.Rows[0][20].ToString()
                    };
                }
                else
                {
                    return null;
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetWWRukuInfoForAutoRead(string Code)
        {
            try
            {
                // For each tWTInMerch header with the given SubCode, returns the merchant name
                // looked up in tJXCMerch by SupplyNo, plus the header Date. Name is NULL when no
                // merchant matches.
                return TDBManager.GetDataTable("select (select MerchName from tJXCMerch where Code=a.SupplyNo) Name,Date from tWTInMerch as a where SubCode='"+EscapeSql(Code)+"' ");
            }
            catch(Exception  ex)
            {
                throw ex;
            }
        }
        public DataTable GetOneCodeAllGoodKunCunNum(string Code, string BaseNo)
        {
            try
            {
                // Takes at most 10 lines of one rgCode and BaseNo, earliest rgGoodDate first, and
                // gives each two running totals. inNum sums rgGoodNum of all in-lines with the
                // same BaseNo, rgCode and rgGoodCode dated on or before that line; outNum does the
                // same over tWTOutGood. Example: in-lines of 5 and 3 on consecutive days give
                // inNum 5 then 8, and lines on the same date count each other. The SubCode<=Code
                // test is never true when the left join found no header, so such lines are not
                // summed. isnull turns an empty sum into 0.
                string strSql = "select top 10 a.rgGoodCode, a.rgGoodHuoHao,a.rgGoodName,a.rgGoodType,a.rgGoodGuiGe, a.rgGoodColor,a.rgGoodDanWei,a.rgGoodWeight,a.rgGoodWeightDanWei,a.rgGoodSize, a.rgGoodSizeDanWei, rgGoodStorageNum,rgGoodProjectCode,isnull((select sum(inGood.rgGoodNum) from tWTInGood inGood left join tWTInMerch inMerch on inGood.SubCode=inMerch.Code where inGood.SubCode<=inMerch.Code and inGood.BaseNo=a.BaseNo and inGood.rgCode=a.rgCode and rgGoodCode=a.rgGoodCode and inGood.rgGoodDate<=a.rgGoodDate),0) inNum,isnull((select sum(outGood.rgGoodNum) from tWTOutGood outGood left join tWTOutMerch outMerch on outGood.SubCode=outMerch.Code where outGood.SubCode<=outMerch.Code and outGood.BaseNo=a.BaseNo and outGood.rgCode=a.rgCode and rgGoodCode=a.rgGoodCode and outGood.rgGoodDate<=a.rgGoodDate),0) outNum from tWTInGood a where rgCode='" + EscapeSql(Code) + "' and BaseNo='" + EscapeSql(BaseNo) + "' order by a.rgGoodDate";
                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetAllGoodsDataForDGV(string GoodCode,string DateFrom,string DateTo)
        {
            try
            {
                // Merges two sources into one table: rows from tWWOutGood come first, rows from
                // tWNInGood are appended after them. Both keep only IsOK '2', with NULL read as
                // '1' and so dropped.
                DataTable dtIn = TDBManager.GetDataTable("SELECT Code, rgGoodCode,rgCode,rgGoodNum,Type FROM tWWOutGood where  isnull(IsOK,'1')='2' and rgGoodCode='"+EscapeSql(GoodCode)+"' and rgGoodDate between '"+EscapeSql(DateFrom)+" 00:00' and '"+EscapeSql(DateTo)+" 23:59'");
                // SupplyNo becomes a sixth column after Type and is left empty. The loop writes
                // index 4, which is Type, so these rows carry "0" and the second set carries "1".
                dtIn.Columns.Add("SupplyNo");
                for(int i=0;i<dtIn.Rows.Count;i++)
                {
                    dtIn.Rows[i][4] = "0";
                }
                DataTable dtOut = TDBManager.GetDataTable("SELECT Code, rgGoodCode,rgCode,rgGoodNum,Type FROM tWNInGood where  isnull(IsOK,'1')='2' and rgGoodCode='" + EscapeSql(GoodCode) + "' and rgGoodDate between '" + EscapeSql(DateFrom) + " 00:00' and '" + EscapeSql(DateTo) + " 23:59'");
                dtOut.Columns.Add("SupplyNo");
                for (int i = 0; i < dtOut.Rows.Count; i++)
                {
                    dtOut.Rows[i][4] = "1";
                }
                // ImportRow copies each row by column name into dtIn. This works because both
                // queries return the same columns and both tables got SupplyNo.
                foreach(DataRow dr in dtOut.Rows)
                {
                    dtIn.ImportRow(dr);
                }
                return dtIn;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        public decimal GetOneRukuGoodAllGoodNum(string GoodCode, string BaseNo, string DateFrom, string DateTo)
        {
            try
            {
                // Sums rgGoodNum of one goods code in one BaseNo across the whole-day range; the
                // left join to tWTInMerch does not filter lines.
                string strSql = "select sum(a.rgGoodNum) from tWTInGood a left join tWTInMerch b on a.SubCode=b.Code where a.BaseNo='" + EscapeSql(BaseNo) + "' and a.rgGoodCode='" + EscapeSql(GoodCode) + "' and a.rgGoodDate between '" + EscapeSql(DateFrom) + " 00:00' and '" + EscapeSql(DateTo) + " 23:59'";
                DataTable dt = TDBManager.GetDataTable(strSql);
                decimal RuKuNum = 0;
                // A sum over no rows still returns one row holding NULL, whose ToString is empty,
                // so the result is 0 instead of a parse error. For example, lines of 2.5 and 4
                // give 6.5.
                if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    RuKuNum = decimal.Parse(dt.Rows[0][0].ToString());
                }
                return RuKuNum;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same total as the overload above, with no date limit.
        /// </summary>
        public decimal GetOneRukuGoodAllGoodNum(string GoodCode, string BaseNo)
        {
            try
            {
                string strSql = "select sum(a.rgGoodNum) from tWTInGood a left join tWTInMerch b on a.SubCode=b.Code where a.BaseNo='" + EscapeSql(BaseNo) + "' and a.rgGoodCode='" + EscapeSql(GoodCode) + "'";
                DataTable dt = TDBManager.GetDataTable(strSql);
                decimal RuKuNum = 0;
                if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    RuKuNum = decimal.Parse(dt.Rows[0][0].ToString());
                }
                return RuKuNum;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetOneRukuGoodsAllGoodNum(string GoodCode, string BaseNo, string DateFrom, string DateTo)
        {
            try
            {
                // Splits the same total per supplier: one row per b.SupplyNo, with the unnamed sum
                // in column 0. Lines without a header share a row whose SupplyNo is NULL.
                string strSql = "select sum(a.rgGoodNum),b.SupplyNo from tWTInGood a left join tWTInMerch b on a.SubCode=b.Code where a.BaseNo='" + EscapeSql(BaseNo) + "' and a.rgGoodCode='" + EscapeSql(GoodCode) + "' and a.rgGoodDate between '" + EscapeSql(DateFrom) + " 00:00' and '" + EscapeSql(DateTo) + " 23:59' group by b.SupplyNo";
                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetWTInGoodNumbyCode(string Code)
        {
            try
            {
                // Returns quantity, buy price and rgCode of every line under one SubCode, in no
                // set order.
                return TDBManager.GetDataTable("select rgGoodNum,rgGoodBuyPrice,rgCode from tWTInGood where SubCode='"+EscapeSql(Code)+"'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public decimal GetJiaGongZongJinEByCode(string Code)
        {
            decimal JGZE = 0;
            try
            {
                // Adds up JingZongE of every tWTPitch row under the SubCode, skipping NULL or
                // empty values. For example, 10.5, NULL and 4 give 14.5, and no rows give 0.
                DataTable dt = TDBManager.GetDataTable("select JingZongE from tWTPitch where SubCode='" + EscapeSql(Code) + "'");
                int rows = dt.Rows.Count;
                if (rows>0)
                {
                    for(int i=0;i<rows;i++)
                    {
                        if(dt.Rows[i][0].ToString()!="")
                        {
                            JGZE = JGZE + decimal.Parse((dt.Rows[i][0].ToString()));
                        }
                    }
                   
                }
                return JGZE;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetWWRukuGoodDataForDGV(string SupplyNo, string DateFrom, string DateTo)
        {
            try
            {
                // Builds a per-document report for headers dated in the range whose SupplyNo
                // contains the given text; an empty SupplyNo matches every non-NULL supplier. The
                // inner join to tWTInGood drops headers without lines. A NULL merchant flag counts
                // as 1, so only flag 0 gets the first label. The supplier column is filled only
                // for month 1. Empty customer and sales-area columns give it the same headings as
                // the customer report below. 天数 is the day span plus one, so a single date gives
                // 1.
                return TDBManager.GetDataTable(@";WITH cte as ( select isnull(a.flag,1) flag ,a. SupplyNo , b. OperateMan,month(b.Date) as month , b. Date , b. Code , b. PiNo , b.Memo,c.Name, sum( d. ZongE ) as ZongJia from tWTInMerch as b   left join    tJXCMerch as a on a.code=b.SupplyNo left join  [tRoleView] c on b.OperateMan=c.Code left join  [tOperateType] o on o.Code=b.OperateTypeCode  inner join  tWTInGood as d on b.Code= d.SubCode  where  b. Date between '" + EscapeSql(DateFrom) + " 00:00' and '" + EscapeSql(DateTo)+" 23:59' and b.SupplyNo like '%" + EscapeSql(SupplyNo) + "%') select case flag when 0 then '购入' else '退货' end 业务类别, month as 月份, Code as 编码, PiNo 批号, ( case month when 1 then SupplyNo else '' end) as 供应商, '' 顾客, '' 销售区域, OperateMan 操作员, cast(Date as date) 日期 , cast(min(Date) as datetime )开始日期, cast(max(Date) as datetime) 结束日期,datediff(day,min(date),max(date))+1 天数,flag,sum(ZongJia) as 总金额 from cte group by flag,month,Code,PiNo,OperateMan,Date,Name,SupplyNo order by flag,月份,cast(Date as date),Code ");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetWWRukuGoodDataForDGV(string SupplyNo, string DateFrom, string DateTo,string GoodCode)
        {
            try
            {
                // Narrows the report to one goods code and adds year, quarter, summed quantity and
                // amount per header, ordered by flag, supplier and date.
                return TDBManager.GetDataTable(@";WITH cte as ( select isnull(a.flag,1) flag,c.cPersonCode,a. SupplyNo , year(b.Date) as year ,datepart(quarter,b.Date) as quarter ,month(b.Date) as month , b. Date , b. Code , b. PiNo , b.Memo,c.Name,sum(d.rgGoodNum) as Num , sum( d. ZongE ) as ZongJia from tWTInMerch as b   left join    tJXCMerch as a on a.code=b.SupplyNo left join  [tRoleView] c on b.OperateMan=c.Code left join  [tOperateType] o on o.Code=b.OperateTypeCode  inner join  tWTInGood as d on b.Code= d.SubCode  where d.rgGoodCode='" + EscapeSql(GoodCode) + "' and  b. Date between '" + EscapeSql(DateFrom) + " 00:00' and '" + EscapeSql(DateTo) + " 23:59' and b.SupplyNo like '%" + EscapeSql(SupplyNo) + "%' group by a.flag, d.rgGoodCode,c.cPersonCode,a.SupplyNo,b.Date,b.Code,b.PiNo,b.Memo,c.Name) select case flag when 0 then '购入' else '退货' end 业务类别, SupplyNo as 供应商,  year 年, quarter 季度, month as 月份, Code as 编码, PiNo 批号, Num 数量,  Name as 操作员, cast(Date as date) 日期 , min(Date) as 开始日期, max(Date) as 结束日期, sum(ZongJia) as 金额 from cte   group by flag,SupplyNo,year,quarter,month,Code,PiNo,Date,Num,Name order by flag,供应商,cast(Date as date) ");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetWNRukuGoodDataForDGV(string CustomerNo, string DateFrom, string DateTo)
        {
            try
            {
                // Customer-side counterpart over tWNInMerch and tWNInGood, filtered by a
                // CustomerNo substring. The customer column holds the operator name from
                // tRoleView, filled only for month 1, and the supplier and sales-area columns are
                // empty.
                return TDBManager.GetDataTable(@";WITH cte as ( select isnull(a.flag,1) flag ,c.Name as OperateMan, month(b.Date) as month , b. Date , b. Code , b. PiNo , b.Memo,e.Name,sum( d. ZongE ) as ZongJia from tWNInMerch as b   left join    tJXCMerch as a on a.code=b.CustomerNo left join  [tRoleView] c on b.OperateMan=c.Code left join  [tOperateType] o on o.Code=b.OperateTypeCode  inner join  tWNInGood as d on b.Code= d.SubCode left join [tRoleView] e on b.OperateMan=e.Code where  b. Date between '" + EscapeSql(DateFrom) + " 00:00' and '" + EscapeSql(DateTo) + " 23:59' and b.CustomerNo like '%" + EscapeSql(CustomerNo) + "%') select case flag when 0 then '销售' else '退货' end 业务类别, month as 月份, Code as 编码, PiNo 批号, ( case month when 1 then OperateMan else '' end) as 顾客, '' 供应商, '' 销售区域, Name as 操作员, cast(Date as date) 日期 , cast(min(Date) as datetime )开始日期, cast(max(Date) as datetime) 结束日期,datediff(day,min(date),max(date))+1 天数,flag,sum(ZongJia) as 总金额 from cte group by flag,month,Code,PiNo,Name,Date,OperateMan order by flag,月份,cast(Date as date),Code ");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetWNRukuGoodDataForDGV(string CustomerNo, string DateFrom, string DateTo,string GoodCode)
        {
            try
            {
                // Narrows the customer report to one goods code, with year, quarter, quantity and
                // amount per header, ordered by flag, customer and date.
                return TDBManager.GetDataTable(@";WITH cte as ( select a.cPersonCode,isnull(a.flag,1) flag ,year(b.Date) as year ,datepart(quarter,b.Date) as quarter ,month(b.Date) as month , b. Date , b. Code , b. PiNo , b.Memo,e.Name,sum(d.rgGoodNum) as Num  , sum( d. ZongE ) as ZongJia from tWNInMerch as b   left join    tJXCMerch as a on a.code=b.CustomerNo left join  [tRoleView] c on b.OperateMan=c.Code left join  [tOperateType] o on o.Code=b.OperateTypeCode  inner join  tWNInGood as d on b.Code= d.SubCode left join [tRoleView] e on b.OperateMan=e.Code where d.rgGoodCode='"+EscapeSql(GoodCode)+"' and  b. Date between '" + EscapeSql(DateFrom) + " 00:00' and '" + EscapeSql(DateTo) + " 23:59' and b.CustomerNo like '%" + EscapeSql(CustomerNo) + "%' group by a.flag,d.rgGoodCode,a.cPersonCode,a.CustomerNo,b.Date,b.Code,b.PiNo,b.Memo,c.Name,e.Name) select case flag when 0 then '销售' else '退货' end 客户类别, CustomerNo as 客户, year 年, quarter 季度, month as 月份, Code as 编码, PiNo 批号, Num 数量,Name as 操作员, cast(Date as date) 日期 , min(Date) as 开始日期, max(Date) as 结束日期, sum(ZongJia) as 金额 from cte  group by cPersonCode,flag,CustomerNo,year,quarter,month,Code,PiNo ,Date,Num,Name order by flag,客户,cast(Date as date) ");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

/*
 * Reads goods movement rows from the v_Billmingxi and v_BillShengChan views and either totals a
 * quantity or returns a table for reports. Every method builds its SQL by concatenating arguments
 * escaped with SqlText, runs it through TDBManager.GetDataTable, and then works on the rows in
 * memory. The Type text stored in each row decides whether a row is counted, its sign, or which
 * rows a query keeps. Quantity methods loop and parse, while table methods rewrite some cells in
 * place before returning. The class keeps no state, so its methods can be called in any order.
 */
using System;
using System.Linq;
using System.Data;
using com.PelraVo.Common;
using com.PelraVo;

namespace JXC.Models
{
    /// <summary>
    /// The queries below map each value to a Type text in the views; the numeric enum values are
    /// not used.
    /// </summary>
    /// <summary>
    /// 数据汇总管理
    /// </summary>
    public class TDataSumManage
    {
        /// <summary>
        /// Doubles each single quote so an argument can be placed inside a quoted SQL literal; null
        /// passes through as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public decimal GetOneBaseOneGoodCodeGoodNum(string BaseNo, string GoodCode)
        {
            try
            {
                // LEFT(BaseNo,10) compares only the first ten characters of the stored base
                // number. A stored 'W000000001-2' is therefore matched by the argument
                // 'W000000001', and an argument longer than ten characters matches no row.
                string strSql = "select Good_Code,Type,Good_count from v_Billmingxi where LEFT(BaseNo,10)='" + SqlText(BaseNo) + "' and Good_Code='" + SqlText(GoodCode) + "'";
                string strType = "";
                DataTable tb = TDBManager.GetDataTable(strSql);
                decimal iCount = 0;
                // Types in the += cases add the parsed value, while 销售出库 and 生产出库 subtract it. Any
                // other Type falls to default and leaves the total unchanged. For example, two
                // 采购入库 rows parsing to 5 each and one 销售出库 row parsing to 2 give 8.
                for (int i = 0; i < tb.Rows.Count; i++)
                {
                    strType = tb.Rows[i][1].ToString();
                    switch (strType)
                    {
                        case "采购入库":
                            iCount += decimal.Parse(tb.Rows[i][0].ToString());
                            break;
                        case "生产入库":
                            iCount += decimal.Parse(tb.Rows[i][0].ToString());
                            break;
                        case "销售出库":
                            iCount -= decimal.Parse(tb.Rows[i][0].ToString());
                            break;
                        case "生产出库":
                            iCount -= decimal.Parse(tb.Rows[i][0].ToString());
                            break;
                        case "调拨调入":
                            iCount += decimal.Parse(tb.Rows[i][0].ToString());
                            break;
                        case "调拨调出":
                            iCount += decimal.Parse(tb.Rows[i][0].ToString());
                            break;
                        case "盘点入库":
                            iCount += decimal.Parse(tb.Rows[i][0].ToString());
                            break;
                        default:
                            break;
                    }
                }
                return iCount;
            }
            catch (System.Exception ex)
            {
                // Any failure, including a database error or a value decimal.Parse cannot read,
                // reaches the caller, and no partial total is returned.
                throw ex;
            }
        }

        /// <summary>
        /// Here the Type filter is in the SQL, so every returned row is added with a plus sign. The
        /// result is the amount for one movement type only, even for outbound types such as 销售出库.
        /// </summary>
        public decimal GetOneBaseOneGoodCodeGoodNum(string BaseNo, string GoodCode, TDataAddType DataType)
        {
            try
            {
                string strSql = "";
                // The switch picks the Type text matching DataType. A value with no case leaves
                // strSql as assigned above, and it still goes to GetDataTable.
                switch (DataType)
                {
                    case TDataAddType.Caigou:
                        strSql = "select Good_Code,Type,Good_count from v_Billmingxi where LEFT(BaseNo,10)='" + SqlText(BaseNo) + "' and Good_Code='" + SqlText(GoodCode) + "' and Type='采购入库'";
                        break;
                    case TDataAddType.Shengchan:
                        strSql = "select Good_Code,Type,Good_count from v_Billmingxi where LEFT(BaseNo,10)='" + SqlText(BaseNo) + "' and Good_Code='" + SqlText(GoodCode) + "' and Type='生产入库'";
                        break;
                    case TDataAddType.Xiaoshou:
                        strSql = "select Good_Code,Type,Good_count from v_Billmingxi where LEFT(BaseNo,10)='" + SqlText(BaseNo) + "' and Good_Code='" + SqlText(GoodCode) + "' and Type='销售出库'";
                        break;
                    case TDataAddType.Lingyong:
                        strSql = "select Good_Code,Type,Good_count from v_Billmingxi where LEFT(BaseNo,10)='" + SqlText(BaseNo) + "' and Good_Code='" + SqlText(GoodCode) + "' and Type='生产出库'";
                        break;
                    case TDataAddType.DiaoBo:
                        strSql = "select Good_Code,Type,Good_count from v_Billmingxi where LEFT(BaseNo,10)='" + SqlText(BaseNo) + "' and Good_Code='" + SqlText(GoodCode) + "' and Type='调出单'";
                        break;
                    case TDataAddType.PanDian:
                        strSql = "select Good_Code,Type,Good_count from v_Billmingxi where LEFT(BaseNo,10)='" + SqlText(BaseNo) + "' and Good_Code='" + SqlText(GoodCode) + "' and Type='盘点入库'";
                        break;
                    case TDataAddType.SunYi:
                        strSql = "select Good_Code,Type,Good_count from v_Billmingxi where LEFT(BaseNo,10)='" + SqlText(BaseNo) + "' and Good_Code='" + SqlText(GoodCode) + "' and Type='报损出库'";
                        break;
                    default:
                        break;
                }
                DataTable tb = TDBManager.GetDataTable(strSql);
                decimal iCount = 0;
                for (int i = 0; i < tb.Rows.Count; i++)
                {
                    iCount += decimal.Parse(tb.Rows[i][0].ToString());
                }
                return iCount;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取所有单据中指定商品的出入数量
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public DataTable GetGoodSumData(string GoodCode)
        {
            try
            {
                // Only five Type values are selected, newest CreateDate first. Good_Code must
                // match exactly, unlike the prefix match used for base numbers.
                DataTable tb = TDBManager.GetDataTable("select Good_Code,Good_Name,Good_Num,Good_Unit,Type,Good_count,createdate from v_Billmingxi where (Type='采购入库' or Type='销售出库' or Type='调拨调入' or Type='调拨调出' or Type='盘点入库') and Good_Code='" + SqlText(GoodCode) + "' order by CreateDate desc");

                // Column 4 is Type in the select list. Each matched Type has four trailing spaces
                // appended in the returned table, and rows whose text matches no case keep it
                // unchanged.
                for (int i = 0; i < tb.Rows.Count; i++)
                {
                    string strType = tb.Rows[i][4].ToString();
                    switch (strType)
                    {
                        case "采购入库":
                            tb.Rows[i][4] = "采购入库    ";
                            break;
                        case "生产入库":
                            tb.Rows[i][4] = "生产入库    ";
                            break;
                        case "销售出库":
                            tb.Rows[i][4] = "销售出库    ";
                            break;
                        case "生产出库":
                            tb.Rows[i][4] = "领用出库    ";
                            break;
                        case "调拨调入":
                            tb.Rows[i][4] = "调拨调入    ";
                            break;
                        case "调拨调出":
                            tb.Rows[i][4] = "调拨调出    ";
                            break;
                        case "盘点入库":
                            tb.Rows[i][4] = "盘点入库    ";
                            break;
                        default:
                            break;
                    }
                }
                return tb;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 在数据日报表中获取指定库房的入库和出库表
        /// </summary>
        /// <param name="BumenNo"></param>
        /// <param name="BaseNo"></param>
        /// <param name="DataType"></param>
        /// <returns></returns>
        public DataTable GetSumData(string BumenNo, string BaseNo, TDataAddType DataType)
        {
            try
            {
                // Each branch returns the same 13 positions so callers can read cells by index
                // whichever view is queried: Id, two base-number columns, Number, a literal 'RK'
                // or 'CK' for in or out, the goods columns, a type label and CreateDate.
                string strSql = "";
                switch (DataType)
                {
                    case TDataAddType.Caigou:
                        // Caigou and Xiaoshou filter by BumenNo and Type only, so the BaseNo
                        // argument is ignored; the Caigou query has no ORDER BY.
                        strSql = "select Id,LEFT(BaseNo,10),LEFT(BaseNo,10),Number,'RK',Good_Code,Good_Num,GoodName,Good_Unit,Good_Count,Good_Price,Type,CreateDate from v_Billmingxi where BumenNo='" + SqlText(BumenNo) + "' and Type='采购入库'";
                        break;
                    case TDataAddType.Shengchan:
                        // Production rows come from v_BillShengChan. There RukuBaseNo and
                        // ChukuBaseNo fill the two base-number columns, and the type label is a
                        // literal.
                        strSql = "select Id,RukuBaseNo,ChukuBaseNo,Number,'RK',Good_Code,Good_Num,GoodName,Good_Unit,Good_Count,Good_Price,'生产入库',CreateDate from v_BillShengChan where RukuBaseNo='" + SqlText(BaseNo) + "' and RukuBumen='" + SqlText(BumenNo) + "' order by CreateDate desc";
                        break;
                    case TDataAddType.Xiaoshou:
                        strSql = "select Id,LEFT(BaseNo,10),LEFT(BaseNo,10),Number,'CK',Good_Code,Good_Num,GoodName,Good_Unit,Good_Count,Good_Price,Type,CreateDate from v_Billmingxi where BumenNo='" + SqlText(BumenNo) + "' and Type='销售出库' order by CreateDate desc";
                        break;
                    case TDataAddType.Lingyong:
                        // Lingyong matches ChukuBaseNo against BaseNo and RukuBumen against
                        // BumenNo, and it drops rows whose ChukuBaseNo is empty.
                        strSql = "select Id,RukuBaseNo,ChukuBaseNo,Number,'CK',Good_Code,Good_Num,GoodName,Good_Unit,Good_Count,Good_Price,'生产出库',CreateDate from v_BillShengChan where ChukuBaseNo='" + SqlText(BaseNo) + "' and RukuBumen='" + SqlText(BumenNo) + "' and ChukuBaseNo<>'' order by CreateDate desc";
                        break;
                    default:
                        break;
                }
                DataTable tb = TDBManager.GetDataTable(strSql);
                int iNum = tb.Rows.Count;
                if (iNum > 0)
                {
                    for (int i = 0; i < iNum; i++)
                    {
                        // Number and the RK/CK flag, at positions 3 and 4, are replaced in place
                        // by the text TUtil.reSpecialFlagConvert returns for them.
                        tb.Rows[i][3] = TUtil.reSpecialFlagConvert(tb.Rows[i][3].ToString());
                        tb.Rows[i][4] = TUtil.reSpecialFlagConvert(tb.Rows[i][4].ToString());
                    }
                }
                return tb;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 在数据日报表中，获取指定项目，指定单据类型的数据
        /// </summary>
        /// <param name="DataType"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public DataTable GetSumData(TDataAddType DataType, string ProjectCode)
        {
            try
            {
                string strSql = "";
                // ProjectCode is compared with BumenNo for Caigou and Xiaoshou, and with a
                // base-number column for the other types. The same code is therefore a department
                // number or a base number depending on DataType.
                switch (DataType)
                {
                    case TDataAddType.Caigou:
                        // Caigou selects every view column, so positions 5 and 6 converted below
                        // depend on the view's own column order. The other branches place
                        // Good_Code and Good_Num there.
                        strSql = "select * from v_Billmingxi where Type='采购入库' and BumenNo='" + SqlText(ProjectCode) + "' order by CreateDate desc";
                        break;
                    case TDataAddType.Shengchan:
                        // The v_BillShengChan branches return 15 columns, adding ChukuBumen and
                        // RukuBumen before the type label. The v_Billmingxi branches other than
                        // Caigou return 13.
                        strSql = "select Id,RukuBaseNo,ChukuBaseNo,Number,'RK',Good_Code,Good_Num,GoodName,Good_Unit,Good_Count,Good_Price,ChukuBumen,RukuBumen,'生产入库',CreateDate from v_BillShengChan where (RukuBaseNo='" + SqlText(ProjectCode) + "') order by CreateDate desc";
                        break;
                    case TDataAddType.Xiaoshou:
                        strSql = "select Id,LEFT(BaseNo,10),LEFT(BaseNo,10),Number,'CK',Good_Code,Good_Num,GoodName,Good_Unit,Good_Count,Good_Price,Type,CreateDate from v_Billmingxi where (Type='销售出库' and BumenNo='" + SqlText(ProjectCode) + "') order by CreateDate desc";
                        break;
                    case TDataAddType.Lingyong:
                        strSql = "select Id,RukuBaseNo,ChukuBaseNo,Number,'CK',Good_Code,Good_Num,GoodName,Good_Unit,Good_Count,Good_Price,ChukuBumen,RukuBumen,'生产出库',CreateDate from v_BillShengChan where (ChukuBaseNo='" + SqlText(ProjectCode) + "') order by CreateDate desc";
                        break;
                    case TDataAddType.DiaoBo:
                        // DiaoBo uses the same ChukuBaseNo filter as Lingyong and differs only in
                        // its '调拨出库' label.
                        strSql = "select Id,RukuBaseNo,ChukuBaseNo,Number,'CK',Good_Code,Good_Num,GoodName,Good_Unit,Good_Count,Good_Price,ChukuBumen,RukuBumen,'调拨出库',CreateDate from v_BillShengChan where (ChukuBaseNo='" + SqlText(ProjectCode) + "') order by CreateDate desc";
                        break;
                    case TDataAddType.PanDian:
                        // PanDian matches the full BaseNo rather than its prefix, and it keeps
                        // every Type. The flag is 'RK' when BaseNo has at most ten characters,
                        // because LEFT then leaves it whole, and 'CK' otherwise. For example,
                        // 'W000000001' gives RK and 'W000000001-2' gives CK.
                        strSql = "select Id,BaseNo,BaseNo,Number,(case LEFT(BaseNo,10) when BaseNo then 'RK' else 'CK' end),Good_Code,Good_Num,GoodName,Good_Unit,Good_Count,Good_Price,Type,CreateDate from v_Billmingxi where BaseNo='" + SqlText(ProjectCode) + "' order by CreateDate desc";
                        break;
                    case TDataAddType.SunYi:
                        // SunYi matches on the ten-character prefix, keeps only 报损出库 rows, and
                        // returns an empty first base-number column.
                        strSql = "select Id,'',LEFT(BaseNo,10),Number,'CK',Good_Code,Good_Num,GoodName,Good_Unit,Good_Count,Good_Price,Type,CreateDate from v_Billmingxi where LEFT(BaseNo,10)='" + SqlText(ProjectCode) + "' and Type='报损出库' order by CreateDate desc";
                        break;
                    default:
                        break;
                }
                DataTable tb = TDBManager.GetDataTable(strSql);
                int iNum = tb.Rows.Count;
                if (iNum > 0)
                {
                    for (int i = 0; i < iNum; i++)
                    {
                        // Positions 5 and 6 are rewritten in place with
                        // TUtil.reSpecialFlagConvert. In every branch but Caigou these hold
                        // Good_Code and Good_Num, whereas the other overload converts Number and
                        // the flag.
                        tb.Rows[i][5] = TUtil.reSpecialFlagConvert(tb.Rows[i][5].ToString());
                        tb.Rows[i][6] = TUtil.reSpecialFlagConvert(tb.Rows[i][6].ToString());
                    }
                }
                return tb;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}

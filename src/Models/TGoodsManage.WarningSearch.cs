/*
 * Builds and runs the stock-warning searches for the goods grid. Each search joins TGoods to
 * TBarCodeEx on GoodBaseNo, filters one text column with a contains-style LIKE, matches
 * FKProjectCode exactly and requires Del = 0 on both tables. It can also keep only goods whose
 * GoodPeopleCount is below GoodMinAmt. The DataTable methods return one page of display columns,
 * numbered with row_number and cut with limit/offset, then rewrite the description column in every
 * returned row. The RecordCount methods run count(*) over the search, project and Del filters so a
 * caller can size its paging. Each search method passes its text arguments through EscapeSqlText,
 * splices them into the SQL text and runs it with TDBManager.GetDataTable; an empty baseno drops
 * the GoodBaseNo filter, and any other value, null included, adds it.
 */
using com.PelraVo.Common;
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;

namespace JXC.Models
{
    public partial class TGoodsManage
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlText(string value)
        {
            // Doubles every single quote so that a value spliced between SQL quotes keeps its
            // text, e.g. 5'10 becomes 5''10, while null comes back as null and later concatenates
            // as empty. Only quotes are touched: % and _ pass through unchanged and act as LIKE
            // wildcards in the search clauses.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 取符合条件的记录数
        /// </summary>
        /// <param name="baseno"></param>
        /// <param name="GoodXingHao"></param>
        /// <param name="OnlyListNotEnough"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public int GetGoodsDataByXingHaoForWaringForDGVRecordCount(string baseno, string GoodXingHao, bool OnlyListNotEnough, string ProjectCode)
        {
            // Counts the goods whose GoodXingHao contains the search text within ProjectCode.
            // Unlike the page methods it skips the TCompany and TBase joins and any paging, so the
            // result is the full match total.
            try
            {
                // Escaping runs before the baseno == "" test; an empty string stays empty and
                // still selects the first branch, while null stays null and selects the second.
                baseno = EscapeSqlText(baseno);
                GoodXingHao = EscapeSqlText(GoodXingHao);
                ProjectCode = EscapeSqlText(ProjectCode);
                string str = "";

                // Empty baseno leaves GoodBaseNo unfiltered; any other value becomes a contains
                // match, e.g. 12 matches both 0123 and 1200.
                if (baseno == "")
                {
                    // Rows with a nonzero Del on either table are left out; FKProjectCode must
                    // equal ProjectCode exactly, while GoodXingHao only has to contain the text,
                    // and an empty text gives like '%%', which matches every non-null value.
                    str = "select count(*) from TGoods join TBarCodeEx on TGoods.GoodBaseNo = TBarCodeEx.GoodBaseNo where GoodXingHao like '%" + GoodXingHao + "%' and FKProjectCode = '" + ProjectCode + "' and TGoods.Del = 0 and TBarCodeEx.Del = 0";
                    if (OnlyListNotEnough)
                    {
                        // The clause starts with a space because the base string ends without one;
                        // it keeps a good when GoodPeopleCount 3 is under GoodMinAmt 5 and drops
                        // it when both are 5.
                        str = str + " and GoodPeopleCount < GoodMinAmt ";
                    }
                }
                else
                {
                    // Same query with the extra GoodBaseNo contains test; a null baseno lands here
                    // and, since C# concatenates null as empty, it turns into like '%%'.
                    str = "select count(*) from TGoods join TBarCodeEx on TGoods.GoodBaseNo = TBarCodeEx.GoodBaseNo where TBarCodeEx.GoodBaseNo like '%" + baseno + "%' and GoodXingHao like '%" + GoodXingHao + "%' and FKProjectCode = '" + ProjectCode + "' and TGoods.Del = 0 and TBarCodeEx.Del = 0";
                    if (OnlyListNotEnough)
                    {
                        str = str + " and GoodPeopleCount < GoodMinAmt ";
                    }
                }
                // count(*) yields exactly one row and one column, so Rows[0][0] is present even
                // with no matches; the value goes through its string form and int.Parse, giving 0
                // when nothing matches.
                return int.Parse(TDBManager.GetDataTable(str).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                // Errors from building, running or parsing are not handled here; they reach the
                // caller as exceptions.
                throw ex;
            }
        }
        /// <summary>
        /// 取符合条件的记录
        /// </summary>
        /// <param name="baseno"></param>
        /// <param name="GoodGuiGe"></param>
        /// <param name="OnlyListNotEnough"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public DataTable GetGoodsDataByGuiGeForWaringForDGV(string baseno, string GoodGuiGe, bool OnlyListNotEnough, string ProjectCode,int Page,int PageSize)
        {
            // Returns one page of GoodGuiGe matches for ProjectCode as display columns plus a
            // rownum, then rewrites the GoodDescript text of each row;
            // GetGoodsDataByGuiGeForWaringForDGVRecordCount applies the same filters and gives the
            // total for page navigation.
            try
            {
                baseno = EscapeSqlText(baseno);
                GoodGuiGe = EscapeSqlText(GoodGuiGe);
                ProjectCode = EscapeSqlText(ProjectCode);
                // Page counts from 1: Page 3 with PageSize 20 gives begin 40, so DivStr reads
                // limit 20 offset 40 and rows 41 to 60 of the result come back; Page 1 gives
                // offset 0.
                int begin = (Page - 1) * PageSize;
                string DivStr = "limit " + PageSize.ToString() + " offset " + begin.ToString();

                string str = "";

                // Both branches build the same select list and joins and differ only in whether
                // the GoodBaseNo contains test is present.
                if (baseno == "")
                {
                    // TCompany is joined twice, as company for GoodUnit and as kucun for
                    // GoodKuCunUnit, to turn unit codes into names; as left outer joins they keep
                    // goods with no matching code, which then show a null unit name. GoodPrice
                    // comes back as text through convert(varchar(50), ...).
                    str = "select TBarCodeEx.GoodBaseNo,GoodName,GoodGuiGe,company.CompanyName as GoodUnit,d_HuoWeiCode,GoodMinAmt," +
                   "GoodMaxAmt,GoodWarningOpenOrNot,GoodPeopleCount,kucun.CompanyName as GoodKuCunUnit,convert(varchar(50),GoodPrice) as GoodPrice,PiHao,GoodDescript,ReserveString1,ReserveString2,row_number() over(order by(select 1)) as rownum from TGoods join TBarCodeEx on TGoods.GoodBaseNo = TBarCodeEx.GoodBaseNo " +
                   "left outer join TCompany kucun on GoodKuCunUnit = kucun.CompanyCode " +
                   "left outer join TCompany company on GoodUnit = company.CompanyCode left join TBase a on TGoods.GoodHuoWeiNo = a.CodeNo where GoodGuiGe like '%" + GoodGuiGe + "%' and FKProjectCode = '" + ProjectCode + "' and TGoods.Del = 0 and TBarCodeEx.Del = 0 ";
                    // The low-stock filter has to be added here, inside the inner WHERE, before
                    // the string is wrapped for paging; appended after the wrap it would land
                    // behind the limit clause.
                    if (OnlyListNotEnough)
                    {
                        str = str + " and GoodPeopleCount < GoodMinAmt ";
                    }
                    // Wrapping the query as derived table t lets limit and offset cut the finished
                    // result, so rownum is numbered over the whole match set before the page is
                    // taken, e.g. page 3 of size 20 starts at 41 when the database keeps the same
                    // row order.
                    str = "select * from (" + str + ") t " + DivStr;
                }
                else
                {
                    // row_number() over(order by (select 1)) has no real sort key, so rownum and
                    // the page boundaries follow whatever row order the database produces.
                    str = "select TBarCodeEx.GoodBaseNo,GoodName,GoodGuiGe,company.CompanyName as GoodUnit,d_HuoWeiCode,GoodMinAmt," +
                   "GoodMaxAmt,GoodWarningOpenOrNot,GoodPeopleCount,kucun.CompanyName as GoodKuCunUnit,convert(varchar(50),GoodPrice) as GoodPrice,PiHao,GoodDescript,ReserveString1,ReserveString2,row_number() over(order by(select 1)) as rownum from TGoods join TBarCodeEx on TGoods.GoodBaseNo = TBarCodeEx.GoodBaseNo " +
                   "left outer join TCompany kucun on GoodKuCunUnit = kucun.CompanyCode " +
                   "left outer join TCompany company on GoodUnit = company.CompanyCode left join TBase a on TGoods.GoodHuoWeiNo = a.CodeNo where TBarCodeEx.GoodBaseNo like '%" + baseno + "%' and  GoodGuiGe like '%" + GoodGuiGe + "%' and FKProjectCode = '" + ProjectCode + "' and TGoods.Del = 0 and TBarCodeEx.Del = 0 ";
                    if (OnlyListNotEnough)
                    {
                        str = str + " and GoodPeopleCount < GoodMinAmt ";
                    }
                    str = "select * from (" + str + ") t " + DivStr;
                }

                // TDBManager.GetDataTable runs the finished SQL text; filtering and paging happen
                // in the database, so only the current page reaches this table.
                DataTable dt = TDBManager.GetDataTable(str);
                int count = dt.Rows.Count;
                // The count > 0 test only skips the loop; an empty page is returned as it is.
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        // Index 12 is GoodDescript, counting select-list columns from 0
                        // (TBarCodeEx.GoodBaseNo is 0, PiHao is 11), so inserting or moving a
                        // column before it makes this loop rewrite a different field. Each \r\n is
                        // replaced with Environment.NewLine, then every \n still in the text is
                        // deleted, so a lone separator as in a\nb gives ab; a DBNull value becomes
                        // an empty string through ToString.
                        dt.Rows[i][12] = dt.Rows[i][12].ToString().Replace("\r\n",Environment.NewLine).Replace("\n", "");
                    }
                }
                // The rewrite edits the rows in place, so the caller gets the adjusted
                // descriptions while the database keeps its stored text.
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 取符合条件的记录数
        /// </summary>
        /// <param name="baseno"></param>
        /// <param name="GoodGuiGe"></param>
        /// <param name="OnlyListNotEnough"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public int GetGoodsDataByGuiGeForWaringForDGVRecordCount(string baseno, string GoodGuiGe, bool OnlyListNotEnough, string ProjectCode)
        {
            // Counts GoodGuiGe matches with the same WHERE conditions as
            // GetGoodsDataByGuiGeForWaringForDGV, minus the display joins and paging, so a caller
            // can work out the page count, e.g. 45 matches at PageSize 20 need 3 pages.
            try
            {
                baseno = EscapeSqlText(baseno);
                GoodGuiGe = EscapeSqlText(GoodGuiGe);
                ProjectCode = EscapeSqlText(ProjectCode);
                string str = "";

                // As in the page query, an empty baseno drops the GoodBaseNo test and any other
                // value keeps it.
                if (baseno == "")
                {
                    str = "select count(*) from TGoods join TBarCodeEx on TGoods.GoodBaseNo = TBarCodeEx.GoodBaseNo where GoodGuiGe like '%" + GoodGuiGe + "%' and FKProjectCode = '" + ProjectCode + "' and TGoods.Del = 0 and TBarCodeEx.Del = 0";
                    if (OnlyListNotEnough)
                    {
                        str = str + " and GoodPeopleCount < GoodMinAmt ";
                    }
                }
                else
                {
                    str = "select count(*) from TGoods join TBarCodeEx on TGoods.GoodBaseNo = TBarCodeEx.GoodBaseNo where TBarCodeEx.GoodBaseNo like '%" + baseno + "%' and GoodGuiGe like '%" + GoodGuiGe + "%' and FKProjectCode = '" + ProjectCode + "' and TGoods.Del = 0 and TBarCodeEx.Del = 0";
                    if (OnlyListNotEnough)
                    {
                        str = str + " and GoodPeopleCount < GoodMinAmt ";
                    }
                }
                // Reads the single count(*) cell and converts it through its string form.
                return int.Parse(TDBManager.GetDataTable(str).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 取符合条件的记录
        /// </summary>
        /// <param name="baseno"></param>
        /// <param name="GoodShelfPosition"></param>
        /// <param name="OnlyListNotEnough"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public DataTable GetGoodsDataByShelfPositionForWaringForDGV(string baseno, string GoodShelfPosition, bool OnlyListNotEnough, string ProjectCode, int Page, int PageSize)
        {
            // Pages through goods whose d_HuoWeiCode contains GoodShelfPosition; apart from that
            // column, the SQL, paging and GoodDescript rewrite are the same as in the GoodGuiGe
            // version, and GetGoodsDataByShelfPositionForWaringForDGVRecordCount gives the
            // matching total.
            try
            {
                baseno = EscapeSqlText(baseno);
                GoodShelfPosition = EscapeSqlText(GoodShelfPosition);
                ProjectCode = EscapeSqlText(ProjectCode);
                // Same offset arithmetic: Page 2 with PageSize 50 gives begin 50, i.e. limit 50
                // offset 50.
                int begin = (Page - 1) * PageSize;
                string DivStr = "limit " + PageSize.ToString() + " offset " + begin.ToString();

                string str = "";

                if (baseno == "")
                {
                    // The shelf text is tested against d_HuoWeiCode, the same column that is
                    // returned as index 4 of each row.
                    str = "select TBarCodeEx.GoodBaseNo,GoodName,GoodGuiGe,company.CompanyName as GoodUnit,d_HuoWeiCode,GoodMinAmt," +
                   "GoodMaxAmt,GoodWarningOpenOrNot,GoodPeopleCount,kucun.CompanyName as GoodKuCunUnit,convert(varchar(50),GoodPrice) as GoodPrice,PiHao,GoodDescript,ReserveString1,ReserveString2,row_number() over(order by(select 1)) as rownum from TGoods join TBarCodeEx on TGoods.GoodBaseNo = TBarCodeEx.GoodBaseNo " +
                   "left outer join TCompany kucun on GoodKuCunUnit = kucun.CompanyCode " +
                   "left outer join TCompany company on GoodUnit = company.CompanyCode left join TBase a on TGoods.GoodHuoWeiNo = a.CodeNo where d_HuoWeiCode like '%" + GoodShelfPosition + "%' and FKProjectCode = '" + ProjectCode + "' and TGoods.Del = 0 and TBarCodeEx.Del = 0 ";
                    // Low-stock rows only: a good with GoodPeopleCount 0 and GoodMinAmt 1
                    // qualifies, while one with GoodMinAmt 0 qualifies only if GoodPeopleCount is
                    // negative.
                    if (OnlyListNotEnough)
                    {
                        str = str + " and GoodPeopleCount < GoodMinAmt ";
                    }
                    // Paging wraps the filtered query the same way as the GoodGuiGe search, so the
                    // low-stock clause stays inside the inner WHERE.
                    str = "select * from (" + str + ") t " + DivStr;
                }
                else
                {
                    str = "select TBarCodeEx.GoodBaseNo,GoodName,GoodGuiGe,company.CompanyName as GoodUnit,d_HuoWeiCode,GoodMinAmt," +
                   "GoodMaxAmt,GoodWarningOpenOrNot,GoodPeopleCount,kucun.CompanyName as GoodKuCunUnit,convert(varchar(50),GoodPrice) as GoodPrice,PiHao,GoodDescript,ReserveString1,ReserveString2,row_number() over(order by(select 1)) as rownum from TGoods join TBarCodeEx on TGoods.GoodBaseNo = TBarCodeEx.GoodBaseNo " +
                   "left outer join TCompany kucun on GoodKuCunUnit = kucun.CompanyCode " +
                   "left outer join TCompany company on GoodUnit = company.CompanyCode left join TBase a on TGoods.GoodHuoWeiNo = a.CodeNo where TBarCodeEx.GoodBaseNo like '%" + baseno + "%' and  d_HuoWeiCode like '%" + GoodShelfPosition + "%' and FKProjectCode = '" + ProjectCode + "' and TGoods.Del = 0 and TBarCodeEx.Del = 0 ";
                    if (OnlyListNotEnough)
                    {
                        str = str + " and GoodPeopleCount < GoodMinAmt ";
                    }
                    str = "select * from (" + str + ") t " + DivStr;
                }

                // Executes the page query; an empty result table still passes through the count
                // check below unchanged.
                DataTable dt = TDBManager.GetDataTable(str);
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        // GoodDescript at index 12 gets the same line-break rewrite as in the
                        // other page methods.
                        dt.Rows[i][12] = dt.Rows[i][12].ToString().Replace("\r\n",Environment.NewLine).Replace("\n","");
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
        /// 取符合条件的记录数
        /// </summary>
        /// <param name="baseno"></param>
        /// <param name="GoodShelfPosition"></param>
        /// <param name="OnlyListNotEnough"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public int GetGoodsDataByShelfPositionForWaringForDGVRecordCount(string baseno, string GoodShelfPosition, bool OnlyListNotEnough, string ProjectCode)
        {
            // Totals for the shelf search: d_HuoWeiCode contains GoodShelfPosition, with the
            // project and Del filters of the page query and no paging.
            try
            {
                baseno = EscapeSqlText(baseno);
                GoodShelfPosition = EscapeSqlText(GoodShelfPosition);
                ProjectCode = EscapeSqlText(ProjectCode);
                string str = "";

                // Empty baseno skips the GoodBaseNo test here too, keeping the count in step with
                // GetGoodsDataByShelfPositionForWaringForDGV.
                if (baseno == "")
                {
                    str = "select count(*) from TGoods join TBarCodeEx on TGoods.GoodBaseNo = TBarCodeEx.GoodBaseNo where d_HuoWeiCode like '%" + GoodShelfPosition + "%' and FKProjectCode = '" + ProjectCode + "' and TGoods.Del = 0 and TBarCodeEx.Del = 0";
                    if (OnlyListNotEnough)
                    {
                        str = str + " and GoodPeopleCount < GoodMinAmt ";
                    }
                }
                else
                {
                    str = "select count(*) from TGoods join TBarCodeEx on TGoods.GoodBaseNo = TBarCodeEx.GoodBaseNo where TBarCodeEx.GoodBaseNo like '%" + baseno + "%' and d_HuoWeiCode like '%" + GoodShelfPosition + "%' and FKProjectCode = '" + ProjectCode + "' and TGoods.Del = 0 and TBarCodeEx.Del = 0";
                    if (OnlyListNotEnough)
                    {
                        str = str + " and GoodPeopleCount < GoodMinAmt ";
                    }
                }
                // Returns the lone count(*) value as an int.
                return int.Parse(TDBManager.GetDataTable(str).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 取符合条件的记录
        /// </summary>
        /// <param name="baseno"></param>
        /// <param name="GoodTiaoMa"></param>
        /// <param name="OnlyListNotEnough"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public DataTable GetGoodsDataByTiaoMaForWaringForDGV(string baseno, string GoodTiaoMa, bool OnlyListNotEnough, string ProjectCode, int Page, int PageSize)
        {
            // Pages through goods whose GoodTiaoMa contains the search text, with the same column
            // list, paging and GoodDescript rewrite as the other page methods;
            // GetGoodsDataByTiaoMaForWaringForDGVRecordCount counts the same set.
            try
            {
                baseno = EscapeSqlText(baseno);
                GoodTiaoMa = EscapeSqlText(GoodTiaoMa);
                ProjectCode = EscapeSqlText(ProjectCode);
                // A PageSize of 0 gives limit 0 and an empty page; the offset is computed before
                // any query, so it does not depend on how many rows exist.
                int begin = (Page - 1) * PageSize;
                string DivStr = "limit " + PageSize.ToString() + " offset " + begin.ToString();

                string str = "";

                if (baseno == "")
                {
                    // GoodTiaoMa is matched as a substring, so a partial value such as 690 matches
                    // every entry that contains 690 anywhere.
                    str = "select TBarCodeEx.GoodBaseNo,GoodName,GoodGuiGe,company.CompanyName as GoodUnit,d_HuoWeiCode,GoodMinAmt," +
                   "GoodMaxAmt,GoodWarningOpenOrNot,GoodPeopleCount,kucun.CompanyName as GoodKuCunUnit,convert(varchar(50),GoodPrice) as GoodPrice,PiHao,GoodDescript,ReserveString1,ReserveString2,row_number() over(order by(select 1)) as rownum from TGoods join TBarCodeEx on TGoods.GoodBaseNo = TBarCodeEx.GoodBaseNo " +
                   "left outer join TCompany kucun on GoodKuCunUnit = kucun.CompanyCode " +
                   "left outer join TCompany company on GoodUnit = company.CompanyCode left join TBase a on TGoods.GoodHuoWeiNo = a.CodeNo where GoodTiaoMa like '%" + GoodTiaoMa + "%' and FKProjectCode = '" + ProjectCode + "' and TGoods.Del = 0 and TBarCodeEx.Del = 0 ";
                    if (OnlyListNotEnough)
                    {
                        str = str + " and GoodPeopleCount < GoodMinAmt ";
                    }
                    str = "select * from (" + str + ") t " + DivStr;
                }
                else
                {
                    // A non-empty baseno adds the GoodBaseNo contains test in front of the
                    // GoodTiaoMa test, and both must hold.
                    str = "select TBarCodeEx.GoodBaseNo,GoodName,GoodGuiGe,company.CompanyName as GoodUnit,d_HuoWeiCode,GoodMinAmt," +
                   "GoodMaxAmt,GoodWarningOpenOrNot,GoodPeopleCount,kucun.CompanyName as GoodKuCunUnit,convert(varchar(50),GoodPrice) as GoodPrice,PiHao,GoodDescript,ReserveString1,ReserveString2,row_number() over(order by(select 1)) as rownum from TGoods join TBarCodeEx on TGoods.GoodBaseNo = TBarCodeEx.GoodBaseNo " +
                   "left outer join TCompany kucun on GoodKuCunUnit = kucun.CompanyCode " +
                   "left outer join TCompany company on GoodUnit = company.CompanyCode left join TBase a on TGoods.GoodHuoWeiNo = a.CodeNo where TBarCodeEx.GoodBaseNo like '%" + baseno + "%' and  GoodTiaoMa like '%" + GoodTiaoMa + "%' and FKProjectCode = '" + ProjectCode + "' and TGoods.Del = 0 and TBarCodeEx.Del = 0 ";
                    if (OnlyListNotEnough)
                    {
                        str = str + " and GoodPeopleCount < GoodMinAmt ";
                    }
                    str = "select * from (" + str + ") t " + DivStr;
                }
                // Runs the SQL through TDBManager; the page is then post-processed below.
                DataTable dt = TDBManager.GetDataTable(str);
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        // Same GoodDescript newline rewrite; column 12 must stay GoodDescript in
                        // the select list above.
                        dt.Rows[i][12] = dt.Rows[i][12].ToString().Replace("\r\n", Environment.NewLine).Replace("\n", "");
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
        /// 取符合条件的记录数
        /// </summary>
        /// <param name="baseno"></param>
        /// <param name="GoodTiaoMa"></param>
        /// <param name="OnlyListNotEnough"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public int GetGoodsDataByTiaoMaForWaringForDGVRecordCount(string baseno, string GoodTiaoMa, bool OnlyListNotEnough, string ProjectCode)
        {
            // Counts GoodTiaoMa matches under the same filters as the page query, without paging.
            try
            {
                baseno = EscapeSqlText(baseno);
                GoodTiaoMa = EscapeSqlText(GoodTiaoMa);
                ProjectCode = EscapeSqlText(ProjectCode);
                string str = "";

                if (baseno == "")
                {
                    str = "select count(*) from TGoods join TBarCodeEx on TGoods.GoodBaseNo = TBarCodeEx.GoodBaseNo where GoodTiaoMa like '%" + GoodTiaoMa + "%' and FKProjectCode = '" + ProjectCode + "' and TGoods.Del = 0 and TBarCodeEx.Del = 0";
                    if (OnlyListNotEnough)
                    {
                        str = str + " and GoodPeopleCount < GoodMinAmt ";
                    }
                }
                else
                {
                    str = "select count(*) from TGoods join TBarCodeEx on TGoods.GoodBaseNo = TBarCodeEx.GoodBaseNo where TBarCodeEx.GoodBaseNo like '%" + baseno + "%' and GoodTiaoMa like '%" + GoodTiaoMa + "%' and FKProjectCode = '" + ProjectCode + "' and TGoods.Del = 0 and TBarCodeEx.Del = 0";
                    if (OnlyListNotEnough)
                    {
                        str = str + " and GoodPeopleCount < GoodMinAmt ";
                    }
                }
                // Parses the single count(*) cell.
                return int.Parse(TDBManager.GetDataTable(str).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 取符合条件的记录
        /// </summary>
        /// <param name="baseno"></param>
        /// <param name="GoodFenLei"></param>
        /// <param name="OnlyListNotEnough"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public DataTable GetGoodsDataByFenLeiForWaringForDGV(string baseno, string GoodFenLei, bool OnlyListNotEnough, string ProjectCode, int Page, int PageSize)
        {
            // Pages through goods by matching the GoodFenLei argument against the column
            // GoodFenLeiCode, with the same output and paging as the other page methods.
            try
            {
                baseno = EscapeSqlText(baseno);
                GoodFenLei = EscapeSqlText(GoodFenLei);
                ProjectCode = EscapeSqlText(ProjectCode);
                // Page 1 with PageSize 10 gives begin 0, so the query asks for limit 10 offset 0.
                int begin = (Page - 1) * PageSize;
                string DivStr = "limit " + PageSize.ToString() + " offset " + begin.ToString();

                string str = "";

                if (baseno == "")
                {
                    // The match is a contains test on GoodFenLeiCode, so a short value also
                    // matches longer codes that include it, e.g. 01 matches 0102 and 1001.
                    str = "select TBarCodeEx.GoodBaseNo,GoodName,GoodGuiGe,company.CompanyName as GoodUnit,d_HuoWeiCode,GoodMinAmt," +
                   "GoodMaxAmt,GoodWarningOpenOrNot,GoodPeopleCount,kucun.CompanyName as GoodKuCunUnit,convert(varchar(50),GoodPrice) as GoodPrice,PiHao,GoodDescript,ReserveString1,ReserveString2,row_number() over(order by(select 1)) as rownum from TGoods join TBarCodeEx on TGoods.GoodBaseNo = TBarCodeEx.GoodBaseNo " +
                   "left outer join TCompany kucun on GoodKuCunUnit = kucun.CompanyCode " +
                   "left outer join TCompany company on GoodUnit = company.CompanyCode left join TBase a on TGoods.GoodHuoWeiNo = a.CodeNo where GoodFenLeiCode like '%" + GoodFenLei + "%' and FKProjectCode = '" + ProjectCode + "' and TGoods.Del = 0 and TBarCodeEx.Del = 0 ";
                    if (OnlyListNotEnough)
                    {
                        str = str + " and GoodPeopleCount < GoodMinAmt ";
                    }
                    str = "select * from (" + str + ") t " + DivStr;
                }
                else
                {
                    str = "select TBarCodeEx.GoodBaseNo,GoodName,GoodGuiGe,company.CompanyName as GoodUnit,d_HuoWeiCode,GoodMinAmt," +
                   "GoodMaxAmt,GoodWarningOpenOrNot,GoodPeopleCount,kucun.CompanyName as GoodKuCunUnit,convert(varchar(50),GoodPrice) as GoodPrice,PiHao,GoodDescript,ReserveString1,ReserveString2,row_number() over(order by(select 1)) as rownum from TGoods join TBarCodeEx on TGoods.GoodBaseNo = TBarCodeEx.GoodBaseNo " +
                   "left outer join TCompany kucun on GoodKuCunUnit = kucun.CompanyCode " +
                   "left outer join TCompany company on GoodUnit = company.CompanyCode left join TBase a on TGoods.GoodHuoWeiNo = a.CodeNo where TBarCodeEx.GoodBaseNo like '%" + baseno + "%' and  GoodFenLeiCode like '%" + GoodFenLei + "%' and FKProjectCode = '" + ProjectCode + "' and TGoods.Del = 0 and TBarCodeEx.Del = 0 ";
                    if (OnlyListNotEnough)
                    {
                        str = str + " and GoodPeopleCount < GoodMinAmt ";
                    }
                    str = "select * from (" + str + ") t " + DivStr;
                }
                // Page results come back from TDBManager, and GoodDescript is then rewritten.
                DataTable dt = TDBManager.GetDataTable(str);
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        // Line-break rewrite on GoodDescript, as in the other page methods.
                        dt.Rows[i][12] = dt.Rows[i][12].ToString().Replace("\r\n", Environment.NewLine).Replace("\n", "");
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
        /// 取符合条件的记录数
        /// </summary>
        /// <param name="baseno"></param>
        /// <param name="GoodFenLei"></param>
        /// <param name="OnlyListNotEnough"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public int GetGoodsDataByFenLeiForWaringForDGVRecordCount(string baseno, string GoodFenLei, bool OnlyListNotEnough, string ProjectCode)
        {
            // Counts GoodFenLeiCode matches with the filters of
            // GetGoodsDataByFenLeiForWaringForDGV and no paging.
            try
            {
                baseno = EscapeSqlText(baseno);
                GoodFenLei = EscapeSqlText(GoodFenLei);
                ProjectCode = EscapeSqlText(ProjectCode);
                string str = "";

                if (baseno == "")
                {
                    // The appended clause carries its own leading space, so it joins correctly
                    // whether or not the base string ends in one.
                    str = "select count(*) from TGoods join TBarCodeEx on TGoods.GoodBaseNo = TBarCodeEx.GoodBaseNo where GoodFenLeiCode like '%" + GoodFenLei + "%' and FKProjectCode = '" + ProjectCode + "' and TGoods.Del = 0 and TBarCodeEx.Del = 0 ";
                    if (OnlyListNotEnough)
                    {
                        str = str + " and GoodPeopleCount < GoodMinAmt ";
                    }
                }
                else
                {
                    str = "select count(*) from TGoods join TBarCodeEx on TGoods.GoodBaseNo = TBarCodeEx.GoodBaseNo where TBarCodeEx.GoodBaseNo like '%" + baseno + "%' and GoodFenLeiCode like '%" + GoodFenLei + "%' and FKProjectCode = '" + ProjectCode + "' and TGoods.Del = 0 and TBarCodeEx.Del = 0";
                    if (OnlyListNotEnough)
                    {
                        str = str + " and GoodPeopleCount < GoodMinAmt ";
                    }
                }
                // Returns the single count value.
                return int.Parse(TDBManager.GetDataTable(str).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 取符合条件的记录
        /// </summary>
        /// <param name="baseno"></param>
        /// <param name="SuoShuBaseNo"></param>
        /// <param name="OnlyListNotEnough"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public DataTable GetGoodsDataBySuoShuBaseNoForWaringForDGV(string baseno, string SuoShuBaseNo, bool OnlyListNotEnough, string ProjectCode, int Page, int PageSize)
        {
            // Pages through goods whose GoodSuoShu column contains the SuoShuBaseNo argument;
            // output columns, paging and the GoodDescript rewrite follow the other page methods,
            // and GetGoodsDataBySuoShuBaseNoForWaringForDGVRecordCount counts the same set.
            try
            {
                baseno = EscapeSqlText(baseno);
                SuoShuBaseNo = EscapeSqlText(SuoShuBaseNo);
                ProjectCode = EscapeSqlText(ProjectCode);
                int begin = (Page - 1) * PageSize;
                string DivStr = "limit " + PageSize.ToString() + " offset " + begin.ToString();

                string str = "";

                if (baseno == "")
                {
                    // The argument name and the column differ: SuoShuBaseNo is tested against
                    // GoodSuoShu, not against GoodBaseNo, which only baseno filters.
                    str = "select TBarCodeEx.GoodBaseNo,GoodName,GoodGuiGe,company.CompanyName as GoodUnit,d_HuoWeiCode,GoodMinAmt," +
                   "GoodMaxAmt,GoodWarningOpenOrNot,GoodPeopleCount,kucun.CompanyName as GoodKuCunUnit,convert(varchar(50),GoodPrice) as GoodPrice,PiHao,GoodDescript,ReserveString1,ReserveString2,row_number() over(order by(select 1)) as rownum from TGoods join TBarCodeEx on TGoods.GoodBaseNo = TBarCodeEx.GoodBaseNo " +
                   "left outer join TCompany kucun on GoodKuCunUnit = kucun.CompanyCode " +
                   "left outer join TCompany company on GoodUnit = company.CompanyCode left join TBase a on TGoods.GoodHuoWeiNo = a.CodeNo where GoodSuoShu like '%" + SuoShuBaseNo + "%' and FKProjectCode = '" + ProjectCode + "' and TGoods.Del = 0 and TBarCodeEx.Del = 0 ";
                    if (OnlyListNotEnough)
                    {
                        str = str + " and GoodPeopleCount < GoodMinAmt ";
                    }
                    str = "select * from (" + str + ") t " + DivStr;
                }
                else
                {
                    str = "select TBarCodeEx.GoodBaseNo,GoodName,GoodGuiGe,company.CompanyName as GoodUnit,d_HuoWeiCode,GoodMinAmt," +
                   "GoodMaxAmt,GoodWarningOpenOrNot,GoodPeopleCount,kucun.CompanyName as GoodKuCunUnit,convert(varchar(50),GoodPrice) as GoodPrice,PiHao,GoodDescript,ReserveString1,ReserveString2,row_number() over(order by(select 1)) as rownum from TGoods join TBarCodeEx on TGoods.GoodBaseNo = TBarCodeEx.GoodBaseNo " +
                   "left outer join TCompany kucun on GoodKuCunUnit = kucun.CompanyCode " +
                   "left outer join TCompany company on GoodUnit = company.CompanyCode left join TBase a on TGoods.GoodHuoWeiNo = a.CodeNo where TBarCodeEx.GoodBaseNo like '%" + baseno + "%' and  GoodSuoShu like '%" + SuoShuBaseNo + "%' and FKProjectCode = '" + ProjectCode + "' and TGoods.Del = 0 and TBarCodeEx.Del = 0 ";
                    if (OnlyListNotEnough)
                    {
                        str = str + " and GoodPeopleCount < GoodMinAmt ";
                    }
                    str = "select * from (" + str + ") t " + DivStr;
                }
                // Executes the page query before the description rewrite.
                DataTable dt = TDBManager.GetDataTable(str);
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        // Same GoodDescript rewrite at index 12.
                        dt.Rows[i][12] = dt.Rows[i][12].ToString().Replace("\r\n", Environment.NewLine).Replace("\n", "");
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
        /// 取符合条件的记录数
        /// </summary>
        /// <param name="baseno"></param>
        /// <param name="SuoShuBaseNo"></param>
        /// <param name="OnlyListNotEnough"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public int GetGoodsDataBySuoShuBaseNoForWaringForDGVRecordCount(string baseno, string SuoShuBaseNo, bool OnlyListNotEnough, string ProjectCode)
        {
            // Counts GoodSuoShu matches under the page query's filters, with no paging.
            try
            {
                baseno = EscapeSqlText(baseno);
                SuoShuBaseNo = EscapeSqlText(SuoShuBaseNo);
                ProjectCode = EscapeSqlText(ProjectCode);
                string str = "";

                // With an empty baseno the count covers every GoodBaseNo that passes the other
                // filters.
                if (baseno == "")
                {
                    str = "select count(*) from TGoods join TBarCodeEx on TGoods.GoodBaseNo = TBarCodeEx.GoodBaseNo where GoodSuoShu like '%" + SuoShuBaseNo + "%' and FKProjectCode = '" + ProjectCode + "' and TGoods.Del = 0 and TBarCodeEx.Del = 0 ";
                    if (OnlyListNotEnough)
                    {
                        str = str + " and GoodPeopleCount < GoodMinAmt ";
                    }
                }
                else
                {
                    str = "select count(*) from TGoods join TBarCodeEx on TGoods.GoodBaseNo = TBarCodeEx.GoodBaseNo where TBarCodeEx.GoodBaseNo like '%" + baseno + "%' and GoodSuoShu like '%" + SuoShuBaseNo + "%' and FKProjectCode = '" + ProjectCode + "' and TGoods.Del = 0 and TBarCodeEx.Del = 0";
                    if (OnlyListNotEnough)
                    {
                        str = str + " and GoodPeopleCount < GoodMinAmt ";
                    }
                }
                // Returns the count(*) cell as an int.
                return int.Parse(TDBManager.GetDataTable(str).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 取符合条件的记录
        /// </summary>
        /// <param name="baseno"></param>
        /// <param name="Code"></param>
        /// <param name="OnlyListNotEnough"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public DataTable GetGoodsDataByCodeForWaringForDGV(string baseno, string Code, bool OnlyListNotEnough, string ProjectCode, int Page, int PageSize)
        {
            // Pages through goods whose Code column contains the upper-cased search text; output,
            // paging and the GoodDescript rewrite match the other page methods.
            try
            {
                // ToUpper runs before escaping and without a null check, so a null Code raises
                // NullReferenceException, which the catch passes on; otherwise ab is searched as
                // %AB%, folded with the current culture.
                Code = Code.ToUpper();
                baseno = EscapeSqlText(baseno);
                Code = EscapeSqlText(Code);
                ProjectCode = EscapeSqlText(ProjectCode);
                // Page 4 with PageSize 25 gives begin 75, i.e. limit 25 offset 75.
                int begin = (Page - 1) * PageSize;
                string DivStr = "limit " + PageSize.ToString() + " offset " + begin.ToString();

                string str = "";

                if (baseno == "")
                {
                    // Only the WHERE test differs from the other searches: Code like '%...%' on
                    // the upper-cased, escaped text, plus the project and Del filters.
                    str = "select TBarCodeEx.GoodBaseNo,GoodName,GoodGuiGe,company.CompanyName as GoodUnit,d_HuoWeiCode,GoodMinAmt," +
                   "GoodMaxAmt,GoodWarningOpenOrNot,GoodPeopleCount,kucun.CompanyName as GoodKuCunUnit,convert(varchar(50),GoodPrice) as GoodPrice,PiHao,GoodDescript,ReserveString1,ReserveString2,row_number() over(order by(select 1)) as rownum from TGoods join TBarCodeEx on TGoods.GoodBaseNo = TBarCodeEx.GoodBaseNo " +
                   "left outer join TCompany kucun on GoodKuCunUnit = kucun.CompanyCode " +
                   "left outer join TCompany company on GoodUnit = company.CompanyCode left join TBase a on TGoods.GoodHuoWeiNo = a.CodeNo where Code like '%" + Code + "%' and FKProjectCode = '" + ProjectCode + "' and TGoods.Del = 0 and TBarCodeEx.Del = 0 ";
                    if (OnlyListNotEnough)
                    {
                        str = str + " and GoodPeopleCount < GoodMinAmt ";
                    }
                    str = "select * from (" + str + ") t " + DivStr;
                }
                else
                {
                    str = "select TBarCodeEx.GoodBaseNo,GoodName,GoodGuiGe,company.CompanyName as GoodUnit,d_HuoWeiCode,GoodMinAmt," +
                   "GoodMaxAmt,GoodWarningOpenOrNot,GoodPeopleCount,kucun.CompanyName as GoodKuCunUnit,convert(varchar(50),GoodPrice) as GoodPrice,PiHao,GoodDescript,ReserveString1,ReserveString2,row_number() over(order by(select 1)) as rownum from TGoods join TBarCodeEx on TGoods.GoodBaseNo = TBarCodeEx.GoodBaseNo " +
                   "left outer join TCompany kucun on GoodKuCunUnit = kucun.CompanyCode " +
                   "left outer join TCompany company on GoodUnit = company.CompanyCode left join TBase a on TGoods.GoodHuoWeiNo = a.CodeNo where TBarCodeEx.GoodBaseNo like '%" + baseno + "%' and  Code like '%" + Code + "%' and FKProjectCode = '" + ProjectCode + "' and TGoods.Del = 0 and TBarCodeEx.Del = 0 ";
                    if (OnlyListNotEnough)
                    {
                        str = str + " and GoodPeopleCount < GoodMinAmt ";
                    }
                    str = "select * from (" + str + ") t " + DivStr;
                }
                // Runs the page query through TDBManager.
                DataTable dt = TDBManager.GetDataTable(str);
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        // GoodDescript line breaks are rewritten here as in every other page
                        // method.
                        dt.Rows[i][12] = dt.Rows[i][12].ToString().Replace("\r\n", Environment.NewLine).Replace("\n", "");
                    }
                }
                // Returns the page with the rewritten descriptions.
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

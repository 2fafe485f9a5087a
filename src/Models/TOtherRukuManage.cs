/*
 * Reads stock-receipt slips from ST_Ruku (and from ST_SRuku in two methods) to fill paged grids,
 * pager totals, review lists, chart sums and a single-slip view, and it also builds new slip
 * codes. Each query is a SQL string with most string arguments passed through SqlText, and it runs
 * through TDBManager.GetDataTable. Most list queries group line rows into one row per slip, with
 * the slip's rZongjia summed as Jine. GetInPageData and GetInPageDataRecordCount switch on the
 * same TSearchDataType to reach paired private page and count queries, so a pager should call both
 * with the same arguments. The isCaigou flag chooses between a supplier layout (SupplyName,
 * rSupplyNo) and a base layout (BaseName, rBaseNo), and later steps index result columns by
 * position.
 */
using System;
using System.Data;
using com.PelraVo.Common;

namespace JXC.Models
{
    public class TOtherRukuManage
    {
        /// <summary>
        /// Prefix that CreateCode puts in front of every code. The constructor sets it to empty, so
        /// codes are the bare serial unless a caller sets the prefix first.
        /// </summary>
        public string strBianMaqian;

        public TOtherRukuManage()
        {
            strBianMaqian = "";
        }

        /// <summary>
        /// SQL文本值转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal: a'b
            // becomes a''b. Null stays null, and when callers concatenate null they insert
            // nothing, giving ''. Percent and underscore are left unchanged, so in the LIKE
            // searches they still act as wildcards.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 生成编码
        /// </summary>
        public string CreateCode()
        {
            try
            {
                // The time comes from the database server's clock through TDBDateTimeUtil, not the
                // local clock, and TUtil.CreateSerialNum derives the serial from it.
                string code = com.PelraVo.TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());
                // With strBianMaqian set to "RK" and serial S, the result is "RK" followed by S.
                code = strBianMaqian + code;
                return code; 
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取单据利润
        /// </summary>
        public decimal GetDanJuRate(string Code)
        {
            try
            {
                // The default of 1 is returned when no ST_Ruku row has this rCode.
                decimal retLirun = 1;

                // If several rows share the rCode, only the first row returned is read, and the
                // query has no ORDER BY.
                DataTable dtbResult = TDBManager.GetDataTable(@"SELECT RK.Rate FROM ST_Ruku RK WHERE rCode='" + SqlText(Code) + @"' ");
                if(dtbResult.Rows.Count>0)
                {
                    // A NULL Rate arrives as DBNull, whose ToString is empty, so it also yields 1.
                    // Any non-empty text that is not a number makes decimal.Parse throw, and the
                    // catch rethrows it.
                    if(dtbResult.Rows[0][0].ToString()!="")
                    {
                        retLirun = decimal.Parse(dtbResult.Rows[0][0].ToString());
                    }
                    else
                    {
                        retLirun = 1;
                    }
                }
                return retLirun;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 随DGV PageIndexChanged时改读入数据
        /// </summary>
        public DataTable GetInPageData(TSearchDataType SearchDataType, bool isCaigou, string BaseNo, string Name, string Danhao,
            string DateFrom, string DateTo,
            int Page, int PageSize)
        {
            try
            {
                // A fresh instance runs the query; none of the query methods reads strBianMaqian,
                // so the new instance's empty prefix does not affect the result.
                TOtherRukuManage bOtherDaybook = new TOtherRukuManage();
                DataTable dtbResult;
                // Which arguments are used depends on the case: Name only for SearchName, DateFrom
                // and DateTo only for SearchDateInterval, Danhao only for SearchDanhao. Any other
                // value lists all unreviewed slips of the base.
                switch (SearchDataType)
                {
                    case TSearchDataType.SearchName://按名称搜索
                        dtbResult = bOtherDaybook.GetRkLikeInput(isCaigou, BaseNo, Name, Page, PageSize);
                        break;
                    case TSearchDataType.SearchDateInterval://按日期区间搜索
                        dtbResult = bOtherDaybook.GetBCRkDateInput(DateFrom, DateTo, isCaigou, BaseNo, Page, PageSize);
                        break;
                    case TSearchDataType.SearchDanhao://按单号搜索
                        dtbResult = bOtherDaybook.GetBCRkByOneDanhao(Danhao, isCaigou, BaseNo, Page, PageSize);
                        break;
                    default:
                        dtbResult = bOtherDaybook.GetRkAllDataForDGV(isCaigou, BaseNo, Page, PageSize);
                        break;
                }
                return dtbResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 返回读入数据的总数量
        /// </summary>
        public int GetInPageDataRecordCount(TSearchDataType SearchDataType, bool isCaigou, string BaseNo, string Name, string Danhao,
            string DateFrom, string DateTo)
        {
            try
            {
                TOtherRukuManage bOtherDaybook = new TOtherRukuManage();
                int retCount = 0;
                // Mirrors the switch in GetInPageData case by case. A new search type needs a case
                // in both switches, or the pager total and the page rows come from different
                // queries.
                switch (SearchDataType)
                {
                    case TSearchDataType.SearchName://按名称搜索
                        retCount = bOtherDaybook.GetRkLikeInputRecordCount(isCaigou, BaseNo, Name);
                        break;
                    case TSearchDataType.SearchDateInterval://按日期区间搜索
                        retCount = bOtherDaybook.GetRkDateInputRecordCount(DateFrom, DateTo, isCaigou, BaseNo);
                        break;
                    case TSearchDataType.SearchDanhao://按单号搜索
                        retCount = bOtherDaybook.GetRkByOneDanhaoRecordCount(Danhao, isCaigou, BaseNo);
                        break;
                    default:
                        retCount = bOtherDaybook.GetRkAllDataForDGVRecordCount(isCaigou, BaseNo);
                        break;
                }
                return retCount;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 返回入库数据的总数量
        /// </summary>
        public int GetRkAllDataForDGVRecordCount(bool isCaigou, string BaseNo)
        {
            try
            {
                string sql = "";
                // Counts grouped unreviewed receipts with rFlag='1' for the base, matching what
                // GetRkAllDataForDGV returns per page.
                if (isCaigou)
                {
                    // Counting the rows of the grouped subquery gives slips, not lines. For
                    // example, 3 slips with 4 rows each give 3, not 12.
                    sql = @"SELECT count(1) FROM (SELECT rCode FROM ST_Ruku RK WHERE rFlag='1' AND rShenhe='0' AND rBaseNo='" + SqlText(BaseNo) + @"' GROUP BY rCode,rDate,SupplyName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rSupplyNo) RK";
                }
                else
                {
                    sql = @"SELECT count(1) FROM (SELECT rCode FROM ST_Ruku RK WHERE rFlag='1' AND rShenhe='0' AND rBaseNo='" + SqlText(BaseNo) + @"' GROUP BY rCode,rDate,BaseName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rBaseNo) RK";
                }
                DataTable dtbResult = TDBManager.GetDataTable(sql);
                // An ungrouped COUNT always returns exactly one row, so Rows[0] exists even when
                // nothing matches, and the value is 0.
                return int.Parse(dtbResult.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 用于DGV分页输出
        /// </summary>
        public DataTable GetRkAllDataForDGV(bool isCaigou, string BaseNo, int Page, int PageSize)
        {
            try
            {
                // Page is 1-based. Page 1 gives offset 0, and Page 3 with PageSize 20 gives OFFSET
                // 40, which is rows 41 to 60 of the ordered list.
                int limitStart = (Page - 1) * PageSize;
                string strLastSql = @" LIMIT " + PageSize.ToString() + @" OFFSET " + limitStart.ToString();
                string sql = "";
                if (isCaigou)
                {
                    // Purchase layout: 0 rCode, 1 rDate, 2 SupplyName, 3 Jine (the slip's summed
                    // rZongjia), 4 rMemo, 5 rJingbanren, 6 rDanhao, 7 rTuihuoMark, 8 rSupplyNo.
                    // The loop below depends on these positions.
                    sql = @"SELECT rCode,rDate,SupplyName,Sum(RK.rZongjia) AS Jine,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rSupplyNo " +
                    @"FROM ST_Ruku RK WHERE rFlag='1' AND rShenhe='0' AND rBaseNo='" + SqlText(BaseNo) + @"' 
                    GROUP BY rCode,rDate,SupplyName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rSupplyNo
                    ORDER BY RK.rCode DESC,RK.rDate DESC" + strLastSql;
                }
                else
                {
                    // The base layout puts BaseName at 2 and rBaseNo at 8 and keeps every other
                    // position of the purchase layout.
                    sql = @"SELECT rCode,rDate,BaseName,Sum(RK.rZongjia) AS Jine,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rBaseNo " +
                    @"FROM ST_Ruku RK WHERE rFlag='1' AND rShenhe='0' AND rBaseNo='" + SqlText(BaseNo) + @"' 
                    GROUP BY rCode,rDate,BaseName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rBaseNo
                    ORDER BY RK.rCode DESC,RK.rDate DESC" + strLastSql;
                }
                DataTable dtbResult = TDBManager.GetDataTable(sql);
                int RowShu = dtbResult.Rows.Count;
                if (RowShu > 0)
                {
                    // reSpecialFlagConvert rewrites a cell by index, in place in the returned
                    // table, so reordering the SELECT list changes which column gets converted. In
                    // the purchase layout index 7 is rTuihuoMark.
                    for (int Index = 0; Index < RowShu; Index++)
                    {
                        if (isCaigou)
                            dtbResult.Rows[Index][7] = com.PelraVo.TUtil.reSpecialFlagConvert(dtbResult.Rows[Index][7].ToString());
                        else
                            dtbResult.Rows[Index][5] = com.PelraVo.TUtil.reSpecialFlagConvert(dtbResult.Rows[Index][5].ToString());
                    }
                }
                return dtbResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region 按条件搜索入库单 ////////////////////////////
        /// <summary>
        /// 按名称搜索 总行数
        /// </summary>
        private int GetRkLikeInputRecordCount(bool isCaigou, string BaseNo, string Name)
        {
            try
            {
                string sql = "";
                if (isCaigou)
                {
                    // The name filter sits outside the grouped subquery, so it counts whole slips
                    // whose name matches. It agrees with GetRkLikeInput's HAVING because the name
                    // is itself a GROUP BY column. An empty or null Name gives like '%%', which
                    // matches every non-null name.
                    sql = @"SELECT count(1) " +
                    @"FROM (SELECT rCode,rDate,SupplyName,Sum(RK.rZongjia) AS Jine,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rSupplyNo " +
                        @"FROM ST_Ruku RK WHERE rFlag='1' AND rShenhe='0' AND rBaseNo='" + SqlText(BaseNo) + @"' 
                    GROUP BY rCode,rDate,SupplyName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rSupplyNo
                    ORDER BY RK.rCode DESC,RK.rDate DESC) RK
                    WHERE RK.SupplyName like '%" + SqlText(Name) + "%'";
                }
                else
                {
                    sql = @"SELECT count(1) " +
                    @"FROM (SELECT rCode,rDate,BaseName,Sum(RK.rZongjia) AS Jine,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rBaseNo " +
                        @"FROM ST_Ruku RK WHERE rFlag='1' AND rShenhe='0' AND rBaseNo='" + SqlText(BaseNo) + @"' 
                    GROUP BY rCode,rDate,BaseName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rBaseNo
                    ORDER BY RK.rCode DESC,RK.rDate DESC) RK
                    WHERE RK.BaseName like '%" + SqlText(Name) + "%'";
                }
                DataTable dtbResult = TDBManager.GetDataTable(sql);
                return int.Parse(dtbResult.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按名称搜索 分页数据
        /// </summary>
        private DataTable GetRkLikeInput(bool isCaigou, string BaseNo, string Name, int Page, int PageSize)
        {
            try
            {
                // Uses the same 1-based LIMIT/OFFSET arithmetic as GetRkAllDataForDGV.
                int limitStart = (Page - 1) * PageSize;
                string strLastSql = @" LIMIT " + PageSize.ToString() + @" OFFSET " + limitStart.ToString();
                string sql = "";
                if (isCaigou)
                {
                    // HAVING on the grouped name column drops whole slips before LIMIT is applied,
                    // so every page holds only matching slips, and the total from
                    // GetRkLikeInputRecordCount covers the same set.
                    sql = @"SELECT rCode,rDate,SupplyName,Sum(RK.rZongjia) AS Jine,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rSupplyNo " +
                    @"FROM ST_Ruku RK WHERE rFlag='1' AND rShenhe='0' AND rBaseNo='" + SqlText(BaseNo) + @"' 
                        GROUP BY rCode,rDate,SupplyName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rSupplyNo
                    HAVING RK.SupplyName like '%" + SqlText(Name) + @"%' ORDER BY RK.rCode DESC,RK.rDate DESC" + strLastSql;
                }
                else
                {
                    sql = @"SELECT rCode,rDate,BaseName,Sum(RK.rZongjia) AS Jine,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rBaseNo " +
                    @"FROM ST_Ruku RK WHERE rFlag='1' AND rShenhe='0' AND rBaseNo='" + SqlText(BaseNo) + @"' 
                        GROUP BY rCode,rDate,BaseName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rBaseNo
                    HAVING RK.BaseName like '%" + SqlText(Name) + @"%' ORDER BY RK.rCode DESC,RK.rDate DESC" + strLastSql;
                }
                DataTable dtbResult = TDBManager.GetDataTable(sql);
                int RowShu = dtbResult.Rows.Count;
                if (RowShu > 0)
                {
                    for (int Index = 0; Index < RowShu; Index++)
                    {
                        // The result has the same column layout as GetRkAllDataForDGV, so the same
                        // positional conversion applies.
                        if (isCaigou)
                            dtbResult.Rows[Index][7] = com.PelraVo.TUtil.reSpecialFlagConvert(dtbResult.Rows[Index][7].ToString());
                        else
                            dtbResult.Rows[Index][5] = com.PelraVo.TUtil.reSpecialFlagConvert(dtbResult.Rows[Index][5].ToString());
                    }
                }
                return dtbResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按日期区间搜索 总行数
        /// </summary>
        private int GetRkDateInputRecordCount(string DateFrom, string DateTo, bool isCaigou, string BaseNo)
        {
            try
            {
                string sql = "";
                if (isCaigou)
                {
                    // Both bounds are strict, so a slip whose rDate equals DateFrom or DateTo is
                    // not counted. The ORDER BY inside the subquery does not change the count.
                    sql = @"SELECT count(1) " +
                    @"FROM (SELECT rCode,rDate,SupplyName,Sum(RK.rZongjia) AS Jine,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark
                    ,RK.rSupplyNo FROM ST_Ruku RK  
                    WHERE rFlag='1' AND rShenhe='0' AND rBaseNo='" + SqlText(BaseNo) + @"'  
                    GROUP BY rCode,rDate,SupplyName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark
                    ,RK.rSupplyNo
                    ORDER BY RK.rCode DESC,RK.rDate DESC) RK
                    WHERE RK.rDate >'" + SqlText(DateFrom) + @"' AND RK.rDate <'" + SqlText(DateTo) + @"'";
                }
                else
                {
                    sql = @"SELECT count(1) " +
                    @"FROM (SELECT rCode,rDate,BaseName,Sum(RK.rZongjia) AS Jine,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark
                    ,RK.rBaseNo FROM ST_Ruku RK  
                    WHERE rFlag='1' AND rShenhe='0' AND rBaseNo='" + SqlText(BaseNo) + @"'  
                    GROUP BY rCode,rDate,BaseName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark
                    ,RK.rBaseNo
                    ORDER BY RK.rCode DESC,RK.rDate DESC) RK
                    WHERE RK.rDate >'" + SqlText(DateFrom) + @"' AND RK.rDate <'" + SqlText(DateTo) + @"'";
                }
                DataTable dtbResult = TDBManager.GetDataTable(sql);
                return int.Parse(dtbResult.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按日期区间搜索 分页数据
        /// </summary>
        private DataTable GetBCRkDateInput(string DateFrom, string DateTo, bool isCaigou, string BaseNo, int Page, int PageSize)
        {
            try
            {
                // Uses the same 1-based paging as GetRkAllDataForDGV.
                int limitStart = (Page - 1) * PageSize;
                string strLastSql = @" LIMIT " + PageSize.ToString() + @" OFFSET " + limitStart.ToString();
                string sql = "";
                if (isCaigou)
                {
                    // HAVING applies the same strict bounds as GetRkDateInputRecordCount, so pages
                    // and total agree. The unpaged date queries further down use >= and <=
                    // instead.
                    sql = @"SELECT rCode,rDate,SupplyName,Sum(RK.rZongjia) AS Jine,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark
                    ,RK.rSupplyNo 
                    FROM ST_Ruku RK WHERE rFlag='1' AND rShenhe='0' AND rBaseNo='" + SqlText(BaseNo) + @"' 
                    GROUP BY rCode,rDate,SupplyName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark
                    ,RK.rSupplyNo
                    HAVING RK.rDate>'" + SqlText(DateFrom) + @"' AND RK.rDate<'" + SqlText(DateTo)
                        + @"' ORDER BY RK.rCode DESC,RK.rDate DESC" + strLastSql;
                }
                else
                {
                    sql = @"SELECT rCode,rDate,BaseName,Sum(RK.rZongjia) AS Jine,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark
                    ,RK.rBaseNo 
                    FROM ST_Ruku RK WHERE rFlag='1' AND rShenhe='0' AND rBaseNo='" + SqlText(BaseNo) + @"' 
                    GROUP BY rCode,rDate,BaseName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark
                    ,RK.rBaseNo
                    HAVING RK.rDate>'" + SqlText(DateFrom) + @"' AND RK.rDate<'" + SqlText(DateTo)
                        + @"' ORDER BY RK.rCode DESC,RK.rDate DESC" + strLastSql;
                }
                DataTable dtbResult = TDBManager.GetDataTable(sql);
                int RowShu = dtbResult.Rows.Count;
                if (RowShu > 0)
                {
                    for (int Index = 0; Index < RowShu; Index++)
                    {
                        if (isCaigou)
                            dtbResult.Rows[Index][7] = com.PelraVo.TUtil.reSpecialFlagConvert(dtbResult.Rows[Index][7].ToString());
                        else
                            dtbResult.Rows[Index][5] = com.PelraVo.TUtil.reSpecialFlagConvert(dtbResult.Rows[Index][5].ToString());
                    }
                }
                return dtbResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按单号搜索 总行数
        /// </summary>
        private int GetRkByOneDanhaoRecordCount(string danhao, bool isCaigou, string BaseNo)
        {
            try
            {
                string sql = "";
                if (isCaigou)
                {
                    // Counts ST_Ruku rows rather than grouped slips, and does not filter on
                    // rShenhe. Both branches build the same text, so isCaigou has no effect on the
                    // result.
                    sql = @"SELECT count(1) 
                    FROM ST_Ruku RK WHERE rDanhao='" + SqlText(danhao) + @"' 
                    AND rBaseNo='" + SqlText(BaseNo) + @"' AND rFlag='1'";
                }
                else
                {
                    sql = @"SELECT count(1)
                    FROM ST_Ruku RK WHERE rDanhao='" + SqlText(danhao) + @"' 
                    AND rBaseNo='" + SqlText(BaseNo) + @"' AND rFlag='1'";
                }
                DataTable dtbResult = TDBManager.GetDataTable(sql);
                return int.Parse(dtbResult.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按单号搜索 分页数据
        /// </summary>
        private DataTable GetBCRkByOneDanhao(string danhao, bool isCaigou, string BaseNo, int Page, int PageSize)
        {
            try
            {
                int limitStart = (Page - 1) * PageSize;
                string strLastSql = @" LIMIT " + PageSize.ToString() + @" OFFSET " + limitStart.ToString();
                string sql = "";
                if (isCaigou)
                {
                    // The rDanhao filter is in WHERE, so it applies to line rows before grouping.
                    // A number shared by several rCode values yields one row per code.
                    sql = @"SELECT rCode,rDate,SupplyName,Sum(RK.rZongjia) AS Jine,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark
                    ,RK.rSupplyNo 
                    FROM ST_Ruku RK WHERE rFlag='1' AND rShenhe='0' AND RK.rDanhao='" + SqlText(danhao) + @"' 
                    AND rBaseNo='" + SqlText(BaseNo) + @"' 
                    GROUP BY rCode,rDate,SupplyName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark
                    ,RK.rSupplyNo
                    ORDER BY RK.rCode DESC,RK.rDate DESC" + strLastSql;
                }
                else
                {
                    sql = @"SELECT rCode,rDate,BaseName,Sum(RK.rZongjia) AS Jine,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark
                    ,RK.rBaseNo 
                    FROM ST_Ruku RK WHERE rFlag='1' AND rShenhe='0' AND RK.rDanhao='" + SqlText(danhao) + @"' 
                    AND rBaseNo='" + SqlText(BaseNo) + @"' 
                    GROUP BY rCode,rDate,BaseName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark
                    ,RK.rBaseNo
                    ORDER BY RK.rCode DESC,RK.rDate DESC" + strLastSql;
                }
                DataTable dtbResult = TDBManager.GetDataTable(sql);
                int RowShu = dtbResult.Rows.Count;
                if (RowShu > 0)
                {
                    for (int Index = 0; Index < RowShu; Index++)
                    {
                        if (isCaigou)
                            dtbResult.Rows[Index][7] = com.PelraVo.TUtil.reSpecialFlagConvert(dtbResult.Rows[Index][7].ToString());
                        else
                            dtbResult.Rows[Index][5] = com.PelraVo.TUtil.reSpecialFlagConvert(dtbResult.Rows[Index][5].ToString());
                    }
                }
                return dtbResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion ///////////////////////////////////////////////////

        /// <summary>
        /// 用于DGV分页输出
        /// </summary>
        public DataTable GetRkAllDataForDGVNoPrice(bool isCaigou, string BaseNo, int Page, int PageSize)
        {
            try
            {
                string sql = "";
                int limitStart = (Page - 1) * PageSize;
                string strLastSql = @" LIMIT " + PageSize.ToString() + @" OFFSET " + limitStart.ToString();
                if (isCaigou)
                {
                    // Same rows and grouping as GetRkAllDataForDGV but without Jine, so every
                    // column after the name shifts one place left: rMemo is 3, rJingbanren 4,
                    // rTuihuoMark 6. GetRkAllDataForDGVRecordCount groups by the same columns and
                    // gives the matching total.
                    sql = @"SELECT rCode,rDate,SupplyName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rSupplyNo " +
                    @"FROM ST_Ruku RK WHERE rFlag='1' AND rShenhe='0' AND rBaseNo='" + SqlText(BaseNo) + @"' 
                    GROUP BY rCode,rDate,SupplyName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rSupplyNo
                    ORDER BY RK.rCode DESC,RK.rDate DESC" + strLastSql;
                }
                else
                {
                    sql = @"SELECT rCode,rDate,BaseName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rBaseNo " +
                    @"FROM ST_Ruku RK WHERE rFlag='1' AND rShenhe='0' AND rBaseNo='" + SqlText(BaseNo) + @"' 
                    GROUP BY rCode,rDate,BaseName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rBaseNo
                    ORDER BY RK.rCode DESC,RK.rDate DESC" + strLastSql;
                }
                DataTable dtbResult = TDBManager.GetDataTable(sql);
                int RowShu = dtbResult.Rows.Count;
                if (RowShu > 0)
                {
                    for (int Index = 0; Index < RowShu; Index++)
                    {
                        // Index 4 is used for both layouts, because without Jine they differ only
                        // at positions 2 and 7.
                        dtbResult.Rows[Index][4] = com.PelraVo.TUtil.reSpecialFlagConvert(dtbResult.Rows[Index][4].ToString());
                    }
                }
                return dtbResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取未审核的入库单【用于双击审核界面显示】
        /// </summary>
        public DataTable GetRKUnShenHeDataForDGV(bool HasPrice, bool isCaigou, string BaseNo)
        {
            // HasPrice chooses whether the list includes Jine at index 3. Neither helper pages, so
            // every unreviewed slip of the base comes back in one table.
            if (HasPrice)//有金额数据
            {
                return GetRKUnShenHeDataForDGVHasJine(isCaigou, BaseNo);
            }
            else
            {
                return GetRKUnShenHeDataForDGVNoJine(isCaigou, BaseNo);
            }
        }
        /// <summary>
        /// 获取未审核的入库单【用于双击审核界面显示】 无金额数据
        /// </summary>
        private DataTable GetRKUnShenHeDataForDGVNoJine(bool isCaigou, string BaseNo)
        {
            try
            {
                string sql = "";
                if (isCaigou)
                {
                    // Same query as GetRkAllDataForDGVNoPrice without LIMIT and OFFSET, so its
                    // column positions and converted index are the same.
                    sql = @"SELECT rCode,rDate,SupplyName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rSupplyNo " +
                    @"FROM ST_Ruku RK WHERE rFlag='1' AND rShenhe='0' AND rBaseNo='" + SqlText(BaseNo) + @"' 
                    GROUP BY rCode,rDate,SupplyName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rSupplyNo ORDER BY RK.rCode DESC,RK.rDate DESC"
                    + @"";
                }
                else
                {
                    sql = @"SELECT rCode,rDate,BaseName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rBaseNo " +
                    @"FROM ST_Ruku RK WHERE rFlag='1' AND rShenhe='0' AND rBaseNo='" + SqlText(BaseNo) + @"' 
                    GROUP BY rCode,rDate,BaseName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rBaseNo ORDER BY RK.rCode DESC,RK.rDate DESC"
                    + @"";
                }
                DataTable dtbResult = TDBManager.GetDataTable(sql);
                int RowShu = dtbResult.Rows.Count;
                if (RowShu > 0)
                {
                    for (int Index = 0; Index < RowShu; Index++)
                    {
                        // Index 4, as in GetRkAllDataForDGVNoPrice, because the layouts match.
                        dtbResult.Rows[Index][4] = com.PelraVo.TUtil.reSpecialFlagConvert(dtbResult.Rows[Index][4].ToString());
                    }
                }
                return dtbResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取未审核的入库单【用于双击审核界面显示】 有金额数据
        /// </summary>
        private DataTable GetRKUnShenHeDataForDGVHasJine(bool isCaigou, string BaseNo)
        {
            try
            {
                string sql = "";
                if (isCaigou)
                {
                    // Same query as GetRkAllDataForDGV without paging, so its layout and the
                    // indexes the loop converts are the same.
                    sql = @"SELECT rCode,rDate,SupplyName,Sum(RK.rZongjia) AS Jine,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rSupplyNo " +
                    @"FROM ST_Ruku RK WHERE rFlag='1' AND rShenhe='0' AND rBaseNo='" + SqlText(BaseNo) + @"' 
                    GROUP BY rCode,rDate,SupplyName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rSupplyNo
                    ORDER BY RK.rCode DESC,RK.rDate DESC"
                    + @"";
                }
                else
                {
                    sql = @"SELECT rCode,rDate,BaseName,Sum(RK.rZongjia) AS Jine,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rBaseNo " +
                    @"FROM ST_Ruku RK WHERE rFlag='1' AND rShenhe='0' AND rBaseNo='" + SqlText(BaseNo) + @"' 
                    GROUP BY rCode,rDate,BaseName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rBaseNo
                    ORDER BY RK.rCode DESC,RK.rDate DESC"
                    + @"";
                }
                DataTable dtbResult = TDBManager.GetDataTable(sql);
                int RowShu = dtbResult.Rows.Count;
                if (RowShu > 0)
                {
                    for (int Index = 0; Index < RowShu; Index++)
                    {
                        if (isCaigou)
                            dtbResult.Rows[Index][7] = com.PelraVo.TUtil.reSpecialFlagConvert(dtbResult.Rows[Index][7].ToString());
                        else
                            dtbResult.Rows[Index][5] = com.PelraVo.TUtil.reSpecialFlagConvert(dtbResult.Rows[Index][5].ToString());
                    }
                }
                return dtbResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取未审核库存单号数量
        /// </summary>
        public static int GetRkDataUnShenHeRecordCount(string ProjectCode)
        {
            try
            {
                // ST_Base and ST_Supply are inner-joined, so a row whose rBaseNo or rSupplyNo has
                // no match is left out. The subquery is not grouped, so the count is of line rows,
                // and only rows whose rSpecial equals the literal are included.
                DataTable dtbTotalRecord = TDBManager.GetDataTable(@"SELECT count(1) FROM(SELECT rCode,rDate,rZongjia,Rk.rMemo,Rk.rJingbanren,Rk.rDanhao
                    ,Rk.rTuihuoMark,Bi.BaseName,Sp.SupplyName 
                    FROM ST_Ruku AS Rk,ST_Base AS Bi,ST_Supply AS Sp 
                    WHERE rFlag='1' AND rShenhe='0'  AND Rk.rSpecial='普通库存单'
                    AND Rk.rBaseNo=Bi.BaseNo AND Rk.rSupplyNo=Sp. SupplyNo
                    AND Rk.rBaseNo='" + SqlText(ProjectCode) + @"' 
                    ORDER BY Rk.rCode DESC 
                    )A");
                return int.Parse(dtbTotalRecord.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取指定日期之前的未审核库存单号数量
        /// </summary>
        public static int GetRkDataUnShenHeBeforeDateRecordCount(string EndDate, string ProjectCode)
        {
            // EndDate is parsed before the try block, so a string DateTime.Parse cannot read
            // throws FormatException straight to the caller.
            DateTime FtDate = DateTime.Parse(EndDate);
            // The time of day is dropped and 23:59:59 is appended, so any EndDate on a given day
            // covers that whole day. The strict < below still leaves out a row stamped exactly
            // 23:59:59.
            string FtDateStr = FtDate.ToString("yyyy-MM-dd") + @" 23:59:59";//用于比较单据日期
            try
            {
                // Same joins and line-row count as GetRkDataUnShenHeRecordCount, but without the
                // rSpecial filter and with the date cut-off added.
                DataTable dtbTotalRecord = TDBManager.GetDataTable(@"SELECT count(1) FROM(SELECT rCode,rDate,rZongjia,Rk.rMemo,Rk.rJingbanren,Rk.rDanhao
                    ,Rk.rTuihuoMark,Bi.BaseName,Sp.SupplyName 
                    FROM ST_Ruku AS Rk,ST_Base AS Bi,ST_Supply AS Sp 
                    WHERE rFlag='1' AND rShenhe='0'
                    AND Rk.rBaseNo=Bi.BaseNo AND Rk.rSupplyNo=Sp. SupplyNo
                    AND Rk.rDate<'" + FtDateStr + @"'
                    AND Rk.rBaseNo='" + SqlText(ProjectCode) + @"' 
                    ORDER BY Rk.rCode DESC 
                    )A");
                return int.Parse(dtbTotalRecord.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取指定的项目的采购入库单
        /// </summary>
        public DataTable GetDefineProjectCodeRkAllDataForDGV(string dateFrom, string dateTo, string ProjectCode)
        {
            try
            {
                // Bounds here are inclusive (>= and <=), unlike the strict search queries. The
                // inner join with ST_Supply drops rows that have no matching supplier. The layout
                // is the purchase one, so index 7 below is rTuihuoMark.
                DataTable dtbResult = TDBManager.GetDataTable(@"SELECT rCode,rDate,SupplyName,Sum(RK.rZongjia) AS Jine,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rSupplyNo " +
                    @"FROM ST_Ruku RK,ST_Supply SU WHERE rFlag='1' AND rShenhe='0' AND RK.rSupplyNo=SU.SupplyNo 
                    AND RK.rDate >='" + SqlText(dateFrom) + @"' AND RK.rDate <='" + SqlText(dateTo) + @"' AND RK.rBaseNo='" + SqlText(ProjectCode) + @"' 
                    GROUP BY rCode,rDate,SupplyName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rSupplyNo ORDER BY RK.rCode DESC,RK.rDate DESC"
                    + @"");
                int RowShu = dtbResult.Rows.Count;
                if (RowShu > 0)
                {
                    for (int Index = 0; Index < RowShu; Index++)
                    {
                        dtbResult.Rows[Index][7] = com.PelraVo.TUtil.reSpecialFlagConvert(dtbResult.Rows[Index][7].ToString());
                    }
                }
                return dtbResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取指定供应商的采购入库单
        /// </summary>
        public DataTable GetRkAllDataForDGV(string SupplyNo, string dateFrom, string dateTo)
        {
            try
            {
                // Filters by supplier rather than base, so slips of every base are returned, with
                // the same inclusive bounds. It overloads the paged GetRkAllDataForDGV by
                // parameter list only.
                DataTable dtbResult = TDBManager.GetDataTable(@"SELECT rCode,rDate,SupplyName,Sum(RK.rZongjia) AS Jine,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rSupplyNo " +
                    @"FROM ST_Ruku RK,ST_Supply SU WHERE rFlag='1' AND rShenhe='0' AND RK.rSupplyNo=SU.SupplyNo 
                    AND RK.rDate >='" + SqlText(dateFrom) + @"' AND RK.rDate <='" + SqlText(dateTo) + @"' AND RK.rSupplyNo='" + SqlText(SupplyNo) + @"' 
                    GROUP BY rCode,rDate,SupplyName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark,RK.rSupplyNo ORDER BY RK.rCode DESC,RK.rDate DESC"
                    + @"");
                int RowShu = dtbResult.Rows.Count;
                if (RowShu > 0)
                {
                    for (int Index = 0; Index < RowShu; Index++)
                    {
                        dtbResult.Rows[Index][7] = com.PelraVo.TUtil.reSpecialFlagConvert(dtbResult.Rows[Index][7].ToString());
                    }
                }
                return dtbResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取指定项目的入库单（ST_SRuku）
        /// </summary>
        public DataTable GetDefineProjectCodeSRkAllDataForDGV(string dateFrom, string dateTo, string ProjectCode)
        {
            try
            {
                // Reads ST_SRuku and selects no rSupplyNo, so positions run from 0 rCode to 7
                // rTuihuoMark, and the loop converts index 5.
                DataTable dtbResult = TDBManager.GetDataTable(@"SELECT rCode,rDate,SupplyName,Sum(RK.rZongjia) AS Jine,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark "
                    + @"FROM ST_SRuku RK,ST_Supply SU WHERE rFlag='1' AND rShenhe='0' AND RK.rSupplyNo=SU.SupplyNo 
                    AND RK.rDate >='" + SqlText(dateFrom) + @"' AND RK.rDate <='" + SqlText(dateTo) + @"' AND RK.rBaseNo='" + SqlText(ProjectCode) + @"' 
                    GROUP BY rCode,rDate,SupplyName,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark ORDER BY RK.rCode DESC,RK.rDate DESC" + @"");
                int RowShu = dtbResult.Rows.Count;
                if (RowShu > 0)
                {
                    for (int Index = 0; Index < RowShu; Index++)
                    {
                        dtbResult.Rows[Index][5] = com.PelraVo.TUtil.reSpecialFlagConvert(dtbResult.Rows[Index][5].ToString());
                    }
                }
                return dtbResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取指定项目、指定部门的入库单（ST_SRuku）
        /// </summary>
        public DataTable GetSRkAllDataForDGV(string dateFrom, string dateTo, string BaseNo, string BumenNo)
        {
            try
            {
                // BumenNo is compared against rShouJingbanren. With no name column, Jine is at 2
                // and rMemo at 3, which is the index the loop converts.
                DataTable dtbResult = TDBManager.GetDataTable(@"SELECT rCode,rDate,Sum(RK.rZongjia) AS Jine,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark "
                    + @"FROM ST_SRuku RK WHERE rFlag='1' AND rShenhe='0' AND RK.rShouJingbanren='" + SqlText(BumenNo) + @"'
                    AND RK.rBaseNo='" + SqlText(BaseNo) + @"' AND RK.rDate >='" + SqlText(dateFrom) + @"' AND RK.rDate <='" + SqlText(dateTo) + @"'
                    GROUP BY rCode,rDate,RK.rMemo,RK.rJingbanren,RK.rDanhao,RK.rTuihuoMark ORDER BY RK.rCode DESC,RK.rDate DESC" + @"");
                int RowShu = dtbResult.Rows.Count;
                if (RowShu > 0)
                {
                    for (int Index = 0; Index < RowShu; Index++)
                    {
                        dtbResult.Rows[Index][3] = com.PelraVo.TUtil.reSpecialFlagConvert(dtbResult.Rows[Index][3].ToString());
                    }
                }
                return dtbResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region 显示图表
        /// <summary>
        /// 获取总入库金额 包括负余额和正余额
        /// </summary>
        public decimal getOneSupplyNoDefineDateZong(string SupplyNo, string DateFrom, string DateTo)
        {
            try
            {
                string FromDate = DateFrom; //开始日期
                string ToDate = DateTo;//结束日期
                // Sums every matching row whatever its rFlag or rShenhe, with strict date bounds.
                // Negative rZongjia values lower the total.
                DataTable dtbResultBL = TDBManager.GetDataTable(@"SELECT sum(rZongjia)
                    FROM ST_Ruku WHERE rDate>'" + SqlText(FromDate) + @"' AND rDate<'" + SqlText(ToDate) + @"' AND rSupplyNo='" + SqlText(SupplyNo) + @"'");
                decimal FPriceBL;
                FPriceBL = 0;
                // SUM over no rows returns NULL, which reads as empty, so the method returns 0
                // instead of reaching decimal.Parse.
                if (dtbResultBL.Rows[0][0].ToString() != "")
                {
                    FPriceBL = decimal.Parse(dtbResultBL.Rows[0][0].ToString());
                }
                return FPriceBL;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取截止日期之前的总入库金额 包括负余额和正余额
        /// </summary>
        public decimal getOneSupplyNoDefineDateZong(string SupplyNo, string EndDate)
        {
            try
            {
                // Only an upper bound is used: all of the supplier's rows strictly before EndDate,
                // with the same empty-to-0 rule as the overload above.
                DataTable dtbResultBL = TDBManager.GetDataTable(@"SELECT sum(rZongjia)
                    FROM ST_Ruku WHERE rDate<'" + SqlText(EndDate) + @"' AND rSupplyNo='" + SqlText(SupplyNo) + @"'");
                decimal FPriceBL;
                FPriceBL = 0;
                if (dtbResultBL.Rows[0][0].ToString() != "")
                {
                    FPriceBL = decimal.Parse(dtbResultBL.Rows[0][0].ToString());
                }
                return FPriceBL;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        /// <summary>
        /// 用于显示单张单据时
        /// </summary>
        public DataTable GetRkOneData(string rCode, bool isCaigou)
        {
            try
            {
                string sql = "";
                if (isCaigou)
                {
                    // Filters rFlag='1' but not rShenhe, so reviewed slips are returned too. The
                    // purchase branch joins ST_Base to read Bi.BaseName. If the slip's rows differ
                    // in any grouped column, more than one row comes back, each with its own Jine.
                    sql = @" SELECT rCode,rDate,SupplyName,Sum(rZongjia) AS Jine,rMemo,rJingbanren,rShenheren,rDanhao,rTuihuoMark
                    ,rBaseNo,Bi.BaseName,Lirun,rSupplyNo,Rate FROM ST_Ruku RK,ST_Base Bi WHERE rCode='" + SqlText(rCode)
                        + @"' AND rFlag='1' AND RK.rBaseNo=Bi.BaseNo GROUP BY rCode,rDate
                    ,SupplyName,rMemo,rJingbanren,rShenheren,rDanhao,rTuihuoMark,rBaseNo,Bi.BaseName,Rate,rSupplyNo";
                }
                else
                {
                    sql = @" SELECT rCode,rDate,BaseName,Sum(rZongjia) AS Jine,rMemo,rJingbanren,rShenheren,rDanhao,rTuihuoMark
                    ,rBaseNo,Lirun,rSupplyNo,Rate,SupplyName FROM ST_Ruku RK WHERE rCode='" + SqlText(rCode)
                        + @"' AND rFlag='1' GROUP BY rCode,rDate,BaseName,rMemo,rJingbanren,rShenheren,rDanhao,rTuihuoMark,rBaseNo,Rate,rSupplyNo,SupplyName";
                }
                DataTable dtbResult = TDBManager.GetDataTable(sql);
                int RowShu = dtbResult.Rows.Count;
                if (RowShu > 0)
                {
                    for (int Index = 0; Index < RowShu; Index++)
                    {
                        // Index 4 is rMemo in both layouts, and GetRukuData reads it back from
                        // this position.
                        dtbResult.Rows[Index][4] = com.PelraVo.TUtil.reSpecialFlagConvert(dtbResult.Rows[Index][4].ToString());
                    }
                }
                return dtbResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 用于显示单张单据时
        /// </summary>
        public TOtherRuku GetRukuData(string rCode, bool isCaigou)
        {
            try
            {
                // The fields below are read from GetRkOneData's result by column name; only
                // rCode, rDate and Jine are read by position (0, 1 and 3 in both layouts).
                DataTable dtbResult = this.GetRkOneData(rCode, isCaigou);
                // Returns null when GetRkOneData finds no row, so callers have to handle null.
                // Only the first row is used when several come back.
                if (dtbResult.Rows.Count > 0)
                {
                    TOtherRuku MyRuku = new TOtherRuku();
                    MyRuku.rCode = dtbResult.Rows[0][0].ToString();
                    MyRuku.rDate = dtbResult.Rows[0][1].ToString();
                    MyRuku.SupplyName = dtbResult.Rows[0]["SupplyName"].ToString();
                    // rZongJia receives Jine, the group's summed rZongjia, not the amount of a
                    // single line.
                    MyRuku.rZongJia = Decimal.Parse(dtbResult.Rows[0][3].ToString());
                    // rMemo is also read by position, index 4 in both layouts, and holds the text
                    // already passed through reSpecialFlagConvert.
                    MyRuku.rMemo = dtbResult.Rows[0][4].ToString();
                    MyRuku.rSupplyNo = dtbResult.Rows[0]["rSupplyNo"].ToString();
                    MyRuku.jingbanren = dtbResult.Rows[0]["rJingbanren"].ToString();
                    MyRuku.rDanhao = dtbResult.Rows[0]["rDanhao"].ToString();
                    MyRuku.rTuihuoMark = dtbResult.Rows[0]["rTuihuoMark"].ToString();
                    MyRuku.rBaseNo = dtbResult.Rows[0]["rBaseNo"].ToString();
                    MyRuku.BaseName = dtbResult.Rows[0]["BaseName"].ToString();
                    // Unlike GetDanJuRate, a NULL Rate is not defaulted to 1 here. Its empty text
                    // makes decimal.Parse throw, and the catch rethrows the exception.
                    MyRuku.Rate = Decimal.Parse(dtbResult.Rows[0]["Rate"].ToString());
                    return MyRuku;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

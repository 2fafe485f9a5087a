/*
 * Builds MySQL SELECT text over the caigou and xiaoshou tables and runs it through
 * TDBManager.GetDataTable, returning either the DataTable or a single scalar read from its first
 * cell. GetPageData and GetPageDataRecordCount switch on the same TSearchDataType and hand off to
 * matching pairs of row and count methods. Each pair applies the same filters, so a caller can
 * work out page counts from one and show rows from the other. Every text value is passed through
 * ToSqlText before it is placed in a quoted SQL literal. The other methods cover unaudited
 * records, one record's detail, date-range lists and kucun sums, and none of them keeps state
 * between calls.
 */
using System;
using System.Linq;
using System.Data;

using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using com.PelraVo;

namespace JXC.Models
{
    /// <summary>
    /// The only instance state is the two code prefixes, so every query method gives the same
    /// result on any instance.
    /// </summary>
    public class TWTInManage
    {
        /// <summary>
        /// Public and writable, so changing it on an instance changes the prefix that later
        /// CreateWWCode calls on that instance produce.
        /// </summary>
        public string strWWBianMaqian = "WTD";
        /// <summary>
        /// Used by CreateWNCode in the same way that strWWBianMaqian is used by CreateWWCode.
        /// </summary>
        public string strWNBianMaqian = "WTR";

        /// <summary>
        /// 自动生成编号
        /// </summary>
        public string CreateWWCode()
        {
            try
            {
                // The serial comes from TUtil.CreateSerialNum, fed the time value that
                // TDBDateTimeUtil.GetDBServerDateTimeNow returns, so the shape of the code depends
                // entirely on that helper.
                string Code = com.PelraVo.TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());
                // The prefix is placed in front of the serial: a serial S becomes "WTD" + S with
                // the default field value.
                Code = this.strWWBianMaqian + Code;

                return Code;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 自动生成编号
        /// </summary>
        public string CreateWNCode()
        {
            try
            {
                // Same steps as CreateWWCode, with only the prefix field differing; a change to
                // serial generation must be made in both methods.
                string Code = com.PelraVo.TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());
                Code = this.strWNBianMaqian + Code;

                return Code;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 供DataGridView调用
        /// </summary>
        public DataTable GetPageData(TSearchDataType SearchDataType, bool isCaigou, string BaseNo, string Name, string Danhao, string DateFrom, string DateTo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Dispatch goes through a fresh instance, so any prefix values set on this
                // instance play no part here.
                TWTInManage it = new TWTInManage();

                DataTable dt;

                // Only the parameters belonging to the chosen branch are used. Name is read only
                // for SearchName, Danhao only for SearchDanhao, and DateFrom/DateTo only for
                // SearchDateInterval. The remaining parameters are ignored.
                switch (SearchDataType)
                {
                    case TSearchDataType.SearchName:
                        dt = it.GetPageDataName(isCaigou, BaseNo, Name, ProjectCode, Page, PageSize);

                        break;
                    case TSearchDataType.SearchDateInterval:
                        dt = it.GetPageDataDate(DateFrom, DateTo, isCaigou, BaseNo, ProjectCode, Page, PageSize);

                        break;
                    case TSearchDataType.SearchDanhao:
                        dt = it.GetPageDataDanhao(Danhao, isCaigou, BaseNo, ProjectCode, Page, PageSize);

                        break;
                    // Every other TSearchDataType value falls back to the unfiltered listing,
                    // which still applies the BaseNo and ProjectCode filters.
                    default:
                        dt = it.getDataListForDGV(isCaigou, BaseNo, ProjectCode, Page, PageSize);
                        break;
                }
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 供DataGridView调用
        /// </summary>
        public int GetPageDataRecordCount(TSearchDataType SearchDataType, bool isCaigou, string BaseNo, string Name, string Danhao, string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {
                // This switch must stay in step with the one in GetPageData; otherwise the count
                // would describe a different row set than the page shown.
                TWTInManage it = new TWTInManage();

                int intResult = 0;

                switch (SearchDataType)
                {
                    case TSearchDataType.SearchName:
                        intResult = it.GetPageDataNameRecordCount(isCaigou, BaseNo, Name, ProjectCode);
                        break;
                    case TSearchDataType.SearchDateInterval:
                        intResult = it.GetPageDataDateRecordCount(DateFrom, DateTo, isCaigou, BaseNo, ProjectCode);
                        break;
                    case TSearchDataType.SearchDanhao:
                        intResult = it.GetPageDataDanhaoRecordCount(Danhao, isCaigou, BaseNo, ProjectCode);
                        break;
                    default:
                        intResult = it.getDataListForDGVRecordCount(isCaigou, BaseNo, ProjectCode);
                        break;
                }
                return intResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 供DataGridView调用
        /// </summary>
        public int getDataListForDGVRecordCount(bool isCaigou, string BaseNo, string ProjectCode)
        {
            try
            {
                string strSQL = "";

                // The four branches differ only in the source table (caigou or xiaoshou) and in
                // whether rBaseNo is filtered. The WHERE clauses match the ones built in
                // getDataListForDGV.
                if (isCaigou)
                {
                    // Only the empty string turns off the BaseNo filter. A null BaseNo passes this
                    // test, ToSqlText returns it unchanged, and string concatenation turns it into
                    // rBaseNo=''.
                    if (BaseNo != "")
                    {
                        // The <> test on rWarehousing leaves out rows where rWarehousing is NULL,
                        // because a comparison with NULL is never true in SQL.
                        strSQL = @"select count(gj.rCode) 
                                from caigou as gj left join customer as supply on gj.rSupplyNo=supply.sNo 
                                where gj.rBaseNo='" + ToSqlText(BaseNo) + @"' and rTuihuoMark='非退货' 
                                and rWarehousing<>'已入库' and ProjectCode='" + ToSqlText(ProjectCode) + @"' ";
                    }
                    else
                    {
                        strSQL = @"select count(gj.rCode) 
                                from caigou as gj left join customer as supply on gj.rSupplyNo=supply.sNo 
                                where rTuihuoMark='非退货' and rWarehousing<>'已入库' and ProjectCode='" + ToSqlText(ProjectCode) + @"' ";
                    }
                }
                else
                {
                    if (BaseNo != "")
                    {
                        strSQL = @"select count(gj.rCode) 
                                from xiaoshou as gj left join customer as supply on gj.rSupplyNo=supply.sNo 
                                where gj.rBaseNo='" + ToSqlText(BaseNo) + @"' and rTuihuoMark='非退货'
                                and rWarehousing<>'已入库' and ProjectCode='" + ToSqlText(ProjectCode) + @"' ";
                    }
                    else
                    {
                        strSQL = @"select count(gj.rCode) 
                                from xiaoshou as gj left join customer as supply on gj.rSupplyNo=supply.sNo 
                                where rTuihuoMark='非退货' and rWarehousing<>'已入库'
                                and ProjectCode='" + ToSqlText(ProjectCode) + @"' ";
                    }
                }



                // A COUNT with no GROUP BY always yields exactly one row, so Rows[0][0] exists;
                // its text is parsed back into an int.
                return int.Parse(com.PelraVo.Common.TDBManager.GetDataTable(strSQL).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 供DataGridView调用
        /// </summary> 
        public DataTable getDataListForDGV(bool isCaigou, string BaseNo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Page is 1-based. For example, Page 3 with PageSize 20 gives start 40. Page 0
                // would produce a negative offset in the LIMIT clause.
                int start = ((Page - 1) * PageSize);

                // This follows MySQL's LIMIT n OFFSET m form. With the example above it becomes "
                // limit 20 offset 40".
                string limitString = " limit " + PageSize.ToString() + " offset " + start.ToString();

                string strSQL = "";
                if (isCaigou)
                {
                    // The left join keeps records whose rSupplyNo has no match in customer; ifnull
                    // then shows the raw rSupplyNo in place of the missing name.
                    strSQL = @"select rCode,rDate,ifnull(supply.sName,gj.rSupplyNo) as rSupplyNo,rZongJia,rMemo,rShenHeMark,
                                rTuihuoMark,rBaseNo,rWarehousing 
                                from caigou as gj left join customer as supply on gj.rSupplyNo=supply.sNo 
                                where rTuihuoMark='非退货'";
                    // The query is assembled piece by piece, so the optional BaseNo filter must be
                    // added before the ORDER BY and LIMIT that are appended next.
                    if (BaseNo != "")
                    {
                        strSQL = strSQL + " and gj.rBaseNo='" + ToSqlText(BaseNo) + "'";
                    }
                    // Ordering by rDate descending before LIMIT decides which records land on each
                    // page. Rows with equal rDate have no tiebreaker, so their order across pages
                    // is not fixed.
                    strSQL = strSQL + " and rWarehousing<>'已入库' and ProjectCode='" + ToSqlText(ProjectCode) + "' order by rDate desc" + limitString;
                }
                else
                {
                    strSQL = @"select rCode,rDate,ifnull(supply.sName,gj.rSupplyNo) as rSupplyNo,rZongJia,rMemo,
                                rShenHeMark,rTuihuoMark,rBaseNo,rWarehousing 
                                from xiaoshou as gj left join customer as supply on gj.rSupplyNo=supply.sNo where rTuihuoMark='非退货'";
                    if (BaseNo != "")
                    {
                        strSQL = strSQL + " and gj.rBaseNo='" + ToSqlText(BaseNo) + "'";
                    }
                    strSQL = strSQL + " and rWarehousing<>'已入库' and ProjectCode='" + ToSqlText(ProjectCode) + "' order by rDate desc" + limitString;
                }


                return com.PelraVo.Common.TDBManager.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按供应商或客户名称查询
        /// </summary>
        private int GetPageDataNameRecordCount(bool isCaigou, string BaseNo, string Name, string ProjectCode)
        {
            try
            {

                string strSQL = "";
                if (isCaigou)
                {
                    // The Name filter here must stay identical to the one in GetPageDataName;
                    // otherwise page counts and page rows would disagree.
                    if (BaseNo != "")
                    {
                        // Name is matched as a substring of either the customer name or the
                        // customer number. Records whose rSupplyNo has no matching customer have
                        // NULL in both columns, so they never match, even when Name is empty and
                        // the pattern is '%%'.
                        strSQL = @"select count(rCode) from caigou as gj left join customer as supply on gj.rSupplyNo=supply.sNo 
                                    where gj.rBaseNo='" + ToSqlText(BaseNo) + "' and (supply.sName like '%" + ToSqlText(Name) + "%' or supply.sNo like '%" + ToSqlText(Name) + @"%') 
                                    and rTuihuoMark='非退货' and rWarehousing<>'已入库' and ProjectCode='" + ToSqlText(ProjectCode) + "' ";
                    }
                    else
                    {
                        strSQL = @"select count(rCode) from caigou as gj left join customer as supply 
                                    on gj.rSupplyNo=supply.sNo where (supply.sName like '%" + ToSqlText(Name) + "%' or supply.sNo like '%" + ToSqlText(Name) + @"%') 
                                    and rTuihuoMark='非退货' and rWarehousing<>'已入库' and ProjectCode='" + ToSqlText(ProjectCode) + "' ";
                    }
                }
                else
                {
                    if (BaseNo != "")
                    {
                        strSQL = @"select count(rCode) from xiaoshou as gj left join customer as supply on gj.rSupplyNo=supply.sNo 
                                    where gj.rBaseNo='" + ToSqlText(BaseNo) + "' and (supply.sName like '%" + ToSqlText(Name) + "%' or supply.sNo like '%" + ToSqlText(Name) + @"%') 
                                    and rTuihuoMark='非退货' and rWarehousing<>'已入库' and ProjectCode='" + ToSqlText(ProjectCode) + "' ";
                    }
                    else
                    {
                        strSQL = @"select count(rCode) from xiaoshou as gj left join customer as supply on gj.rSupplyNo=supply.sNo
                                    where (supply.sName like '%" + ToSqlText(Name) + "%' or supply.sNo like '%" + ToSqlText(Name) + @"%') and rTuihuoMark='非退货' 
                                    and rWarehousing<>'已入库' and ProjectCode='" + ToSqlText(ProjectCode) + "' ";
                    }
                }

                // The count comes back as the single cell of a one-row result, as in the other
                // count methods.
                return int.Parse(com.PelraVo.Common.TDBManager.GetDataTable(strSQL).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 按供应商或客户名称查询
        /// </summary>
        private DataTable GetPageDataName(bool isCaigou, string BaseNo, string Name, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int start = ((Page - 1) * PageSize);

                string limitString = " limit " + PageSize.ToString() + " offset " + start.ToString();

                string strSQL = "";
                if (isCaigou)
                {
                    strSQL = @"select rCode,rDate,ifnull(supply.sName,gj.rSupplyNo) as rSupplyNo,rZongJia,rMemo,rShenHeMark,
                                rTuihuoMark,rBaseNo,rWarehousing 
                                from caigou as gj left join customer as supply on gj.rSupplyNo=supply.sNo where rTuihuoMark='非退货'";
                    if (BaseNo != "")
                    {
                        strSQL = strSQL + " and gj.rBaseNo='" + ToSqlText(BaseNo) + "'";
                    }
                    // Name matching is applied after the optional BaseNo filter and before
                    // ordering and paging, matching the order used in GetPageDataNameRecordCount.
                    strSQL = strSQL + " and (supply.sName like '%" + ToSqlText(Name) + "%' or supply.sNo like '%" + ToSqlText(Name) + @"%') and rWarehousing<>'已入库' and ProjectCode='" + ToSqlText(ProjectCode) + "' order by rDate desc" + limitString;
                }
                else
                {
                    strSQL = @"select rCode,rDate,ifnull(supply.sName,gj.rSupplyNo) as rSupplyNo,rZongJia,
                                rMemo,rShenHeMark,rTuihuoMark,rBaseNo,rWarehousing from xiaoshou as gj left join customer as supply on gj.rSupplyNo=supply.sNo where rTuihuoMark='非退货'";
                    if (BaseNo != "")
                    {
                        strSQL = strSQL + " and gj.rBaseNo='" + ToSqlText(BaseNo) + "'";
                    }
                    strSQL = strSQL + " and (supply.sName like '%" + ToSqlText(Name) + "%' or supply.sNo like '%" + ToSqlText(Name) + @"%') and rWarehousing<>'已入库' and ProjectCode='" + ToSqlText(ProjectCode) + "' order by rDate desc" + limitString;
                }



                return com.PelraVo.Common.TDBManager.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按日期查询
        /// </summary>
        private int GetPageDataDateRecordCount(string DateFrom, string DateTo, bool isCaigou, string BaseNo, string ProjectCode)
        {
            try
            {
                string strSQL = "";
                if (isCaigou)
                {
                    if (BaseNo != "")
                    {
                        // Unlike the listing, the date counts do not join customer, and both ends
                        // of the range are inclusive. DateFrom and DateTo are compared as text
                        // exactly as supplied, so whether all of the end day is included depends
                        // on the format the caller passes.
                        strSQL = @"select count(rCode) from caigou as gj where gj.rBaseNo='" + ToSqlText(BaseNo) + @"' and (rDate>='" + ToSqlText(DateFrom) + @"' and rDate<='" + ToSqlText(DateTo) + @"')
                                    and rTuihuoMark='非退货' and rWarehousing<>'已入库' and ProjectCode='" + ToSqlText(ProjectCode) + "' ";
                    }
                    else
                    {
                        // No BaseNo filter in this branch; otherwise the same conditions as the
                        // branch above.
                        strSQL = "select count(rCode) from caigou as gj where (rDate>='" + ToSqlText(DateFrom) + "' and rDate<='" + ToSqlText(DateTo) + @"') and rTuihuoMark='非退货' 
                                    and rWarehousing<>'已入库' and ProjectCode='" + ToSqlText(ProjectCode) + "' ";
                    }
                }
                else
                {
                    if (BaseNo != "")
                    {
                        strSQL = @"select count(rCode) from xiaoshou as gj where gj.rBaseNo='" + ToSqlText(BaseNo) + @"' and (rDate>='" + ToSqlText(DateFrom) + @"' and rDate<='" + ToSqlText(DateTo) + @"') 
                                    and rTuihuoMark='非退货' and rWarehousing<>'已入库' and ProjectCode='" + ToSqlText(ProjectCode) + "' ";
                    }
                    else
                    {
                        strSQL = "select count(rCode) from xiaoshou as gj where (rDate>='" + ToSqlText(DateFrom) + "' and rDate<='" + ToSqlText(DateTo) + @"') and rTuihuoMark='非退货' 
                                    and rWarehousing<>'已入库' and ProjectCode='" + ToSqlText(ProjectCode) + "' ";
                    }
                }

                return int.Parse(com.PelraVo.Common.TDBManager.GetDataTable(strSQL).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按日期查询
        /// </summary>
        private DataTable GetPageDataDate(string DateFrom, string DateTo, bool isCaigou, string BaseNo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int start = ((Page - 1) * PageSize);

                string limitString = " limit " + PageSize.ToString() + " offset " + start.ToString();

                string strSQL = "";
                if (isCaigou)
                {
                    strSQL = @"select rCode,rDate,ifnull(supply.sName,gj.rSupplyNo) as rSupplyNo,rZongJia,rMemo,rShenHeMark,
                                rTuihuoMark,rBaseNo,rWarehousing from caigou as gj left join customer as supply on gj.rSupplyNo=supply.sNo where rTuihuoMark='非退货'";
                    if (BaseNo != "")
                    {
                        strSQL = strSQL + " and gj.rBaseNo='" + ToSqlText(BaseNo) + "'";
                    }
                    // Uses the same inclusive rDate range as GetPageDataDateRecordCount; the two
                    // must change together to keep paging consistent.
                    strSQL = strSQL + " and (rDate>='" + ToSqlText(DateFrom) + @"' and rDate<='" + ToSqlText(DateTo) + "') and rWarehousing<>'已入库' and ProjectCode='" + ToSqlText(ProjectCode) + "' order by rDate desc" + limitString;

                }
                else
                {
                    strSQL = @"select rCode,rDate,ifnull(supply.sName,gj.rSupplyNo) as rSupplyNo,rZongJia,
                                rMemo,rShenHeMark,rTuihuoMark,rBaseNo,rWarehousing from xiaoshou as gj left join customer as supply on gj.rSupplyNo=supply.sNo where rTuihuoMark='非退货'";
                    if (BaseNo != "")
                    {
                        strSQL = strSQL + " and gj.rBaseNo='" + ToSqlText(BaseNo) + "'";
                    }
                    strSQL = strSQL + " and (rDate>='" + ToSqlText(DateFrom) + @"' and rDate<='" + ToSqlText(DateTo) + "') and rWarehousing<>'已入库' and ProjectCode='" + ToSqlText(ProjectCode) + "' order by rDate desc" + limitString;
                }


                return com.PelraVo.Common.TDBManager.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按单号查询
        /// </summary>
        private int GetPageDataDanhaoRecordCount(string Danhao, bool isCaigou, string BaseNo, string ProjectCode)
        {
            try
            {
                string strSQL = "";
                if (isCaigou)
                {
                    if (BaseNo != "")
                    {
                        // Danhao must match rDanhao exactly; there is no partial match as in the
                        // name search.
                        strSQL = @"select count(rCode) from caigou as gj where gj.rBaseNo='" + ToSqlText(BaseNo) + "' and rDanhao='" + ToSqlText(Danhao) + "' and rTuihuoMark='非退货' and rWarehousing<>'已入库' and ProjectCode='" + ToSqlText(ProjectCode) + "' ";
                    }
                    else
                    {
                        strSQL = "select count(rCode) from caigou as gj where rDanhao='" + ToSqlText(Danhao) + "' and rTuihuoMark='非退货' and rWarehousing<>'已入库' and ProjectCode='" + ToSqlText(ProjectCode) + "' ";
                    }

                }
                else
                {
                    if (BaseNo != "")
                    {
                        strSQL = @"select count(rCode) from xiaoshou as gj where gj.rBaseNo='" + ToSqlText(BaseNo) + "' and rDanhao='" + ToSqlText(Danhao) + "' and rTuihuoMark='非退货' and rWarehousing<>'已入库' and ProjectCode='" + ToSqlText(ProjectCode) + "' ";
                    }
                    else
                    {
                        strSQL = "select count(rCode) from xiaoshou as gj where rDanhao='" + ToSqlText(Danhao) + "' and rTuihuoMark='非退货' and rWarehousing<>'已入库' and ProjectCode='" + ToSqlText(ProjectCode) + "' ";
                    }
                }

                return int.Parse(com.PelraVo.Common.TDBManager.GetDataTable(strSQL).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按单号查询
        /// </summary>
        private DataTable GetPageDataDanhao(string Danhao, bool isCaigou, string BaseNo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int start = ((Page - 1) * PageSize);

                string limitString = " limit " + PageSize.ToString() + " offset " + start.ToString();

                string strSQL = "";
                if (isCaigou)
                {
                    // Here the rDanhao condition goes into the base SQL, so the optional BaseNo
                    // clause and the trailing filters are appended after it.
                    strSQL = @"select rCode,rDate,ifnull(supply.sName,gj.rSupplyNo) as rSupplyNo,rZongJia,rMemo,
                                rShenHeMark,rTuihuoMark,rBaseNo,rWarehousing from caigou as gj left join customer as supply 
                                on gj.rSupplyNo=supply.sNo where rDanhao='" + ToSqlText(Danhao) + "' and rTuihuoMark='非退货'";
                    if (BaseNo != "")
                    {
                        strSQL = strSQL + " and gj.rBaseNo='" + ToSqlText(BaseNo) + "'";
                    }
                    strSQL = strSQL + " and rWarehousing<>'已入库' and ProjectCode='" + ToSqlText(ProjectCode) + "' order by rDate desc" + limitString;
                }
                else
                {
                    strSQL = @"select rCode,rDate,ifnull(supply.sName,gj.rSupplyNo) as rSupplyNo,rZongJia,rMemo,rShenHeMark,rTuihuoMark,
                                rBaseNo,rWarehousing from xiaoshou as gj left join customer as supply on gj.rSupplyNo=supply.sNo where rDanhao='" + ToSqlText(Danhao) + "' and rTuihuoMark='非退货'";
                    if (BaseNo != "")
                    {
                        strSQL = strSQL + " and gj.rBaseNo='" + ToSqlText(BaseNo) + "'";
                    }
                    strSQL = strSQL + " and rWarehousing<>'已入库' and ProjectCode='" + ToSqlText(ProjectCode) + "' order by rDate desc" + limitString;
                }


                return com.PelraVo.Common.TDBManager.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 供DataGridView调用
        /// </summary>
        public DataTable GetDataListUnShenHeDataForDGV(bool HasPrice, bool isCaigou, string BaseNo, string ProjectCode)
        {
            try
            {
                string strSQL = "";

                if (isCaigou)
                {
                    // The tables are not aliased, so columns are qualified with caigou and
                    // customer. This listing filters only on rShenHeMark, not on the return or
                    // warehousing marks used elsewhere.
                    strSQL = @"select caigou.rCode,caigou.rDate,ifnull(customer.sName,caigou.rSupplyNo) as rSupplyNo,caigou.rZongJia,caigou.rMemo,caigou.rShenHeMark,
                            caigou.rTuihuoMark,caigou.rBaseNo,
                            rWarehousing 
                            from caigou left join customer on caigou.rSupplyNo=customer.sNo 
                            where rShenHeMark<>'已审核'";
                    // Like the other methods, an empty BaseNo skips the rBaseNo filter.
                    if (BaseNo != "")
                    {
                        strSQL = strSQL + " and caigou.rBaseNo='" + ToSqlText(BaseNo) + "'";
                    }
                    // No ORDER BY or LIMIT is added, so every matching record is returned in
                    // whatever order the database produces.
                    strSQL = strSQL + " and caigou.ProjectCode='" + ToSqlText(ProjectCode) + "'";

                }
                else
                {
                    // Same shape as the caigou branch, but qualified with xiaoshou instead.
                    strSQL = @"select xiaoshou.rCode,xiaoshou.rDate,ifnull(customer.sName,xiaoshou.rSupplyNo) as rSupplyNo,xiaoshou.rZongJia,
                            xiaoshou.rMemo,xiaoshou.rShenHeMark,xiaoshou.rTuihuoMark,xiaoshou.rBaseNo,
                            rWarehousing 
                            from xiaoshou left join customer on xiaoshou.rSupplyNo=customer.sNo where rShenHeMark<>'已审核'";
                    if (BaseNo != "")
                    {
                        strSQL = strSQL + " and xiaoshou.rBaseNo='" + ToSqlText(BaseNo) + "'";
                    }
                    strSQL = strSQL + " and xiaoshou.ProjectCode='" + ToSqlText(ProjectCode) + "' ";
                }

                return com.PelraVo.Common.TDBManager.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int GetDataListDataUnShenHeRecordCount(string ProjectCode)
        {
            try
            {
                string strSQL = "";

                // Adds the two subquery counts inside the database and returns one number; for
                // example, 3 unaudited caigou records plus 5 xiaoshou records gives 8. Unlike
                // GetDataListUnShenHeDataForDGV, both tables are counted together and BaseNo is
                // not filtered.
                strSQL = @"select (select count(rCode) from caigou where rShenHeMark<>'已审核' and ProjectCode='" + ToSqlText(ProjectCode) + @"')+ 
                        (select count(rCode) from xiaoshou where rShenHeMark<>'已审核' and ProjectCode='" + ToSqlText(ProjectCode) + @"') ";
                // The outer SELECT has no FROM, so the result is exactly one row with one column.
                return int.Parse(com.PelraVo.Common.TDBManager.GetDataTable(strSQL).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int GetDataListUnShenHeBeforeDateRecordCount(string EndDate, string ProjectCode)
        {
            try
            {
                // DateTime.Parse follows the current culture and throws FormatException on text it
                // cannot read; that exception is rethrown to the caller.
                DateTime curDate = DateTime.Parse(EndDate);

                // Any time of day in EndDate is dropped and replaced with 23:59:59, so every
                // record on the EndDate day counts. For example, EndDate at 10:00 still counts
                // records from 18:00 that same day.
                string strSearchDate = curDate.ToString("yyyy-MM-dd") + @" 23:59:59";

                // strSearchDate is built from a fixed date format, not raw input, which is why it
                // goes into the SQL without ToSqlText.
                int cnt = int.Parse(com.PelraVo.Common.TDBManager.GetDataTable(@"
                        select (select count(rCode) from caigou where rShenHeMark<>'已审核' and rDate<='" + strSearchDate + @"' and ProjectCode='" + ToSqlText(ProjectCode) + @"')+ 
                        (select count(rCode) from xiaoshou where rShenHeMark<>'已审核' and rDate<='" + strSearchDate + @"' and ProjectCode='" + ToSqlText(ProjectCode) + @"')
                        ").Rows[0][0].ToString());

                return cnt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetOneData(string Code, bool isCaigou)
        {
            try
            {
                string strSQL = "";
                if (isCaigou)
                {
                    // rSupplyNo is returned as the customer name and xhrSupplyNo as the raw code;
                    // GetWTInData depends on both aliases, and on cbName. There is no ifnull here,
                    // so a missing customer leaves rSupplyNo NULL instead of falling back to the
                    // code.
                    strSQL = @"select caigou.rCode,rDate,corporation.sName as rSupplyNo,
                    caigou.rZongJia,caigou.rMemo,caigou.rSupplyNo as xhrSupplyNo,
                    jingbanren,suppcategory.suName,
                    caigou.rDanhao,caigou.rTuihuoMark,caigou.rBaseNo,iteminfo.iName as cbName,caigou.Rate,
                    rWarehousing 
                    from caigou left join customer as corporation on caigou.rSupplyNo=corporation.sNo 
                    left join suppcategory on corporation.sCategory=suName 
                    left join iteminfo on caigou.rBaseNo=iteminfo.iNo 
                    where rCode='" + ToSqlText(Code) + @"'";
                }
                else
                {
                    // Must expose the same column aliases as the caigou branch, because
                    // GetWTInData reads either result by name.
                    strSQL = @"select xiaoshou.rCode,rDate,corporation.sName as rSupplyNo,
                    xiaoshou.rZongJia,xiaoshou.rMemo,xiaoshou.rSupplyNo as xhrSupplyNo,
                    jingbanren,suppcategory.suName,
                    xiaoshou.rDanhao,xiaoshou.rTuihuoMark,xiaoshou.rBaseNo,iteminfo.iName as cbName,xiaoshou.Rate,
                    rWarehousing 
                    from xiaoshou left join customer as corporation on xiaoshou.rSupplyNo=corporation.sNo 
                    left join suppcategory on corporation.sCategory=suName 
                    left join iteminfo on xiaoshou.rBaseNo=iteminfo.iNo
                    where rCode='" + ToSqlText(Code) + @"'";
                }

                return com.PelraVo.Common.TDBManager.GetDataTable(strSQL);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取单据数据
        /// </summary>
        public TWTIn GetWTInData(string Code, bool isCaigou)
        {
            try
            {
                // Reads only the first row. rCode is looked up by equality, so any further rows
                // are ignored.
                DataTable dt = GetOneData(Code, isCaigou);
                // When no record has this Code, the method returns null instead of throwing, so
                // callers must check for null.
                if (dt.Rows.Count > 0)
                {
                    TWTIn cgin = new TWTIn()
                    {
                        rCode = dt.Rows[0]["rCode"].ToString(),
                        rDate = dt.Rows[0]["rDate"].ToString(),
                        SupplyName = dt.Rows[0]["rSupplyNo"].ToString(),
                        rZongJia = decimal.Parse(dt.Rows[0]["rZongJia"].ToString()),
                        rMemo = dt.Rows[0]["rMemo"].ToString(),
                        rSupplyNo = dt.Rows[0]["xhrSupplyNo"].ToString(),
                        jingbanren = dt.Rows[0]["jingbanren"].ToString(),
                        rDanhao = dt.Rows[0]["rDanhao"].ToString(),
                        rTuihuoMark = dt.Rows[0]["rTuihuoMark"].ToString(),
                        rBaseNo = dt.Rows[0]["rBaseNo"].ToString(),
                        BaseName = dt.Rows[0]["cbName"].ToString(),
                        Rate = decimal.Parse(dt.Rows[0]["Rate"].ToString())

                    };
                    return cgin;
                }
                else
                {
                    // Null here means "not found"; a query failure is thrown instead.
                    return null;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetWWRukuDataForDGV(string dateFrom, string dateTo, string ProjectCode)
        {
            try
            {
                // customer is joined twice: once as supply for the rSupplyNo name and once for the
                // rCustomerNo name. Putting supply.sIsWW=1 in WHERE also drops caigou rows that
                // have no matching supplier, because their sIsWW is NULL.
                string strSQL = @"
                    SELECT rDate,rCode,rTuihuoMark,ifnull(supply.sName, gj.rSupplyNo) as rSupplyNo, 
                     ifnull(customer.sName,gj.rCustomerNo) as rCustomerNo,
                     rBaseNo,rZongJia,rDanhao 
                     FROM caigou as gj 
                     LEFT JOIN customer as supply on gj.rSupplyNo=supply.sNo 
                     LEFT JOIN customer on gj.rCustomerNo=customer.sNo 
                     WHERE (gj.rDate>='" + ToSqlText(dateFrom) + @"' AND gj.rDate<='" + ToSqlText(dateTo) + @"') AND rTuihuoMark='非退货'
                     and gj.ProjectCode='" + ToSqlText(ProjectCode) + @"' and supply.sIsWW=1
                    ";
                // Unlike the paged listings, there is no rWarehousing filter, no ordering and no
                // paging here.
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetWWRukuDataForDGV(string SupplyNo, string dateFrom, string dateTo, string ProjectCode)
        {
            try
            {
                // Same query as the three-argument overload, narrowed to one rSupplyNo.
                string strSQL = @"
                    SELECT rDate,rCode,rTuihuoMark,ifnull(supply.sName, gj.rSupplyNo) as rSupplyNo, 
                     ifnull(customer.sName,gj.rCustomerNo) as rCustomerNo,
                     rBaseNo,rZongJia,rDanhao 
                     FROM caigou as gj 
                     LEFT JOIN customer as supply on gj.rSupplyNo=supply.sNo 
                     LEFT JOIN customer on gj.rCustomerNo=customer.sNo 
                     WHERE (gj.rDate>='" + ToSqlText(dateFrom) + @"' AND gj.rDate<='" + ToSqlText(dateTo) + @"') AND rTuihuoMark='非退货'
                     and gj.ProjectCode='" + ToSqlText(ProjectCode) + @"' and gj.rSupplyNo='" + ToSqlText(SupplyNo) + @"' and supply.sIsWW=1
                    ";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按日期查询入库单
        /// </summary>
        public DataTable GetWNRukuDataForDGV(string dateFrom, string dateTo, string ProjectCode)
        {
            try
            {
                // Same form as GetWWRukuDataForDGV, but read from xiaoshou (aliased xs). The
                // sIsWW=1 check is still applied to the rSupplyNo side.
                string strSQL = @"
                    SELECT rDate,rCode,rTuihuoMark,ifnull(supply.sName, xs.rSupplyNo) as rSupplyNo, 
                     ifnull(customer.sName,xs.rCustomerNo) as rCustomerNo,
                     rBaseNo,rZongJia,rDanhao 
                     FROM xiaoshou as xs 
                     LEFT JOIN customer as supply on xs.rSupplyNo=supply.sNo 
                     LEFT JOIN customer on xs.rCustomerNo=customer.sNo 
                     WHERE (xs.rDate>='" + ToSqlText(dateFrom) + @"' AND xs.rDate<='" + ToSqlText(dateTo) + @"') AND rTuihuoMark='非退货'
                     and xs.ProjectCode='" + ToSqlText(ProjectCode) + @"' and supply.sIsWW=1
                    ";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetWNRukuDataForDGV(string CustomerNo, string dateFrom, string dateTo, string ProjectCode)
        {
            try
            {
                // The CustomerNo argument is compared against xs.rSupplyNo, not xs.rCustomerNo.
                string strSQL = @"
                    SELECT rDate,rCode,rTuihuoMark,ifnull(supply.sName, xs.rSupplyNo) as rSupplyNo, 
                     ifnull(customer.sName,xs.rCustomerNo) as rCustomerNo,
                     rBaseNo,rZongJia,rDanhao 
                     FROM xiaoshou as xs 
                     LEFT JOIN customer as supply on xs.rSupplyNo=supply.sNo 
                     LEFT JOIN customer on xs.rCustomerNo=customer.sNo 
                     WHERE (xs.rDate>='" + ToSqlText(dateFrom) + @"' AND xs.rDate<='" + ToSqlText(dateTo) + @"') AND rTuihuoMark='非退货'
                     and xs.ProjectCode='" + ToSqlText(ProjectCode) + @"' and xs.rSupplyNo='" + ToSqlText(CustomerNo) + @"' and supply.sIsWW=1
                    ";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public decimal getOneSupplyNoDefineDateZong(string SupplyNo, string EndDate)
        {
            try
            {
                // Adds up rKucuncb for one rSupplyNo up to and including EndDate. ifnull counts
                // NULL costs as 0; for example, rows of 10.5, NULL and 4 sum to 14.5.
                string strSQL = "select sum(ifnull(rKucuncb,0)) from kucun where rDate<='" + ToSqlText(EndDate) + @"' and rSupplyNo='" + ToSqlText(SupplyNo) + @"'";
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(strSQL);
                decimal curResult;
                curResult = 0;
                // When no rows match, SUM returns NULL, which reads as an empty string; the method
                // then returns 0 instead of parsing.
                if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    curResult = decimal.Parse(dt.Rows[0][0].ToString());
                }

                return curResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public decimal getOneSupplyNoDefineDateZong(string SupplyNo, string DateFrom, string DateTo)
        {
            try
            {
                string textDateFrom = DateFrom;
                string textDateTo = DateTo;
                // Same sum as the two-argument overload, with an inclusive lower bound added to
                // the date range.
                string strSQL = "select sum(ifnull(rKucuncb,0)) from kucun where rDate>='" + ToSqlText(textDateFrom) + @"' and rDate<='" + ToSqlText(textDateTo) + @"' and rSupplyNo='" + ToSqlText(SupplyNo) + @"'";
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(strSQL);
                decimal curResult;
                curResult = 0;
                // As in the other overload, a NULL sum over no matching rows leaves the result at
                // 0.
                if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    curResult = decimal.Parse(dt.Rows[0][0].ToString());
                }

                return curResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetWWAllDataForDGV(string SupplyNo, string dateFrom, string dateTo)
        {
            try
            {
                // Combines caigou rows (rIsCaigou = 0) and xiaoshou rows (rIsCaigou = 1) for one
                // rSupplyNo. UNION ALL keeps every row, and the result columns take their names
                // from the first SELECT. Unlike the other date-range methods, there is no
                // ProjectCode or rTuihuoMark filter, and no ordering.
                string strSQL = $@"
                    SELECT rDate,rCode,rTuihuoMark,ifnull(supply.sName, gj.rSupplyNo) as rSupplyNo, 
                     ifnull(customer.sName,gj.rCustomerNo) as rCustomerNo,
                     rBaseNo,rZongJia,rDanhao,0 as rIsCaigou 
                     FROM caigou as gj 
                     LEFT JOIN customer as supply on gj.rSupplyNo=supply.sNo 
                     LEFT JOIN customer on gj.rCustomerNo=customer.sNo 
                     WHERE (gj.rDate>='{ToSqlText(dateFrom)}' AND gj.rDate<='{ToSqlText(dateTo)}')
                     and gj.rSupplyNo='{ToSqlText(SupplyNo)}' and supply.sIsWW=1
                     union all
                     SELECT rDate,rCode,rTuihuoMark,ifnull(supply.sName, xs.rSupplyNo) as rSupplyNo, 
                     ifnull(customer.sName,xs.rCustomerNo) as rCustomerNo,
                     rBaseNo,rZongJia,rDanhao,1 as rIsCaigou 
                     FROM xiaoshou as xs 
                     LEFT JOIN customer as supply on xs.rSupplyNo=supply.sNo 
                     LEFT JOIN customer on xs.rCustomerNo=customer.sNo 
                     WHERE (xs.rDate>='{ToSqlText(dateFrom)}' AND xs.rDate<='{ToSqlText(dateTo)}') 
                     and xs.rSupplyNo='{ToSqlText(SupplyNo)}' and supply.sIsWW=1
                    ";
                // Both halves of the union must keep the same column count and order, or MySQL
                // rejects the statement.
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        private static string ToSqlText(string value)
        {
            // Null and empty values come back unchanged. When concatenated into SQL, a null
            // becomes an empty literal, ''.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            // MySqlHelper.EscapeString escapes quote and backslash characters, so the value stays
            // inside the single-quoted literal that each query wraps around it.
            return MySqlHelper.EscapeString(value);
        }


    }

}

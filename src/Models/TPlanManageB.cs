/*
 * Reads plan headers from table JXC_TPlanB and creates new plan codes. Two public entry points, a
 * record count and a page of rows, each take a TSearchDataType and forward to a private pair of
 * query methods for a date range, a document number, or no extra filter. Each pair adds the same
 * WHERE filters, so counts and pages agree when called with the same arguments. Every query
 * requires a ProjectCode match, restricts to PIsCaigou='1' when isCaigou is true, and adds a LIKE
 * filter on OStatus when StatusWord is not empty. Values are concatenated into SQL after EscapeSql
 * doubles their single quotes.
 */
using System;
using System.Data;

using com.PelraVo;
using com.PelraVo.Common;
using System.Windows.Forms;

namespace JXC.Models
{
    public class TPlanManageB
    {
        /// <summary>
        /// Prefix put in front of every code from CreateCode; it is set to "1" here and, being
        /// public, can be changed per instance before calling CreateCode.
        /// </summary>
        public string strBianMaqian;
        public TPlanManageB()
        {
            this.strBianMaqian = "1";
        }

         /// <summary>
        /// 新建计划单号
        /// </summary>
        public string CreateCode()
        {
            try
            {
                string sCode;
                // The serial is derived from the database server's current time rather than the
                // local clock, so codes from different machines follow one time source.
                sCode = TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());
                // A serial S becomes "1" + S with the default prefix.
                sCode = strBianMaqian + sCode;
                return sCode;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 获取计划单
        /// </summary>
        /// <param name="Code">计划单号</param>
        /// <param name="isCaigou">是否采购</param>
        /// <returns>计划B单</returns>
        public TPlanB GetPlanDataByCode(string Code, bool isCaigou)
        {
            try
            {
                string strsql = "";
                // isCaigou narrows the lookup to rows flagged PIsCaigou='1'; without it any plan
                // with this OCode matches, and limit 1 keeps only the first.
                if (isCaigou)
                {
                    strsql = "select * from JXC_TPlanB where OCode='" + EscapeSql(Code) + "' and PIsCaigou='1' limit 1";
                }
                else
                {
                    strsql = "select * from JXC_TPlanB where OCode='" + EscapeSql(Code) + "' limit 1";
                }
                DataTable dt = TDBManager.GetDataTable(strsql);
                if (dt.Rows.Count > 0)
                {
                    // Columns are read by position, so this depends on the table's column order;
                    // an empty or non-numeric OZongJia makes decimal.Parse throw, and the
                    // exception is rethrown to the caller.
                    return new TPlanB()
                    {
                        OCode = dt.Rows[0][0].ToString(),
                        ODanhao = dt.Rows[0][1].ToString(),
                        ODate = dt.Rows[0][2].ToString(),
                        OEndDate = dt.Rows[0][3].ToString(),
                        OJingbanren =dt.Rows[0][4].ToString(),
                        OZongJia = decimal.Parse(dt.Rows[0][5].ToString()),
                        OMemo = TUtil.reSpecialFlagConvert(dt.Rows[0][6].ToString()),
                        OStatus = dt.Rows[0][7].ToString(),
                        OOrderNo = dt.Rows[0][8].ToString(),
                        PIsCaigou=dt.Rows[0][9].ToString(),
                        OBaseNo=dt.Rows[0][10].ToString(),
                        ProjectCode=dt.Rows[0][11].ToString()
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
        /// 获取计划记录总数
        /// </summary>
        /// <param name="StatusWord">单据状态</param>
        /// <param name="Danhao">单号</param>
        public int GetPlanPageDataRecordCount(TSearchDataType SearchDataType, bool isCaigou, string ProjectCode, string StatusWord, string SupplyName, string Danhao,string DateFrom,string DateTo)
        {
            try
            {
                // The private overloads read no instance fields, so calling them on this fresh
                // instance builds the same SQL as calling them on the current one.
                TPlanManageB pManage = new TPlanManageB();
                int iSumCounts=0;
                // SearchDateInterval uses DateFrom and DateTo, SearchDanhao uses Danhao, and every
                // other enum value counts with only the project, purchase and status filters.
                switch (SearchDataType)
                {
                    case TSearchDataType.SearchDateInterval:
                       iSumCounts= pManage.GetPlanPageDataRecordCountDateInterval(isCaigou,ProjectCode, StatusWord,DateFrom,DateTo);
                        break;
                    case TSearchDataType.SearchDanhao:
                      iSumCounts= pManage.GetPlanPageDataRecordCountDanhao(isCaigou, ProjectCode, StatusWord,  Danhao);
                        break;
                    default:            
                       iSumCounts= pManage.GetPlanPageDataRecordCount(isCaigou, ProjectCode, StatusWord);                   
                        break;
                }
                return iSumCounts;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public DataTable GetPlanPageData(TSearchDataType SearchDataType, bool isCaigou, string ProjectCode, string StatusWord, string SupplyName, string Danhao,string DateFrom,string DateTo, int Page, int PageSize)
        {
            try
            {
                TPlanManageB pManage = new TPlanManageB();
                DataTable dt;
                // Uses the same dispatch as the count method; a pager should call both with
                // identical arguments so the page count and the rows come from the same filter.
                switch (SearchDataType)
                {
                    case TSearchDataType.SearchDateInterval:              
                        dt = pManage.GetPlanPageDataDateInterval(isCaigou, ProjectCode, StatusWord, DateFrom, DateTo,Page, PageSize);
                        break;
                    case TSearchDataType.SearchDanhao:                   
                        dt = pManage.GetPlanPageDataDanhao(isCaigou, ProjectCode, StatusWord,  Danhao, Page, PageSize);
                        break;
                    default:                      
                        dt = pManage.GetPlanPageData(isCaigou, ProjectCode, StatusWord, Page, PageSize);
                        break;
                }
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
      }

        private int GetPlanPageDataRecordCount(Boolean isCaigou,string ProjectCode, string StatusWord)
        {
            try
            {
                string sSql = "";
                if (isCaigou)
                {
                    sSql = "select count(*) as recorders from JXC_TPlanB where PIsCaigou='1' and ProjectCode='"
                    + EscapeSql(ProjectCode) + "'";
                    // An empty StatusWord means no status filter. Because LIKE is used, % and _ in
                    // StatusWord act as wildcards, and a null StatusWord still adds the filter,
                    // comparing against empty text.
                    if (StatusWord != "")
                    {
                        sSql = sSql + " and OStatus like '" + EscapeSql(StatusWord) + "'";
                    }
                }
                else
                {
                    sSql = "select count(*) as recorders from JXC_TPlanB where ProjectCode='"
                    + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        sSql = sSql + " and OStatus like '" + EscapeSql(StatusWord) + "'";
                    }
                }
                // count(*) always yields one row, so Rows[0][0] is always present and parses as a
                // non-negative integer.
                int iCounts = int.Parse(TDBManager.GetDataTable(sSql).Rows[0][0].ToString());
                return iCounts;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private DataTable GetPlanPageData(Boolean isCaigou, string ProjectCode, string StatusWord, int Page, int PageSize)
        {
            try
            {
                // Page is 1-based: Page 3 with PageSize 20 gives offset 40, so the query returns
                // rows 41 to 60 of the ordered result.
                int i = (Page - 1) * PageSize;
                string sLimitSql = "limit " + PageSize.ToString() + " offset " + i.ToString();
                string sSql = "";
                if (isCaigou)
                {
                    sSql = "select * from JXC_TPlanB where PIsCaigou='1' and ProjectCode='"
                    + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        sSql = sSql + " and OStatus like '" + EscapeSql(StatusWord) + "'";
                    }
                    // Ordering by OrgCreateTime descending before LIMIT/OFFSET keeps page
                    // boundaries consistent, newest plans first.
                    sSql = sSql + " order by OrgCreateTime desc " + sLimitSql;
                }
                else
                {
                    sSql = "select * from JXC_TPlanB where ProjectCode='"
                    + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        sSql = sSql + " and OStatus like '" + EscapeSql(StatusWord) + "'";
                    }
                    sSql = sSql + " order by OrgCreateTime desc " + sLimitSql;
                }
                DataTable dt = TDBManager.GetDataTable(sSql);
                return dt;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

	   private int GetPlanPageDataRecordCountDateInterval(Boolean isCaigou, string ProjectCode, string StatusWord, string DateFrom,string DateTo)
        {
            try
            {
                string sSql="";
                if (isCaigou)
                {
                     // DateFrom and DateTo are expected as date-only text; appending 00:00:00 and
                     // 23:59:59 makes the inclusive BETWEEN cover the whole first and last day.
                     sSql = "select count(*) as recorders from JXC_TPlanB where PIsCaigou='1' and (ODate between '" + EscapeSql(DateFrom) + " 00:00:00' and '" + EscapeSql(DateTo) + " 23:59:59') and ProjectCode='"
                   + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        sSql = sSql + " and OStatus like '" + EscapeSql(StatusWord) + "'";
                    }
                }
                else
                {
                    sSql = "select count(*) as recorders from JXC_TPlanB where (ODate between '" + EscapeSql(DateFrom) + " 00:00:00' and '" + EscapeSql(DateTo) + " 23:59:59') and ProjectCode='"
                 + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        sSql = sSql + " and OStatus like '" + EscapeSql(StatusWord) + "'";
                    }
                }        
                int iCounts = int.Parse(TDBManager.GetDataTable(sSql).Rows[0][0].ToString());
                return iCounts;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        private DataTable GetPlanPageDataDateInterval(Boolean isCaigou,string ProjectCode, string StatusWord, string DateFrom, string DateTo,int Page, int PageSize)
        {
            try
            {
                int i = (Page - 1) * PageSize;
                string sLimitSql = "limit " + PageSize.ToString() + " offset " + i.ToString();
                string sSql="";
                if (isCaigou)
                {
                    // Same date window and filters as the interval count query, so the total it
                    // reports matches the rows paged here.
                    sSql = "select * from JXC_TPlanB where PIsCaigou='1' and (ODate between '" + EscapeSql(DateFrom) + " 00:00:00' and '" + EscapeSql(DateTo) + " 23:59:59') and ProjectCode='"
                  + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        sSql = sSql + " and OStatus like '" + EscapeSql(StatusWord) + "'";
                    }
                    sSql = sSql + " order by OrgCreateTime desc " + sLimitSql;
                }
                else
                {
                    sSql = "select * from JXC_TPlanB where (ODate between '" + EscapeSql(DateFrom) + " 00:00:00' and '" + EscapeSql(DateTo) + " 23:59:59') and ProjectCode='"
                 + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        sSql = sSql + " and OStatus like '" + EscapeSql(StatusWord) + "'";
                    }
                    sSql = sSql + "  order by OrgCreateTime desc " + sLimitSql;
                }    
                DataTable dt = TDBManager.GetDataTable(sSql);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        private int GetPlanPageDataRecordCountDanhao(Boolean isCaigou, string ProjectCode,string StatusWord,string Danhao)
        {
            try
            {
                string sSql="";
                if (isCaigou)
                {
                    // Document number ODanhao must match exactly; unlike the status filter, no
                    // wildcard matching is done.
                    sSql = "select count(*) as recorders from JXC_TPlanB where PIsCaigou='1' and ODanhao='" + EscapeSql(Danhao) + "' and ProjectCode='"
                       + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        sSql = sSql + " and OStatus like '" + EscapeSql(StatusWord) + "'";
                    }
                }
                else
                {
                    sSql = "select count(*) as recorders from JXC_TPlanB where ODanhao='" + EscapeSql(Danhao) + "' and ProjectCode='"
                   + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        sSql = sSql + " and OStatus like '" + EscapeSql(StatusWord) + "'";
                    }
                }
                int iCounts = int.Parse(TDBManager.GetDataTable(sSql).Rows[0][0].ToString());
                return iCounts;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private DataTable GetPlanPageDataDanhao(Boolean isCaigou, string ProjectCode, string StatusWord, string Danhao, int Page, int PageSize)
        {
            try
            {
                // Same 1-based paging as the other page queries: Page 1 gives offset 0.
                int i = (Page - 1) * PageSize;
                string sLimitSql = "limit " + PageSize.ToString() + " offset " + i.ToString();
                string sSql = "";
                if (isCaigou)
                {
                    sSql = "select * from JXC_TPlanB where PIsCaigou='1' and ODanhao='" + EscapeSql(Danhao) + "' and ProjectCode='"
                       + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        sSql = sSql + " and OStatus like '" + EscapeSql(StatusWord) + "'";
                    }
                    sSql = sSql + " order by OrgCreateTime desc " + sLimitSql;
                }
                else
                {
                    sSql = "select * from JXC_TPlanB where ODanhao='" + EscapeSql(Danhao) + "' and ProjectCode='"
                   + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        sSql = sSql + " and OStatus like '" + EscapeSql(StatusWord) + "'";
                    }
                    sSql = sSql + " order by OrgCreateTime desc " + sLimitSql;
                }
                DataTable dt = TDBManager.GetDataTable(sSql);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value like O'Neil stays inside its quoted SQL literal as
        /// O''Neil; null is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }

}

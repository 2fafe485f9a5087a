/*
 * Builds and runs SQL against two stock-receipt header tables: rukuzonge (purchase receipts) when
 * isCaigou is true, and productrukuzonge (product receipts) otherwise, each joined to its supplier
 * or department table and to caigouyuangong for the base name. It creates receipt codes from a
 * database-server timestamp plus a type prefix, and reads a document's rate. It lists receipts
 * page by page, with a matching count query for each search mode, and lists receipts still at
 * biaoji 1. It sums totals per supplier or department over a date span and loads one receipt into
 * a TRuku. Every query goes through TDBManager.GetDataTable, with each string value passed through
 * SqlText before it is placed inside a quoted literal. A pager is expected to call
 * GetPageDataRecordCount and GetPageData with the same arguments so that the total and the rows
 * agree.
 */
using com.PelraVo;
using com.PelraVo.Common;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JXC.Models
{
    /// <summary>
    /// 操作数据库
    /// </summary>
    public class TRukuManage
    {
        /// <summary>
        /// 查询采购入库编码_前缀
        /// </summary>
        public string strCGBianMaqian = "CGRK";
        /// <summary>
        /// Prefix for product receipt codes built by CreateCPCode. Like strCGBianMaqian it is a
        /// public instance field, so changing it on one TRukuManage affects only codes created
        /// through that instance; the query methods never read either prefix.
        /// </summary>
        public string strCPBianMaqian = "CPRK";

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // Doubles every single quote so the value cannot close the '...' literal it is spliced
            // into, e.g. a'b becomes a''b. Null stays null, and C# string concatenation turns null
            // into nothing, so a null argument ends up as the empty literal '' in the SQL rather
            // than as SQL NULL.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 创建采购入库单号
        /// </summary>
        /// <returns></returns>
        public string CreateCGCode()
        {
            try
            {
                // The serial is derived from the database server's clock rather than the local
                // machine's, so codes created on different workstations are stamped from one time
                // source.
                String TmpCode = TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow()); ;
                // The result is the prefix followed by the serial, e.g. "CGRK" + serial. Purchase
                // and product codes share the same serial generator and differ only in this
                // prefix.
                TmpCode = strCGBianMaqian + TmpCode;
                return TmpCode;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 创建产品入库单号
        /// </summary>
        /// <returns></returns>
        public string CreateCPCode()
        {
            try
            {
                // Same serial source as CreateCGCode, so two codes created in the same instant
                // differ only by CPRK versus CGRK.
                String TmpCode = TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow()); ;
                TmpCode = strCPBianMaqian + TmpCode;
                return TmpCode;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 从数据库获取某个单据的汇率
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public decimal GetDanJuRate(string Code) 
        {
            try
            {
                decimal rate;
                // 1 is the fallback rate, returned when no row matches Code or when the stored
                // rate is empty.
                rate = 1;

                // Only rukuzonge is read, so a product receipt code held only in productrukuzonge
                // finds no row and gets the default rate of 1.
                DataTable dt = TDBManager.GetDataTable("select rate from rukuzonge where r_code='" + SqlText(Code) + "'");
                if (dt.Rows.Count > 0) 
                {
                    // A NULL column comes back as DBNull, whose ToString is the empty string, so a
                    // receipt stored with no rate lands in the else branch.
                    if (dt.Rows[0][0].ToString() != "")
                    {
                        // decimal.Parse uses the current culture and throws on text that is not a
                        // number; the exception leaves through the catch below.
                        rate = decimal.Parse(dt.Rows[0][0].ToString());
                    }
                    else
                    {
                        rate = 1;
                    }
                }

                return rate;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 读取分页数据
        /// </summary>
        /// <param name="SearchDataType">查询数据的类型，名称，日期或单号</param>
        /// <param name="isCaigou"></param>
        /// <param name="BaseNo"></param>
        /// <param name="Name">名称</param>
        /// <param name="Danhao">单号</param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        public DataTable GetPageData(TSearchDataType SearchDataType, bool isCaigou, string BaseNo, string Name, string Danhao, string DateFrom, string DateTo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Works through a fresh instance; the query methods read no instance state, so the
                // result is the same as calling them on this object.
                TRukuManage rkmanage = new TRukuManage();

                DataTable dt;
                // Chooses one search mode; only the arguments that mode uses are read, e.g.
                // SearchName ignores Danhao, DateFrom and DateTo.
                switch (SearchDataType)
                {
                    case TSearchDataType.SearchName:

                        dt = rkmanage.GetCGRKDataForDGVPage_by_Supply(isCaigou, BaseNo, Name, ProjectCode, Page, PageSize);

                        break;

                    case TSearchDataType.SearchDateInterval:

                        dt = rkmanage.GetCGRKDataForDGVPage_by_Date(DateFrom, DateTo, isCaigou, BaseNo, ProjectCode, Page, PageSize);

                        break;

                    case TSearchDataType.SearchDanhao:

                        dt = rkmanage.GetCGRKDataForDGVPage_by_Danhao(Danhao, isCaigou, BaseNo, ProjectCode, Page, PageSize);

                        break;

                    // Any other TSearchDataType value lists every receipt that passes the BaseNo
                    // and ProjectCode filters, with Name, Danhao and the dates ignored.
                    default:

                        dt = rkmanage.GetRkAllDataForDGV(isCaigou, BaseNo, ProjectCode, Page, PageSize);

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
        /// 读取分页数据_不带价格
        /// </summary>
        /// <param name="SearchDataType">查询数据的类型，名称，日期或单号</param>
        /// <param name="isCaigou"></param>
        /// <param name="BaseNo"></param>
        /// <param name="Name">名称</param>
        /// <param name="Danhao">单号</param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        public DataTable GetPageDataNoPrice(TSearchDataType SearchDataType, bool isCaigou, string BaseNo, string Name, string Danhao, string DateFrom, string DateTo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                TRukuManage rkmanage = new TRukuManage();

                DataTable dt;
                // Fetches exactly the same table as GetPageData for these arguments, then trims
                // columns below.
                switch (SearchDataType)
                {
                    case TSearchDataType.SearchName:

                        dt = rkmanage.GetCGRKDataForDGVPage_by_Supply(isCaigou, BaseNo, Name, ProjectCode, Page, PageSize);

                        break;

                    case TSearchDataType.SearchDateInterval:

                        dt = rkmanage.GetCGRKDataForDGVPage_by_Date(DateFrom, DateTo, isCaigou, BaseNo, ProjectCode, Page, PageSize);

                        break;

                    case TSearchDataType.SearchDanhao:

                        dt = rkmanage.GetCGRKDataForDGVPage_by_Danhao(Danhao, isCaigou, BaseNo, ProjectCode, Page, PageSize);

                        break;

                    default:

                        dt = rkmanage.GetRkAllDataForDGV(isCaigou, BaseNo, ProjectCode, Page, PageSize);

                        break;
                }

                // Each RemoveAt(4) shifts later columns one place left, so three calls drop three
                // consecutive columns. With the select lists used by the paged queries that is
                // r_memo, s_no and r_jingbanren for purchase receipts, and pr_memo alone for
                // product receipts. Callers that read columns by index see positions 4 and up
                // shifted.
                if (isCaigou)
                {
                    dt.Columns.RemoveAt(4);
                    dt.Columns.RemoveAt(4);
                    dt.Columns.RemoveAt(4);
                }
                else
                {
                    dt.Columns.RemoveAt(4);
                }

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }

        /// <summary>
        /// 读取分页数据
        /// </summary>
        /// <param name="SearchDataType">查询数据的类型，名称，日期或单号</param>
        /// <param name="isCaigou"></param>
        /// <param name="BaseNo"></param>
        /// <param name="Name">名称</param>
        /// <param name="Danhao">单号</param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public int GetPageDataRecordCount(TSearchDataType SearchDataType, bool isCaigou, string BaseNo, string Name, string Danhao, string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {

                TRukuManage rkmanage = new TRukuManage();
                int count = 0;
                // The branches must mirror GetPageData case for case, so the total a pager shows
                // matches the rows it pages through. A change to a filter in one query needs the
                // same change in its count partner.
                switch (SearchDataType)
                {
                    case TSearchDataType.SearchName:
                        count = rkmanage.GetCGRKDataForDGVPage_by_SupplyRecordCount(isCaigou, BaseNo, Name, ProjectCode);

                        break;
                    case TSearchDataType.SearchDateInterval:
                        count = rkmanage.GetCGRKDataForDGVPage_by_DateRecordCount(DateFrom, DateTo, isCaigou, BaseNo, ProjectCode);

                        break;
                    case TSearchDataType.SearchDanhao:
                        count = rkmanage.GetCGRKDataForDGVPage_by_DanhaoRecordCount(Danhao, isCaigou, BaseNo, ProjectCode);

                        break;

                    default:

                        count = rkmanage.GetRkAllDataForDGVRecordCount(isCaigou, BaseNo, ProjectCode);

                        break;
                }
                return count;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 读取所有数据用于显示
        /// </summary>
        /// <param name="isCaigou"></param>
        /// <param name="BaseNo"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public int GetRkAllDataForDGVRecordCount(bool isCaigou, string BaseNo, string ProjectCode)
        {
            try
            {
                string strSql = "";

                if (isCaigou)
                {
                    // An empty BaseNo means no base filter. A null BaseNo is not equal to "" and
                    // takes the first branch, where it becomes r_baseno = ''.
                    if (BaseNo != "")
                    {
                        // Although supply is left-joined, the condition on b.s_projectcode drops
                        // every receipt without a matching supply row, because the joined columns
                        // are NULL there.
                        strSql = "select count(*)  from rukuzonge a left join supply b on a.r_supplyno=b.s_no where (r_isweixiurk=0 and r_biaoji = 2) and r_baseno = '" + SqlText(BaseNo) + "' and b.s_projectcode= '" + SqlText(ProjectCode) + "'";
                    }
                    else
                    {
                        strSql = "select count(*)  from rukuzonge a left join supply b on a.r_supplyno=b.s_no where (r_isweixiurk=0 and r_biaoji = 2) and b.s_projectcode= '" + SqlText(ProjectCode) + "'";
                    }
                }
                else
                {
                    if (BaseNo != "")
                    {
                        strSql = "select count(*) from productrukuzonge a left join productbumen b on a.pr_bumenno=b.p_no where (pr_isweixiurk=0 and pr_biaoji = 2) and pr_baseno = '" + SqlText(BaseNo) + "' and b.p_projectcode= '" + SqlText(ProjectCode) + "'";
                    }
                    else
                    {
                        // Product receipts are counted through productbumen and p_projectcode, the
                        // department-side equivalent of the supply join above.
                        strSql = "select count(*) from productrukuzonge a left join productbumen b on a.pr_bumenno=b.p_no where (pr_isweixiurk=0 and pr_biaoji = 2) and b.p_projectcode= '" + SqlText(ProjectCode) + "'";
                    }
                }


                // count(*) always yields exactly one row, so Rows[0][0] exists. Its text is parsed
                // back to an int.
                return int.Parse(TDBManager.GetDataTable(strSql).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 读取所有数据用于显示
        /// </summary>
        /// <param name="isCaigou"></param>
        /// <param name="BaseNo"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        public DataTable GetRkAllDataForDGV(bool isCaigou, string BaseNo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Page is 1-based: Page 3 with PageSize 20 gives i = 40, producing "limit 20
                // offset 40", which is rows 41–60. Page 1 gives offset 0.
                int i = (Page - 1) * PageSize;
                string temp = "limit " + PageSize.ToString() + " offset " + i.ToString();
                string strSql = "";

                if (isCaigou)
                {
                    // Column order matters to callers that read by index: code, date, name, total,
                    // memo, supplier no, handler, base no, document no, tuihuomark, base name,
                    // rate. GetPageDataNoPrice removes columns by these positions.
                    strSql = "select DISTINCT a.r_code,a.r_date,b.s_name,a.r_zongjia," +
                     "a.r_memo,b.s_no,a.r_jingbanren,a.r_baseno,a.r_danhao,r_tuihuomark,c.base_Name,a.r_rate from rukuzonge a left join supply b on a.r_supplyno=b.s_no" +
                     " left join caigouyuangong c on a.r_baseno=c.base_No ";
                    // The base filter opens the WHERE clause when present, so the next fragment
                    // chooses " and" or " where" on the same BaseNo test to keep the SQL valid in
                    // both cases.
                    if (BaseNo != "")
                    {
                        strSql = strSql + " where r_baseno= '" + SqlText(BaseNo) + "'";
                    }
                    // Only rows with r_isweixiurk=0 and r_biaoji = 2 are listed. Ordering by date,
                    // then code, both descending, gives a fixed sequence for receipts sharing a
                    // date, which keeps limit/offset pages from overlapping. The limit clause must
                    // stay last, after ORDER BY.
                    strSql = strSql + (BaseNo != "" ? " and" : " where") + " b.s_projectcode= '" + SqlText(ProjectCode) + "'" + " and (a.r_isweixiurk=0 and a.r_biaoji = 2)  ORDER BY a.r_date DESC,a.r_code DESC " + temp;
                }
                else
                {
                    // Same twelve-column layout as the purchase branch, with department data from
                    // productbumen in place of supplier data, and the same caigouyuangong join for
                    // the base name.
                    strSql = "select DISTINCT a.pr_code,a.pr_date,b.p_name,a.pr_zongjia," +
                    "a.pr_memo,b.p_no,a.pr_jingbanren,a.pr_baseno,a.pr_danhao,pr_tuihuomark,c.base_Name,a.pr_rate from productrukuzonge a left join productbumen b on a.pr_bumenno=b.p_no" +
                    " left join caigouyuangong c on a.pr_baseno=c.base_No ";
                    if (BaseNo != "")
                    {
                        strSql = strSql + " where pr_baseno= '" + SqlText(BaseNo) + "'";
                    }
                    // Same status filter and ordering as the purchase branch, applied to the pr_
                    // columns.
                    strSql = strSql + (BaseNo != "" ? " and" : " where") + " b.p_projectcode= '" + SqlText(ProjectCode) + "'" + " and (a.pr_isweixiurk=0 and a.pr_biaoji = 2)  ORDER BY a.pr_date DESC,a.pr_code DESC " + temp;

                }
                return TDBManager.GetDataTable(strSql);


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 所有
        /// </summary>
        /// <param name="isCaigou"></param>
        /// <param name="BaseNo"></param>
        /// <param name="Name"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        int GetCGRKDataForDGVPage_by_SupplyRecordCount(bool isCaigou, string BaseNo, string Name, string ProjectCode)
        {
            try
            {
                string strSql = "";

                if (isCaigou)
                {
                    if (BaseNo != "")
                    {
                        // Name is matched as a substring with '%...%'. SqlText only doubles
                        // quotes, so % or _ typed into Name still act as LIKE wildcards. An empty
                        // Name gives '%%', which matches every non-null s_name.
                        strSql = "select count(*) from rukuzonge a left join supply b on a.r_supplyno=b.s_no where r_isweixiurk=0 and a.r_biaoji = 2 and r_baseno = '" + SqlText(BaseNo) + "' and s_name like " + "'%" + SqlText(Name) + "%'" + " and b.s_projectcode= '" + SqlText(ProjectCode) + "'";
                    }
                    else
                    {
                        strSql = "select count(*) from rukuzonge a left join supply b on a.r_supplyno=b.s_no where r_isweixiurk=0 and a.r_biaoji = 2 and s_name like " + "'%" + SqlText(Name) + "%'" + " and b.s_projectcode= '" + SqlText(ProjectCode) + "'";
                    }
                }
                else
                {
                    if (BaseNo != "")
                    {
                        strSql = "select count(*) from productrukuzonge a left join productbumen b on a.pr_bumenno=b.p_no where pr_isweixiurk=0 and a.pr_biaoji = 2  and pr_baseno = '" + SqlText(BaseNo) + "' and p_name like " + "'%" + SqlText(Name) + "%'" + " and b.p_projectcode= '" + SqlText(ProjectCode) + "'";
                    }
                    else
                    {
                        strSql = "select count(*) from productrukuzonge a left join productbumen b on a.pr_bumenno=b.p_no where pr_isweixiurk=0 and a.pr_biaoji = 2 and p_name like " + "'%" + SqlText(Name) + "%'" + " and b.p_projectcode= '" + SqlText(ProjectCode) + "'";
                    }
                }

                // Returns the single count(*) value. It must keep the same filters as
                // GetCGRKDataForDGVPage_by_Supply so totals agree with the pages.
                return int.Parse(TDBManager.GetDataTable(strSql).Rows[0][0].ToString());

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 所有
        /// </summary>
        /// <param name="isCaigou"></param>
        /// <param name="BaseNo"></param>
        /// <param name="Name"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        DataTable GetCGRKDataForDGVPage_by_Supply(bool isCaigou, string BaseNo, string Name, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Same 1-based offset arithmetic as GetRkAllDataForDGV: (Page - 1) * PageSize rows
                // are skipped.
                int i = (Page - 1) * PageSize;
                string temp = "limit " + PageSize.ToString() + " offset " + i.ToString();
                string strSql = "";

                if (isCaigou)
                {

                    strSql = "select DISTINCT a.r_code,a.r_date,b.s_name,a.r_zongjia," +
                    "a.r_memo,b.s_no,a.r_jingbanren,a.r_baseno,a.r_danhao,r_tuihuomark,c.base_Name,a.r_rate from rukuzonge a left join supply b on a.r_supplyno=b.s_no" +
                    " left join caigouyuangong c on a.r_baseno=c.base_No ";
                    if (BaseNo != "")
                    {
                        strSql = strSql + " where r_baseno= '" + SqlText(BaseNo) + "'";
                    }

                    // Adds the status filter, the substring match on s_name and the project
                    // filter, then the same descending order and limit clause as the unfiltered
                    // listing.
                    strSql = strSql + (BaseNo != "" ? " and" : " where") + " (a.r_isweixiurk=0 and a.r_biaoji = 2) and s_name like " + "'%" + SqlText(Name) + "%'" + " and b.s_projectcode= '" + SqlText(ProjectCode) + "'" + " ORDER BY a.r_date DESC,a.r_code DESC " + temp;
                }
                else
                {
                    strSql = "select DISTINCT a.pr_code,a.pr_date,b.p_name,a.pr_zongjia," +
                     "a.pr_memo,b.p_no,a.pr_jingbanren,a.pr_baseno,a.pr_danhao,pr_tuihuomark,c.base_Name,a.pr_rate from productrukuzonge a left join productbumen b on a.pr_bumenno=b.p_no" +
                     " left join caigouyuangong c on a.pr_baseno=c.base_No ";

                    if (BaseNo != "")
                    {
                        strSql = strSql + " where pr_baseno= '" + SqlText(BaseNo) + "'";
                    }

                    // Product counterpart: matches p_name from productbumen instead of the
                    // supplier name.
                    strSql = strSql + (BaseNo != "" ? " and" : " where") + " (a.pr_isweixiurk=0 and a.pr_biaoji = 2) and p_name like " + "'%" + SqlText(Name) + "%'" + " and b.p_projectcode= '" + SqlText(ProjectCode) + "'" + " ORDER BY a.pr_date DESC,a.pr_code DESC " + temp;
                }


                return TDBManager.GetDataTable(strSql);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 所有
        /// </summary>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="isCaigou"></param>
        /// <param name="BaseNo"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        int GetCGRKDataForDGVPage_by_DateRecordCount(string dateFrom, string dateTo, bool isCaigou, string BaseNo, string ProjectCode)
        {
            try
            {
                string strSql = "";

                if (isCaigou)
                {
                    if (BaseNo != "")
                    {
                        // BETWEEN includes both bounds. dateFrom and dateTo are inserted as text
                        // exactly as given, so the comparison follows whatever form the caller
                        // passes.
                        strSql = "select count(*) from rukuzonge a left join supply b on a.r_supplyno=b.s_no where r_isweixiurk=0 and a.r_biaoji = 2 and r_baseno = '" + SqlText(BaseNo) + "' and r_date between " + "'" + SqlText(dateFrom) + "' and " + "'" + SqlText(dateTo) + "'" + " and b.s_projectcode= '" + SqlText(ProjectCode) + "'";
                    }
                    else
                    {
                        // Without BaseNo, the date span and project are the only filters beyond
                        // the status flags.
                        strSql = "select count(*) from rukuzonge a left join supply b on a.r_supplyno=b.s_no where r_isweixiurk=0 and a.r_biaoji = 2 and r_date between " + "'" + SqlText(dateFrom) + "' and " + "'" + SqlText(dateTo) + "'" + " and b.s_projectcode= '" + SqlText(ProjectCode) + "'";
                    }
                }
                else
                {
                    if (BaseNo != "")
                    {
                        strSql = "select count(*) from productrukuzonge a left join productbumen b on a.pr_bumenno=b.p_no where pr_isweixiurk=0 and a.pr_biaoji = 2 and pr_baseno = '" + SqlText(BaseNo) + "' and pr_date between " + "'" + SqlText(dateFrom) + "' and " + "'" + SqlText(dateTo) + "'" + " and b.p_projectcode= '" + SqlText(ProjectCode) + "'";
                    }
                    else
                    {
                        strSql = "select count(*) from productrukuzonge a left join productbumen b on a.pr_bumenno=b.p_no where pr_isweixiurk=0 and a.pr_biaoji = 2 and pr_date between " + "'" + SqlText(dateFrom) + "' and " + "'" + SqlText(dateTo) + "'" + " and b.p_projectcode= '" + SqlText(ProjectCode) + "'";
                    }
                }



                // Single-row count result, kept in step with GetCGRKDataForDGVPage_by_Date.
                return int.Parse(TDBManager.GetDataTable(strSql).Rows[0][0].ToString());

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 所有
        /// </summary>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="isCaigou"></param>
        /// <param name="BaseNo"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        DataTable GetCGRKDataForDGVPage_by_Date(string dateFrom, string dateTo, bool isCaigou, string BaseNo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Same 1-based paging as the other page queries.
                int i = (Page - 1) * PageSize;
                string temp = "limit " + PageSize.ToString() + " offset " + i.ToString();
                string strSql = "";

                if (isCaigou)
                {

                    strSql = "select DISTINCT a.r_code,a.r_date,b.s_name,a.r_zongjia," +
                     "a.r_memo,b.s_no,a.r_jingbanren,a.r_baseno,a.r_danhao,r_tuihuomark,c.base_Name,a.r_rate from rukuzonge a left join supply b on a.r_supplyno=b.s_no" +
                     " left join caigouyuangong c on a.r_baseno=c.base_No ";
                    if (BaseNo != "")
                    {
                        strSql = strSql + " where r_baseno= '" + SqlText(BaseNo) + "'";
                    }

                    // Date span, inclusive at both ends, combined with the status and project
                    // filters; the ordering matches the other listings, so switching search modes
                    // keeps the same sort.
                    strSql = strSql + (BaseNo != "" ? " and" : " where") + " (a.r_isweixiurk=0 and a.r_biaoji = 2) and r_date between " + "'" + SqlText(dateFrom) + "' and " + "'" + SqlText(dateTo) + "'" + " and b.s_projectcode= '" + SqlText(ProjectCode) + "'" + " ORDER BY a.r_date DESC,a.r_code DESC " + temp;
                }
                else
                {

                    strSql = "select DISTINCT a.pr_code,a.pr_date,b.p_name,a.pr_zongjia," +
                     "a.pr_memo,b.p_no,a.pr_jingbanren,a.pr_baseno,a.pr_danhao,pr_tuihuomark,c.base_Name,a.pr_rate from productrukuzonge a left join productbumen b on a.pr_bumenno=b.p_no" +
                     " left join caigouyuangong c on a.pr_baseno=c.base_No ";

                    if (BaseNo != "")
                    {
                        strSql = strSql + " where pr_baseno= '" + SqlText(BaseNo) + "'";
                    }

                    // Product version, filtering on pr_date.
                    strSql = strSql + (BaseNo != "" ? " and" : " where") + " (a.pr_isweixiurk=0 and a.pr_biaoji = 2) and pr_date between " + "'" + SqlText(dateFrom) + "' and " + "'" + SqlText(dateTo) + "'" + " and b.p_projectcode= '" + SqlText(ProjectCode) + "'" + " ORDER BY a.pr_date DESC,a.pr_code DESC " + temp;
                }

                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 所有
        /// </summary>
        /// <param name="Danhao"></param>
        /// <param name="isCaigou"></param>
        /// <param name="BaseNo"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        int GetCGRKDataForDGVPage_by_DanhaoRecordCount(string Danhao, bool isCaigou, string BaseNo, string ProjectCode)
        {
            try
            {
                string strSql = "";

                if (isCaigou)
                {
                    if (BaseNo != "")
                    {
                        // The document number is matched as a substring, so a partial number finds
                        // every receipt containing it; % and _ in Danhao act as wildcards.
                        strSql = "select count(*) from rukuzonge a left join supply b on a.r_supplyno=b.s_no where r_isweixiurk=0 and a.r_biaoji = 2 and r_danhao like " + "'%" + SqlText(Danhao) + "%'" + " and r_baseno = '" + SqlText(BaseNo) + "'" + " and b.s_projectcode= '" + SqlText(ProjectCode) + "'";
                    }
                    else
                    {
                        strSql = "select count(*) from rukuzonge a left join supply b on a.r_supplyno=b.s_no where r_isweixiurk=0 and a.r_biaoji = 2 and r_danhao like " + "'%" + SqlText(Danhao) + "%'" + " and b.s_projectcode= '" + SqlText(ProjectCode) + "'";
                    }
                }
                else
                {
                    if (BaseNo != "")
                    {
                        strSql = "select count(*) from productrukuzonge a left join productbumen b on a.pr_bumenno=b.p_no where pr_isweixiurk=0 and a.pr_biaoji = 2 and pr_danhao like " + "'%" + SqlText(Danhao) + "%'" + " and pr_baseno = '" + SqlText(BaseNo) + "'" + " and b.p_projectcode= '" + SqlText(ProjectCode) + "'";
                    }
                    else
                    {
                        strSql = "select count(*) from productrukuzonge a left join productbumen b on a.pr_bumenno=b.p_no where pr_isweixiurk=0 and a.pr_biaoji = 2 and pr_danhao like " + "'%" + SqlText(Danhao) + "%'" + " and b.p_projectcode= '" + SqlText(ProjectCode) + "'";
                    }
                }


                // Count partner of GetCGRKDataForDGVPage_by_Danhao; both must filter alike.
                return int.Parse(TDBManager.GetDataTable(strSql).Rows[0][0].ToString());

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 所有
        /// </summary>
        /// <param name="Danhao"></param>
        /// <param name="isCaigou"></param>
        /// <param name="BaseNo"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        DataTable GetCGRKDataForDGVPage_by_Danhao(string Danhao, bool isCaigou, string BaseNo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Same paging arithmetic as the other page queries.
                int i = (Page - 1) * PageSize;
                string temp = "limit " + PageSize.ToString() + " offset " + i.ToString();
                string strSql = "";

                if (isCaigou)
                {

                    strSql = "select DISTINCT a.r_code,a.r_date,b.s_name,a.r_zongjia," +
                    "a.r_memo,b.s_no,a.r_jingbanren,a.r_baseno,a.r_danhao,r_tuihuomark,c.base_Name,a.r_rate from rukuzonge a left join supply b on a.r_supplyno=b.s_no" +
                    " left join caigouyuangong c on a.r_baseno=c.base_No ";
                    if (BaseNo != "")
                    {
                        strSql = strSql + " where r_baseno= '" + SqlText(BaseNo) + "'";
                    }

                    // Substring match on r_danhao, plus the status and project filters, in the
                    // shared descending order.
                    strSql = strSql + (BaseNo != "" ? " and" : " where") + " (a.r_isweixiurk=0 and a.r_biaoji = 2) and r_danhao like " + "'%" + SqlText(Danhao) + "%'" + " and b.s_projectcode= '" + SqlText(ProjectCode) + "'" + " ORDER BY a.r_date DESC,a.r_code DESC " + temp;
                }
                else
                {

                    strSql = "select DISTINCT a.pr_code,a.pr_date,b.p_name,a.pr_zongjia," +
                     "a.pr_memo,b.p_no,a.pr_jingbanren,a.pr_baseno,a.pr_danhao,pr_tuihuomark,c.base_Name,a.pr_rate from productrukuzonge a left join productbumen b on a.pr_bumenno=b.p_no" +
                     " left join caigouyuangong c on a.pr_baseno=c.base_No ";

                    if (BaseNo != "")
                    {
                        strSql = strSql + " where pr_baseno= '" + SqlText(BaseNo) + "'";
                    }

                    // Product version matching pr_danhao.
                    strSql = strSql + (BaseNo != "" ? " and" : " where") + " (a.pr_isweixiurk=0 and a.pr_biaoji = 2) and pr_danhao like " + "'%" + SqlText(Danhao) + "%'" + " and b.p_projectcode= '" + SqlText(ProjectCode) + "'" + " ORDER BY a.pr_date DESC,a.pr_code DESC " + temp;
                }


                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }




        /// <summary>
        /// 前台显示没有审核采购数据
        /// </summary>
        /// <param name="HasPrice"></param>
        /// <param name="isCaigou"></param>
        /// <param name="BaseNo"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public DataTable GetRKUnShenHeDataForDGV(bool HasPrice, bool isCaigou, string BaseNo, string ProjectCode)
        {

            // HasPrice only chooses between two column layouts; both return the same rows, those
            // with biaoji 1.
            if (HasPrice)
            {
                return GetRKUnShenHeDataForDGV_zong(isCaigou, BaseNo, ProjectCode);
            }
            else
            {
                return GetRKUnShenHeDataForDGV_buzong(isCaigou, BaseNo, ProjectCode);
            }
        }
        /// <summary>
        /// 生成采购入库没有审核的数据_不带总价
        /// </summary>
        /// <param name="isCaigou"></param>
        /// <param name="BaseNo"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        DataTable GetRKUnShenHeDataForDGV_buzong(bool isCaigou, string BaseNo, string ProjectCode)
        {
            try
            {
                string Sql = "";
                if (isCaigou)
                {

                    // Eleven columns: the priced layout without the total. Every column after
                    // s_name sits one index lower than in GetRKUnShenHeDataForDGV_zong, so
                    // index-based readers must know which variant they received.
                    Sql = "select DISTINCT a.r_code,a.r_date,b.s_name," +
                  "a.r_memo,b.s_no,a.r_jingbanren,a.r_baseno,a.r_danhao,a.r_tuihuomark,c.base_Name,a.r_rate from rukuzonge a left join supply b on a.r_supplyno=b.s_no left join caigouyuangong c on a.r_baseno=c.base_No";
                    if (BaseNo != "")
                    {
                        Sql = Sql + " where r_baseno= '" + SqlText(BaseNo) + "'";
                    }

                    // Lists rows at biaoji 1 rather than the 2 used by the paged listings, oldest
                    // first (ascending date, then code). There is no limit clause, so every
                    // matching row is returned at once.
                    Sql = Sql + (BaseNo != "" ? " and" : " where") + " b.s_projectcode= '" + SqlText(ProjectCode) + "'" + " and (a.r_isweixiurk=0 and a.r_biaoji = 1)  ORDER BY a.r_date ASC,a.r_code ASC ";

                }
                else
                {
                    Sql = "select DISTINCT a.pr_code,a.pr_date,b.p_name" +
                    ",a.pr_memo,b.p_no,a.pr_jingbanren,a.pr_baseno,a.pr_danhao,a.pr_tuihuomark,c.base_Name,a.pr_rate from productrukuzonge a left join productbumen b on a.pr_bumenno=b.p_no left join caigouyuangong c on a.pr_baseno=c.base_No";

                    if (BaseNo != "")
                    {
                        Sql = Sql + " where pr_baseno= '" + SqlText(BaseNo) + "'";
                    }

                    // Product counterpart with the same biaoji 1 filter and ascending order.
                    Sql = Sql + (BaseNo != "" ? " and" : " where") + " b.p_projectcode= '" + SqlText(ProjectCode) + "'" + " and (a.pr_isweixiurk=0 and a.pr_biaoji = 1)  ORDER BY a.pr_date ASC,a.pr_code ASC ";
                }

                return TDBManager.GetDataTable(Sql);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 生成采购入库没有审核的数据_带价总价
        /// </summary>
        /// <param name="isCaigou"></param>
        /// <param name="BaseNo"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        DataTable GetRKUnShenHeDataForDGV_zong(bool isCaigou, string BaseNo, string ProjectCode)
        {
            try
            {
                string Sql = "";
                if (isCaigou)
                {

                    // Same rows as the unpriced variant, with r_zongjia kept at index 3.
                    Sql = "select DISTINCT a.r_code,a.r_date,b.s_name,a.r_zongjia," +
                  "a.r_memo,b.s_no,a.r_jingbanren,a.r_baseno,a.r_danhao,a.r_tuihuomark,c.base_Name,a.r_rate from rukuzonge a left join supply b on a.r_supplyno=b.s_no left join caigouyuangong c on a.r_baseno=c.base_No";
                    if (BaseNo != "")
                    {
                        Sql = Sql + " where r_baseno= '" + SqlText(BaseNo) + "'";
                    }

                    // Same filter and ascending order as GetRKUnShenHeDataForDGV_buzong, so the
                    // two variants list rows in identical order.
                    Sql = Sql + (BaseNo != "" ? " and" : " where") + " b.s_projectcode= '" + SqlText(ProjectCode) + "'" + " and (a.r_isweixiurk=0 and a.r_biaoji = 1)  ORDER BY a.r_date ASC,a.r_code ASC ";

                }
                else
                {
                    Sql = "select DISTINCT a.pr_code,a.pr_date,b.p_name,a.pr_zongjia" +
                    ",a.pr_memo,b.p_no,a.pr_jingbanren,a.pr_baseno,a.pr_danhao,a.pr_tuihuomark,c.base_Name,a.pr_rate from productrukuzonge a left join productbumen b on a.pr_bumenno=b.p_no left join caigouyuangong c on a.pr_baseno=c.base_No";

                    if (BaseNo != "")
                    {
                        Sql = Sql + " where pr_baseno= '" + SqlText(BaseNo) + "'";
                    }

                    // Product counterpart including pr_zongjia.
                    Sql = Sql + (BaseNo != "" ? " and" : " where") + " b.p_projectcode= '" + SqlText(ProjectCode) + "'" + " and (a.pr_isweixiurk=0 and a.pr_biaoji = 1)  ORDER BY a.pr_date ASC,a.pr_code ASC ";
                }

                return TDBManager.GetDataTable(Sql);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 前台显示没有审核采购数据_条数
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public static int GetRkDataUnShenHeRecordCount(string ProjectCode)
        {
            try
            {
                // Static and purchase-only: it counts biaoji 1 rows in rukuzonge for one project,
                // with no BaseNo filter and nothing from productrukuzonge.
                string strSql = "select count(*) from rukuzonge a left join supply b on a.r_supplyno=b.s_no where r_isweixiurk = 0 and r_biaoji = 1 and b.s_projectcode= '" + SqlText(ProjectCode) + "'";

                return int.Parse(TDBManager.GetDataTable(strSql).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 前台显示没有审核采购数据_条数
        /// </summary>
        /// <param name="EndDate"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public static int GetRkDataUnShenHeBeforeDateRecordCount(string EndDate, string ProjectCode)
        {
            try
            {
                // DateTime.Parse throws on text it cannot read as a date, and the exception
                // propagates. Any time part of EndDate is discarded.
                DateTime dt = DateTime.Parse(EndDate);
                // The day is rebuilt as "yyyy-MM-dd 23:59:59", so an input of that day at any hour
                // becomes the last second of that day.
                String strCurDateEnd = dt.ToString("yyyy-MM-dd") + " 23:59:59";

                // The comparison is strict, so a receipt stamped exactly 23:59:59 on the end day
                // is not counted. strCurDateEnd is produced by formatting and is not passed
                // through SqlText.
                string strSql = "select count(*) from rukuzonge a left join supply b on a.r_supplyno=b.s_no where r_isweixiurk = 0 and r_biaoji = 1 and r_date <'" + strCurDateEnd + "' and b.s_projectcode= '" + SqlText(ProjectCode) + "'";

                return int.Parse(TDBManager.GetDataTable(strSql).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }




        /// <summary>
        /// 读取页面采购所有
        /// </summary>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public DataTable GetDefineProjectCodeRkAllDataForDGV(string dateFrom, string dateTo, string ProjectCode)
        {
            try
            {
                // Unpaged listing for one project and date span, with no BaseNo filter and no
                // caigouyuangong join, so there are nine columns ending at r_danhao, without
                // tuihuomark, base name or rate.
                string strSql = "select DISTINCT a.r_code,a.r_date,b.s_name,a.r_zongjia," +
                "a.r_memo,b.s_no,a.r_jingbanren,a.r_baseno,a.r_danhao from rukuzonge a left join supply b on a.r_supplyno=b.s_no where (r_isweixiurk=0 and a.r_biaoji = 2) and r_date between " + "'" + SqlText(dateFrom) + "' and " + "'" + SqlText(dateTo) + "'" + " and b.s_projectcode= '" + SqlText(ProjectCode) + "'"
                + "  ORDER BY a.r_date DESC,a.r_code DESC";

                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <param name="SupplyNo"></param>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <returns></returns>
        public DataTable GetRkAllDataForDGV(string SupplyNo, string dateFrom, string dateTo)
        {
            try
            {
                // Filters on a single supplier through b.s_no and ignores project codes. The
                // layout is eleven columns: the paged layout without r_rate.
                string strSql = "select DISTINCT a.r_code,a.r_date,b.s_name,a.r_zongjia," +
                "a.r_memo,b.s_no,a.r_jingbanren,a.r_baseno,a.r_danhao,r_tuihuomark,c.base_Name from rukuzonge a left join supply b on a.r_supplyno=b.s_no left join caigouyuangong c on a.r_baseno=c.base_No" +
                " where r_date between " + "'" + SqlText(dateFrom) + "' and " + "'" + SqlText(dateTo) + "'" + " and b.s_no= '" + SqlText(SupplyNo) + "'"
                + " and (a.r_isweixiurk=0 and a.r_biaoji = 2)  ORDER BY a.r_date DESC,a.r_code DESC";

                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 读取页面退货所有
        /// </summary>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public DataTable GetDefineProjectCodeSRkAllDataForDGV(string dateFrom, string dateTo, string ProjectCode)
        {
            try
            {
                // Same rows as GetDefineProjectCodeRkAllDataForDGV, with r_tuihuomark added as a
                // tenth column.
                string strSql = "select DISTINCT a.r_code,a.r_date,b.s_name,a.r_zongjia," +
                "a.r_memo,b.s_no,a.r_jingbanren,a.r_baseno,a.r_danhao,r_tuihuomark from rukuzonge a left join supply b on a.r_supplyno=b.s_no where (r_isweixiurk=0 and a.r_biaoji = 2) and r_date between " + "'" + SqlText(dateFrom) + "' and " + "'" + SqlText(dateTo) + "'" + " and b.s_projectcode= '" + SqlText(ProjectCode) + "'"
                + " ORDER BY a.r_date DESC,a.r_code DESC";

                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 读取页面产品所有
        /// </summary>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="BaseNo"></param>
        /// <param name="BumenNo"></param>
        /// <returns></returns>
        public DataTable GetSRkAllDataForDGV(string dateFrom, string dateTo, string BaseNo, string BumenNo)
        {
            try
            {
                // Both BumenNo and BaseNo are exact-match and always applied, so an empty value
                // filters on '' instead of being skipped. The result has nine columns ending at
                // pr_danhao.
                string strSql = "select DISTINCT a.pr_code,a.pr_date,b.p_name,a.pr_zongjia," +
                 "a.pr_memo,b.p_no,a.pr_jingbanren,a.pr_baseno,a.pr_danhao from productrukuzonge a left join productbumen b on a.pr_bumenno=b.p_no where pr_bumenno='" + SqlText(BumenNo) + "' and pr_baseno= '" + SqlText(BaseNo) + "'" + " and (a.pr_isweixiurk=0 and a.pr_biaoji = 2) and pr_date between " + "'" + SqlText(dateFrom) + "' and " + "'" + SqlText(dateTo) + "'"
                 + " ORDER BY a.pr_date DESC,a.pr_code DESC";
                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }




        /// <summary>
        /// 返回制定供应商的总价
        /// </summary>
        /// <param name="SupplyNo"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public decimal getOneSupplyNoDefineDateZong(string SupplyNo, string DateFrom, string DateTo)
        {
            try
            {
                string strDateFrom = DateFrom;
                string strDateTo = DateTo;

                // sum() yields one row holding NULL when nothing matches, which the check below
                // turns into 0.
                DataTable dt = TDBManager.GetDataTable("select sum(r_zongjia) from rukuzonge where(r_isweixiurk=0 and r_biaoji = 2) and r_date BETWEEN '" + SqlText(strDateFrom) + "'" + " and '" + SqlText(strDateTo) + "'" + " and r_supplyno='" + SqlText(SupplyNo) + "'");

                Decimal zong;
                zong = 0;
                // DBNull.ToString() is empty, so a period with no receipts returns 0 rather than
                // failing in decimal.Parse. E.g. totals 100.5 and 49.5 sum to 150.0.
                if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    zong = decimal.Parse(dt.Rows[0][0].ToString());
                }

                return zong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 返回制定供应商的总价
        /// </summary>
        /// <param name="SupplyNo"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="isTuihuo"></param>
        /// <returns></returns>
        public decimal getOneSupplyNoDefineDateZong(string SupplyNo, string DateFrom, string DateTo, bool isTuihuo)
        {
            try
            {
                string strDateFrom = DateFrom;
                string strDateTo = DateTo;
                string strSql = "";
                if (isTuihuo)
                {

                    strSql = "select sum(r_zongjia) from rukuzonge where (r_isweixiurk=0 and r_biaoji = 2) and r_date BETWEEN '" + SqlText(strDateFrom) + "'" + " and '" + SqlText(strDateTo) + "'" + " and r_supplyno='" + SqlText(SupplyNo) + "'";
                }
                else
                {
                    strSql = "select sum(r_zongjia) from rukuzonge where (r_isweixiurk=0 and r_biaoji = 2) and r_date BETWEEN '" + SqlText(strDateFrom) + "'" + " and '" + SqlText(strDateTo) + "'" + " and r_supplyno='" + SqlText(SupplyNo) + "'";
                }

                // Runs whichever statement was built; the empty-to-zero handling below matches the
                // three-argument overload.
                DataTable dt = TDBManager.GetDataTable(strSql);

                Decimal zong;
                zong = 0;
                if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    zong = decimal.Parse(dt.Rows[0][0].ToString());
                }

                return zong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 返回制定部门的总价
        /// </summary>
        /// <param name="BumenNo"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public decimal getOneBumenNoDefineDateZong(string BumenNo, string DateFrom, string DateTo)
        {
            try
            {
                string strDateFrom = DateFrom;
                string strDateTo = DateTo;

                // Department totals come from productrukuzonge, with the same status filter and
                // inclusive date span as the supplier sums.
                DataTable dt = TDBManager.GetDataTable("select sum(pr_zongjia) from productrukuzonge where(pr_isweixiurk=0 and pr_biaoji = 2) and pr_date BETWEEN '" + SqlText(strDateFrom) + "'" + " and '" + SqlText(strDateTo) + "'" + " and pr_bumenno='" + SqlText(BumenNo) + "'");
                Decimal zong;
                zong = 0;
                // A NULL sum over no rows becomes 0, as in the supplier versions.
                if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    zong = decimal.Parse(dt.Rows[0][0].ToString());
                }
                return zong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 返回制定部门的总价
        /// </summary>
        /// <param name="BumenNo"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="isTuihuo"></param>
        /// <returns></returns>
        public decimal getOneBumenNoDefineDateZong(string BumenNo, string DateFrom, string DateTo, bool isTuihuo)
        {
            try
            {
                string strDateFrom = DateFrom;
                string strDateTo = DateTo;
                string strSql = "";

                if (isTuihuo)
                {
                    strSql = "select sum(pr_zongjia) from productrukuzonge where(pr_isweixiurk=0 and pr_biaoji = 2) and pr_date BETWEEN '" + SqlText(strDateFrom) + "'" + " and '" + SqlText(strDateTo) + "'" + " and pr_bumenno='" + SqlText(BumenNo) + "'";
                }
                else
                {

                    strSql = "select sum(pr_zongjia) from productrukuzonge where(pr_isweixiurk=0 and pr_biaoji = 2) and pr_date BETWEEN '" + SqlText(strDateFrom) + "'" + " and '" + SqlText(strDateTo) + "'" + " and pr_bumenno='" + SqlText(BumenNo) + "'";
                }
                // The NULL-to-zero handling below is the same as in the three-argument department
                // overload.
                DataTable dt = TDBManager.GetDataTable(strSql);
                Decimal zong;
                zong = 0;
                if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    zong = decimal.Parse(dt.Rows[0][0].ToString());
                }
                return zong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 返回制定供应商的总价
        /// </summary>
        /// <param name="SupplyNo"></param>
        /// <param name="EndDate"></param>
        /// <returns></returns>
        public decimal getOneSupplyNoDefineDateZong(string SupplyNo, string EndDate)
        {
            try
            {
                // No lower bound: this sums every receipt of the supplier dated strictly before
                // EndDate. EndDate is compared as given, unlike
                // GetRkDataUnShenHeBeforeDateRecordCount, which extends the day to 23:59:59.
                DataTable dt = TDBManager.GetDataTable("select sum(r_zongjia) from rukuzonge where(r_isweixiurk=0 and r_biaoji = 2) and r_date <'" + SqlText(EndDate) + "'" + " and r_supplyno='" + SqlText(SupplyNo) + "'");
                Decimal zong;
                zong = 0;
                // Returns 0 when the supplier has no receipts before EndDate.
                if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    zong = decimal.Parse(dt.Rows[0][0].ToString());
                }
                return zong;


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 返回指定数据表中的数据
        /// </summary>
        /// <param name="rCode"></param>
        /// <param name="isCaigou"></param>
        /// <returns></returns>
        public DataTable GetRkOneData(string rCode, bool isCaigou)
        {
            try
            {
                string strSql = "";
                if (isCaigou)
                {
                    // select * returns the columns in the table's own order, and GetRukuData
                    // depends on that order. Every row with this code is returned.
                    strSql = "select * from rukuzonge where r_code='" + SqlText(rCode) + "'";
                }
                else
                {
                    // The product table is read with the same single-code lookup on pr_code.
                    strSql = "select * from productrukuzonge where pr_code='" + SqlText(rCode) + "'";
                }

                return TDBManager.GetDataTable(strSql);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 根据编号返回汇总信息
        /// </summary>
        /// <param name="rCode"></param>
        /// <param name="isCaigou"></param>
        /// <returns></returns>
        public TRuku GetRukuData(string rCode, bool isCaigou)
        {
            try
            {


                // Only the first row is mapped when several share the code. Product receipts are
                // mapped into the same TRuku fields, by the same positions, from productrukuzonge.
                DataTable dt = GetRkOneData(rCode, isCaigou);
                if (dt.Rows.Count > 0)
                {
                    TRuku t = new TRuku();
                    // Fields are read by position from the select * result, so adding, removing or
                    // reordering table columns changes what lands in each property. Index 7 is not
                    // read.
                    t.rCode = dt.Rows[0][0].ToString();
                    t.rDate = dt.Rows[0][1].ToString();
                    t.SupplyName = dt.Rows[0][2].ToString();
                    // decimal.Parse throws on an empty value, so a NULL total fails here instead
                    // of defaulting to 0.
                    t.rZongJia = decimal.Parse(dt.Rows[0][3].ToString());
                    t.rMemo = dt.Rows[0][4].ToString();
                    t.rSupplyNo = dt.Rows[0][5].ToString();
                    t.jingbanren = dt.Rows[0][6].ToString();
                    t.rDanhao = dt.Rows[0][8].ToString();
                    t.rTuihuoMark = dt.Rows[0][9].ToString();
                    t.rBaseNo = dt.Rows[0][10].ToString();
                    t.BaseName = dt.Rows[0][11].ToString();
                    // Unlike GetDanJuRate, an empty rate is not replaced by 1; the parse throws
                    // and the exception is rethrown by the catch below.
                    t.Rate = decimal.Parse(dt.Rows[0][12].ToString());
                    return t;
                }
                else
                {
                    // Callers must handle null when no receipt has this code.
                    return null;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

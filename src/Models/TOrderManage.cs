/*
 * Builds SQL text for order lookups on t_order and for per-line statistics on
 * t_product_order_detail, runs it through TDBManager.GetDataTable, and returns a DataTable, a
 * TOrder or a count. Each t_order query branches on isXiaoshou: true selects rows whose mPIsCaigou
 * is 'False' using the parSouCzy column list, and false selects rows whose mPIsCaigou is 'True'
 * using parHuoSearchWhere, which lacks the two customer columns. Caller strings pass through
 * QuoteSql before they are spliced into SQL literals. GetOrderPageData and
 * GetOrderPageDataRecordCount turn a raw status into a finished condition and then dispatch on
 * TSearchDataType to private list and count builders, which append that condition unchanged.
 */
using System;
using System.Linq;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// Holds no per-query state. The only fields are the code prefix and two fixed column lists, so
    /// one instance can serve calls one after another.
    /// </summary>
    public  class TOrderManage
    {
        /// <summary>
        /// CreateCode puts this prefix in front of the serial number. It is a public, writable
        /// field, so a caller's change affects later CreateCode calls on this instance only.
        /// </summary>
        public string strCGBianMaqian = "CO";
        /// <summary>
        /// Column list for the isXiaoshou branch. It ends at FROM t_order with no WHERE, so each
        /// caller appends its own. mProductBumenName takes mBumenName from the t_code_bumen row
        /// whose mBumenNo equals the product's mPType. mXiaDaBumenName comes from t_order_bumen,
        /// matched on project code and mOXiaDaNo. GetOrderDataByCode repeats this list inline and
        /// reads the columns by position, so adding or moving a column here must be mirrored there.
        /// </summary>
        private string parSouCzy = "select mOCode,mODanhao,mODate,mOEndDate,mCustomerName,mOCustomerNo,mOJingbanren,mOZongJia,mOMemo,mOStatus,mOProductNo,mPIsCaigou,mOProjectCode,(select mBumenName from t_product p, t_code_bumen b where p.mPType=b.mBumenNo and p.mPNo=t_order.mOProductNo) as mProductBumenName,(SELECT i.mBumenName FROM t_order_bumen i WHERE t_order.mOProjectCode = i.mProjectCode AND t_order.mOXiaDaNo = i.mBumenNo) AS mXiaDaBumenName,mOXiaDaNo, mOBaseNo from t_order ";
        /// <summary>
        /// Same list as parSouCzy without mCustomerName and mOCustomerNo, so every later column
        /// sits two positions earlier. WHERE clauses built on it may still filter on mCustomerName,
        /// because the condition applies to t_order and not to the selected columns.
        /// </summary>
        private string parHuoSearchWhere = "select mOCode,mODanhao,mODate,mOEndDate,mOJingbanren,mOZongJia,mOMemo,mOStatus,mOProductNo,mPIsCaigou,mOProjectCode,(select mBumenName from t_product p, t_code_bumen b where p.mPType=b.mBumenNo and p.mPNo=t_order.mOProductNo) as mProductBumenName,(SELECT i.mBumenName FROM t_order_bumen i WHERE t_order.mOProjectCode = i.mProjectCode AND t_order.mOXiaDaNo = i.mBumenNo) AS mXiaDaBumenName, mOXiaDaNo,mOBaseNo from t_order ";

        /// <summary>
        /// Doubles each single quote so a value stays inside its '...' literal; for example, O'Neil
        /// becomes O''Neil. Null stays null, and C# string concatenation treats null as empty, so a
        /// null argument ends up as '' in the SQL and compares against an empty value.
        /// </summary>
        private static string QuoteSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns up to 50 orders of one project with an exact mCustomerName whose mODate,
        /// converted to datetime, lies between dtFrom and dtTo with both ends included, newest
        /// first. The dates are spliced in as text, so they must be strings the database can
        /// compare with a datetime.
        /// </summary>
        public System.Data.DataTable GetOrderDataForSearchCustomerName(bool isXiaoshou, string CustomerName, string dtFrom, string dtTo, string ProjectCode)
        {
            try
            {
                string sql = "";
                if (isXiaoshou)
                {
                    // Ordering by mODate desc appears in both the inner and the outer query. The
                    // outer ordering decides the order of the returned rows.
                    sql = "select top 50 * from ( " + parSouCzy + " WHERE (mPIsCaigou='False') and (mOProjectCode='" + QuoteSql(ProjectCode) + "') and mCustomerName='" + QuoteSql(CustomerName) + "'  and  convert(datetime,mODate)>='" + QuoteSql(dtFrom) + "' and convert(datetime,mODate)<='" + QuoteSql(dtTo) + "' order by mODate desc) as tmpt order by mODate desc ";
                    sql = sql + " limit 50";
                }
                else
                {
                    sql = "select top 50 * from ( " + parHuoSearchWhere + "  WHERE (mPIsCaigou='True') and (mOProjectCode='" + QuoteSql(ProjectCode) + "') and mCustomerName='" + QuoteSql(CustomerName) + "'  and  convert(datetime,mODate)>='" + QuoteSql(dtFrom) + "' and convert(datetime,mODate)<='" + QuoteSql(dtTo) + "' order by mODate desc) as tmpt order by mODate desc ";
                    sql = sql + " limit 50";
                }
                // The table's columns follow parSouCzy or parHuoSearchWhere, so its shape differs
                // between the two branches.
                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                // The caught exception is thrown again, so database and parsing errors reach the
                // caller of every method here.
                throw ex;
            }
        }
         /// <summary>
         /// Same as GetOrderDataForSearchCustomerName without the customer filter: every order of
         /// the project and branch in the inclusive date range, newest first.
         /// </summary>
         public System.Data.DataTable GetOrderDataForDateInterval(bool isXiaoshou, string dtFrom, string dtTo, string ProjectCode)
        {
            try
            {
                string sql = "";
                if (isXiaoshou)
                {
                    sql = "select top 50 * from ( " + parSouCzy + " WHERE (mPIsCaigou='False') and (mOProjectCode='" + QuoteSql(ProjectCode) + "') and  convert(datetime,mODate)>='" + QuoteSql(dtFrom) + "' and convert(datetime,mODate)<='" + QuoteSql(dtTo) + "' order by mODate desc) as tmpt order by mODate desc ";
                    sql = sql + " limit 50";
                }
                else
                {
                    sql = "select top 50 * from ( " + parHuoSearchWhere + "  WHERE (mPIsCaigou='True') and (mOProjectCode='" + QuoteSql(ProjectCode) + "') and  convert(datetime,mODate)>='" + QuoteSql(dtFrom) + "' and convert(datetime,mODate)<='" + QuoteSql(dtTo) + "' order by mODate desc) as tmpt order by mODate desc ";
                    sql = sql + " limit 50";
                }
                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
         /// <summary>
         /// Matches an exact mOCode in addition to the project, branch and date range. A code whose
         /// mODate falls outside the range yields an empty table, not an error.
         /// </summary>
         public System.Data.DataTable GetOrderDataForFindByCode(bool isXiaoshou, string Code, string dtFrom, string dtTo, string ProjectCode)
        {
            try
            {

              string  sql = "";
              if (isXiaoshou)
              {
                  sql = "select top 50 * from ( " + parSouCzy + " WHERE (mPIsCaigou='False') and (mOProjectCode='" + QuoteSql(ProjectCode) + "') and mOCode='" + QuoteSql(Code) + "'  and  convert(datetime,mODate)>='" + QuoteSql(dtFrom) + "' and convert(datetime,mODate)<='" + QuoteSql(dtTo) + "' order by mODate desc) as tmpt order by mODate desc ";
                  sql = sql + " limit 50";
              }
              else
              {
                  sql = "select top 50 * from ( " + parHuoSearchWhere + "  WHERE (mPIsCaigou='True') and (mOProjectCode='" + QuoteSql(ProjectCode) + "') and mOCode='" + QuoteSql(Code) + "'  and  convert(datetime,mODate)>='" + QuoteSql(dtFrom) + "' and convert(datetime,mODate)<='" + QuoteSql(dtTo) + "' order by mODate desc) as tmpt order by mODate desc ";
                  sql = sql + " limit 50";
              }
                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

         /// <summary>
         /// Same pattern keyed on an exact mODanhao. Nothing in this query limits the match to one
         /// row, so several orders may come back.
         /// </summary>
         public System.Data.DataTable GetOrderDataForFindByDanhao(bool isXiaoshou, string Danhao, string dtFrom, string dtTo, string ProjectCode)
        {
            try
            {
                string sql = "";
                if (isXiaoshou)
                {
                    sql = "select top 50 * from ( " + parSouCzy + " WHERE (mPIsCaigou='False') and (mOProjectCode='" + QuoteSql(ProjectCode) + "') and mODanhao='" + QuoteSql(Danhao) + "'  and  convert(datetime,mODate)>='" + QuoteSql(dtFrom) + "' and convert(datetime,mODate)<='" + QuoteSql(dtTo) + "' order by mODate desc) as tmpt order by mODate desc ";
                    sql = sql + " limit 50";
                }
                else
                {
                    sql = "select top 50 * from ( " + parHuoSearchWhere + "  WHERE (mPIsCaigou='True') and (mOProjectCode='" + QuoteSql(ProjectCode) + "') and mODanhao='" + QuoteSql(Danhao) + "'  and  convert(datetime,mODate)>='" + QuoteSql(dtFrom) + "' and convert(datetime,mODate)<='" + QuoteSql(dtTo) + "' order by mODate desc) as tmpt order by mODate desc ";
                    sql = sql + " limit 50";
                }
                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
         /// <summary>
         /// Builds a new order code by passing the database server's current time, rather than the
         /// local clock, to TUtil.CreateSerialNum and putting strCGBianMaqian in front. A serial S
         /// therefore gives "CO" + S with the default prefix.
         /// </summary>
         public string CreateCode()
        {
            try
            {
                string strNo = com.PelraVo.TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());
                strNo = strCGBianMaqian + strNo;
                return strNo;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
         /// <summary>
         /// Loads one order by exact mOCode and maps the first row onto a new TOrder. It returns
         /// null when no row matches and ignores any rows after the first.
         /// </summary>
         public TOrder GetOrderDataByCode(bool isXiaoshou, string Code)
        {
            try
            {
                string sql = "";
                if (isXiaoshou)
                {
                    sql = "select mOCode,mODanhao,mODate,mOEndDate,mCustomerName,mOCustomerNo,mOJingbanren,mOZongJia,mOMemo,mOStatus,mOProductNo,mPIsCaigou,mOProjectCode,(select mBumenName from t_product p, t_code_bumen b where p.mPType=b.mBumenNo and p.mPNo=t_order.mOProductNo) as mProductBumenName,(SELECT i.mBumenName FROM t_order_bumen i WHERE t_order.mOProjectCode = i.mProjectCode AND t_order.mOXiaDaNo = i.mBumenNo) AS mXiaDaBumenName,mOXiaDaNo, mOBaseNo from t_order WHERE mOCode='" + QuoteSql(Code) + "' ";
                }
                else
                {
                    sql = "select mOCode,mODanhao,mODate,mOEndDate,mOJingbanren,mOZongJia,mOMemo,mOStatus,mOProductNo,mPIsCaigou,mOProjectCode,(select mBumenName from t_product p, t_code_bumen b where p.mPType=b.mBumenNo and p.mPNo=t_order.mOProductNo) as mProductBumenName,(SELECT i.mBumenName FROM t_order_bumen i WHERE t_order.mOProjectCode = i.mProjectCode AND t_order.mOXiaDaNo = i.mBumenNo) AS mXiaDaBumenName, mOXiaDaNo,mOBaseNo from t_order WHERE mOCode='" + QuoteSql(Code) + "' ";
                }
                 // The inline SELECT mirrors parSouCzy or parHuoSearchWhere, so the position-based
                 // reads below depend on its exact column order.
                 System.Data.DataTable dt= TDBManager.GetDataTable(sql);
                 if (dt.Rows.Count > 0)
                 {
                     TOrder order = new TOrder();
                     // The indexes differ by branch because the non-isXiaoshou list lacks the two
                     // customer columns. For example, OZongJia is column 7 in the isXiaoshou
                     // layout and column 5 in the other, and every later field shifts by two in
                     // the same way.
                     if (isXiaoshou)
                     {
                         order.OCode = dt.Rows[0][0].ToString();
                         order.ODanhao = dt.Rows[0][1].ToString();
                         order.ODate = dt.Rows[0][2].ToString();
                         order.OEndDate = dt.Rows[0][3].ToString();
                         order.CustomerName = dt.Rows[0][4].ToString();
                         order.OCustomerNo = dt.Rows[0][5].ToString();
                         order.OJingbanren = dt.Rows[0][6].ToString();
                         // decimal.Parse throws FormatException on an empty string. A NULL total
                         // becomes an empty string through ToString, so a row without mOZongJia
                         // makes the whole lookup throw.
                         order.OZongJia = decimal.Parse(dt.Rows[0][7].ToString());
                         // The memo passes through TUtil.reSpecialFlagConvert before it is stored,
                         // while the other text fields are copied as returned.
                         order.OMemo = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][8].ToString());
                         order.OStatus = dt.Rows[0][9].ToString();
                         order.OProductNo = dt.Rows[0][10].ToString();
                         order.PIsCaigou = dt.Rows[0][11].ToString();
                         order.ProjectCode = dt.Rows[0][12].ToString();
                         order.ProductBumenName = dt.Rows[0][13].ToString();
                         order.XiaDaBumenName = dt.Rows[0][14].ToString();
                         order.OXiaDaNo = dt.Rows[0][15].ToString();
                         order.OBaseNo = dt.Rows[0][16].ToString();
                     }
                     else
                     {
                         // This layout never sets CustomerName or OCustomerNo, so they keep
                         // whatever default TOrder gives them.
                         order.OCode = dt.Rows[0][0].ToString();
                         order.ODanhao = dt.Rows[0][1].ToString();
                         order.ODate = dt.Rows[0][2].ToString();
                         order.OEndDate = dt.Rows[0][3].ToString();
                         order.OJingbanren = dt.Rows[0][4].ToString();
                         order.OZongJia = decimal.Parse(dt.Rows[0][5].ToString());
                         order.OMemo = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][6].ToString());
                         order.OStatus = dt.Rows[0][7].ToString();
                         order.OProductNo = dt.Rows[0][8].ToString();
                         order.PIsCaigou = dt.Rows[0][9].ToString();
                         order.ProjectCode = dt.Rows[0][10].ToString();
                         order.ProductBumenName = dt.Rows[0][11].ToString();
                         order.XiaDaBumenName = dt.Rows[0][12].ToString();
                         order.OXiaDaNo = dt.Rows[0][13].ToString();
                         order.OBaseNo = dt.Rows[0][14].ToString();
                     }
                     return order;
                 }
                 return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
         /// <summary>
         /// Entry point for list screens. It turns StatusWord into a condition and picks one
         /// private builder by SearchDataType, passing only the arguments that search uses; for
         /// example, DateFrom and DateTo are ignored for SearchName. Any SearchDataType value not
         /// named in the switch falls to GetOrderDataPage.
         /// </summary>
         public System.Data.DataTable GetOrderPageData(bool isXiaoshou,TSearchDataType SearchDataType,string ProjectCode,string StatusWord, string CustomerName,string Danhao,string DateFrom,string DateTo, int Page,int PageSize)
        {
            try
            {
                // The private builders are called on a fresh instance, which has the same default
                // field values as any other.
                TOrderManage OMag = new TOrderManage();
                System.Data.DataTable dt=null;
                // Rewrites the raw status into a full condition before dispatch: Done becomes
                // mOStatus='Done', which the builders append as and (mOStatus='Done'). Only an
                // empty string means no status filter. Null is not equal to "", so it becomes
                // mOStatus='' and filters for an empty status.
                if (StatusWord != "") StatusWord = "mOStatus='" + QuoteSql(StatusWord) + "'";
                switch (SearchDataType)
                {
                    case TSearchDataType.SearchName:
                        dt = OMag.GetOrderDataPageByCustomerName(isXiaoshou,ProjectCode,StatusWord, CustomerName, Page, PageSize);
                        break;

                    case TSearchDataType.SearchDateInterval:
                        dt = OMag.GetOrderDataPageByDateInterval(isXiaoshou, ProjectCode, StatusWord, DateFrom, DateTo, Page, PageSize);
                        break;

                    case TSearchDataType.SearchDanhao:
                        dt = OMag.GetOrderDataPageByDanhao(isXiaoshou, ProjectCode, StatusWord, Danhao, Page, PageSize); ;
                        break;

                    default:
                        dt = OMag.GetOrderDataPage(isXiaoshou, ProjectCode, StatusWord, Page, PageSize);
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
         /// Counts the rows for the same filters as GetOrderPageData, with the same dispatch and
         /// status handling. Each case calls the count builder whose WHERE clause matches the list
         /// builder of the same case.
         /// </summary>
         public int GetOrderPageDataRecordCount(bool isXiaoshou, TSearchDataType SearchDataType, string ProjectCode, string StatusWord, string CustomerName, string Danhao, string DateFrom, string DateTo)
        {
            try
            {
                TOrderManage OMag = new TOrderManage();
                int cou = 0;
                // The rewrite must happen here too, because the count builders append StatusWord
                // as a finished condition, not as a raw status.
                if (StatusWord != "") StatusWord = "mOStatus='" + QuoteSql(StatusWord) + "'";
                switch (SearchDataType)
                {
                    case TSearchDataType.SearchName:
                        cou= OMag.GetOrderDataPageByCustomerNameRecordCount(isXiaoshou,ProjectCode, StatusWord,CustomerName);
                        break;

                    case TSearchDataType.SearchDateInterval:
                        cou= OMag.GetOrderDataPageByDateIntervalRecordCount(isXiaoshou,ProjectCode, StatusWord,DateFrom, DateTo);
                        break;

                    case TSearchDataType.SearchDanhao:
                        cou= OMag.GetOrderDataPageByDanhaoRecordCount(isXiaoshou,ProjectCode, StatusWord, Danhao); ;
                        break;

                    default:
                        cou= OMag.GetOrderDataPageRecordCount(isXiaoshou,ProjectCode, StatusWord);
                        break;
                }
                return cou;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Counts the orders of one project and branch, optionally narrowed by the prepared status
        /// condition. StatusWord is appended without quoting, so it must be a condition already
        /// built by one of the public dispatchers.
        /// </summary>
        private int GetOrderDataPageRecordCount(bool isXiaoshou,string ProjectCode, string StatusWord)
        {
            try
            {
                string sql = "select count(mOCode) as cou from t_order";
                if (isXiaoshou)
                                sql = sql + " WHERE " + "(mPIsCaigou='False') and (mOProjectCode='" + QuoteSql(ProjectCode)  + "')";
                else
                                sql = sql + " WHERE " + "(mPIsCaigou='True') and (mOProjectCode='" + QuoteSql(ProjectCode)  + "')";
                // An empty StatusWord adds nothing, leaving the count with only the branch and
                // project filters.
                if (StatusWord != "")
                    sql = sql + " and (" + StatusWord + ")";
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(sql);
                // A COUNT without GROUP BY returns exactly one row, so row 0, column 0 exists, and
                // int.Parse reads the count back from its text form.
                int cou =int.Parse(dt.Rows[0][0].ToString());
                return cou;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists the orders of one project and branch, optionally narrowed by the prepared status
        /// condition, newest first.
        /// </summary>
        private System.Data.DataTable GetOrderDataPage(bool isXiaoshou,string ProjectCode, string StatusWord, int Page, int PageSize)
        {
            try
            {
                int indexfrom = (Page - 1) * PageSize;
                string strLimitSql = " TOP " + PageSize.ToString() + " ROW_NUMBER() OVER (ORDER BY mODate desc) AS rowNumber  FROM NEWTable) TT on TT.mOCode=A.mOCode where TT.rowNumber>" + indexfrom.ToString();
                
                string sql = "";
                if (isXiaoshou)
                {
                    // Conditions are added in a fixed order: branch, project, optional status, and
                    // then the closing order by with the tmpt alias. Any new filter must be added
                    // before the order by text.
                    sql ="select top 50 * from ( " + parSouCzy + " WHERE (mPIsCaigou='False')  and (mOProjectCode='" + QuoteSql(ProjectCode) + "')";
                    if (StatusWord != "")
                        sql = sql + " and (" + StatusWord + ")";

                    sql = sql + " order by mODate desc) as tmpt order by mODate desc ";  //增加时间倒序排序
                }
                else
                {
                    // This branch builds the same WHERE in two steps. The result differs from the
                    // isXiaoshou branch only in the column list and the mPIsCaigou value.
                    sql = "select top 50 * from ( " + parHuoSearchWhere + " WHERE (mPIsCaigou='True') ";
                    
                    sql = sql + "  and (mOProjectCode='" + QuoteSql(ProjectCode) + "')";
                    if (StatusWord != "")
                        sql = sql + " and (" + StatusWord + ")";
                    sql = sql + " order by mODate desc) as tmpt order by mODate desc   ";  //增加时间倒序排序
                }


                // The suffix is appended after both branches, so it ends the statement whichever
                // branch ran.
                sql = sql + " limit 50";

                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(sql);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Count for the date-range search. It uses the same inclusive convert(datetime, mODate)
        /// bounds and the same status handling as GetOrderDataPageByDateInterval.
        /// </summary>
        private int GetOrderDataPageByDateIntervalRecordCount(bool isXiaoshou, string ProjectCode, string StatusWord, string DateFrom, string DateTo)
        {
            try
            {
                string sql = "select count(mOCode) as cou from t_order";
                if (isXiaoshou)
                    sql = sql + " WHERE " + "(mPIsCaigou='False') and (mOProjectCode='" + QuoteSql(ProjectCode) + "') and  convert(datetime,t_order.mODate)>='" + QuoteSql(DateFrom) + "' and convert(datetime,t_order.mODate)<='" + QuoteSql(DateTo) + "'";
                else
                    sql = sql + " WHERE " + "(mPIsCaigou='True') and (mOProjectCode='" + QuoteSql(ProjectCode) + "') and  convert(datetime,t_order.mODate)>='" + QuoteSql(DateFrom) + "' and convert(datetime,t_order.mODate)<='" + QuoteSql(DateTo) + "'";
                if (StatusWord != "")
                    sql = sql + " and (" + StatusWord + ")";
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(sql);
                // The single COUNT row is read by position and parsed, as in the other count
                // builders.
                int cou = int.Parse(dt.Rows[0][0].ToString());
                return cou;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lists orders of one project and branch whose converted mODate lies within DateFrom and
        /// DateTo inclusive, optionally narrowed by status, newest first.
        /// </summary>
        private System.Data.DataTable GetOrderDataPageByDateInterval(bool isXiaoshou, string ProjectCode, string StatusWord, string DateFrom, string DateTo, int Page, int PageSize)
        {
            try
            {
                int indexfrom = (Page - 1) * PageSize;
                string strLimitSql = " TOP " + PageSize.ToString() + " ROW_NUMBER() OVER (ORDER BY mODate desc) AS rowNumber  FROM NEWTable)  TT on TT.mOCode=A.mOCode where TT.rowNumber>" + indexfrom.ToString();

               

                string sql = "";
                if (isXiaoshou)
                {
                    sql = "select  top 50 *  from ( " + parSouCzy + " WHERE (mPIsCaigou='False') and (mOProjectCode='" + QuoteSql(ProjectCode) + "') and  convert(datetime,mODate)>='" + QuoteSql(DateFrom) + "' and convert(datetime,mODate)<='" + QuoteSql(DateTo) + "'";
                    // The status condition goes after the date bounds and before the order by, so
                    // it joins the WHERE with and.
                    if (StatusWord != "")
                        sql = sql + " and (" + StatusWord + ")";
                     
                    sql = sql + " order by mODate desc) as tmpt order by mODate desc ";  //增加时间倒序排序
                }
                else
                {
                    sql = "select top 50 * from ( " + parHuoSearchWhere + " WHERE (mPIsCaigou='True') and (mOProjectCode='" + QuoteSql(ProjectCode) + "') and  convert(datetime,mODate)>='" + QuoteSql(DateFrom) + "' and convert(datetime,mODate)<='" + QuoteSql(DateTo) + "'";

                    if (StatusWord != "")
                        sql = sql + " and (" + StatusWord + ")";
                    sql = sql + " order by mODate desc) as tmpt order by mODate desc ";  //增加时间倒序排序
                }


                sql = sql + " limit 50";


                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(sql);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Count for the exact-mODanhao search, with the same branch, project and status conditions
        /// as GetOrderDataPageByDanhao.
        /// </summary>
        private int GetOrderDataPageByDanhaoRecordCount(bool isXiaoshou, string ProjectCode, string StatusWord, string Danhao)
        {
            try
            {
                string sql = "select count(mOCode) as cou from t_order";
                if (isXiaoshou)
                    sql = sql + " WHERE " + "(mPIsCaigou='False') and (mOProjectCode='" + QuoteSql(ProjectCode) + "') and mODanhao='" + QuoteSql(Danhao) + "'";
                else
                    sql = sql + " WHERE " + "(mPIsCaigou='True') and (mOProjectCode='" + QuoteSql(ProjectCode) + "') and mODanhao='" + QuoteSql(Danhao) + "'";
                if (StatusWord != "")
                    sql = sql + " and (" + StatusWord + ")";
                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(sql);
                int cou = int.Parse(dt.Rows[0][0].ToString());
                return cou;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lists orders of one project and branch with an exact mODanhao, optionally narrowed by
        /// status, newest first. There is no date bound here, unlike GetOrderDataForFindByDanhao.
        /// </summary>
        private System.Data.DataTable GetOrderDataPageByDanhao(bool isXiaoshou, string ProjectCode, string StatusWord, string Danhao, int Page, int PageSize)
        {
            try
            {
                int indexfrom = (Page - 1) * PageSize;
                string strLimitSql = " TOP " + PageSize.ToString() + " ROW_NUMBER() OVER (ORDER BY mODate desc) AS rowNumber  FROM NEWTable)  TT on TT.mOCode=A.mOCode where TT.rowNumber>" + indexfrom.ToString();



                string sql = "";
                if (isXiaoshou)
                {
                    sql = "select top 50 * from ( " + parSouCzy + " WHERE (mPIsCaigou='False') and (mOProjectCode='" + QuoteSql(ProjectCode) + "') and mODanhao='" + QuoteSql(Danhao) + "'";
                    // As in the other builders, the status condition is inserted before the order
                    // by text closes the inner query.
                    if (StatusWord != "")
                        sql = sql + " and (" + StatusWord + ")";
                     
                    sql = sql + " order by mODate desc) as tmpt order by mODate desc ";  //增加时间倒序排序
                }
                else
                {
                    sql = "select top 50 * from ( " + parHuoSearchWhere + " WHERE (mPIsCaigou='True') and (mOProjectCode='" + QuoteSql(ProjectCode) + "') and mODanhao='" + QuoteSql(Danhao) + "'";
                    if (StatusWord != "")
                        sql = sql + " and (" + StatusWord + ")";
                    sql = sql + " order by mODate desc) as tmpt order by mODate desc ";  //增加时间倒序排序
                }


                sql = sql + " limit 50";

                System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(sql);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
       /// <summary>
       /// Count for the exact-mCustomerName search, with the same conditions as
       /// GetOrderDataPageByCustomerName.
       /// </summary>
       private int GetOrderDataPageByCustomerNameRecordCount(bool isXiaoshou, string ProjectCode, string StatusWord, string CustomerName)
       {
           try
           {
               string sql = "select count(mOCode) as cou from t_order";
               if (isXiaoshou)
                   sql = sql + " WHERE " + "(mPIsCaigou='False') and (mOProjectCode='" + QuoteSql(ProjectCode) + "') and mCustomerName='" + QuoteSql(CustomerName) + "'";
               else
                   sql = sql + " WHERE " + "(mPIsCaigou='True') and (mOProjectCode='" + QuoteSql(ProjectCode) + "') and mCustomerName='" + QuoteSql(CustomerName) + "'";
               if (StatusWord != "")
                   sql = sql + " and (" + StatusWord + ")";
               System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(sql);
               int cou = int.Parse(dt.Rows[0][0].ToString());
               return cou;
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }
       /// <summary>
       /// Lists orders of one project and branch with an exact mCustomerName, optionally narrowed
       /// by status, newest first. In the non-isXiaoshou branch the name is filtered on even though
       /// it is not among the returned columns.
       /// </summary>
       private System.Data.DataTable GetOrderDataPageByCustomerName(bool isXiaoshou, string ProjectCode, string StatusWord, string CustomerName, int Page, int PageSize)
       {
           try
           {
               int indexfrom = (Page - 1) * PageSize;
               string strLimitSql = " TOP " + PageSize.ToString() + " ROW_NUMBER() OVER (ORDER BY mODate desc) AS rowNumber  FROM NEWTable)  TT on TT.mOCode=A.mOCode where TT.rowNumber>" + indexfrom.ToString();



               string sql = "";
               if (isXiaoshou)
               {
                   sql = "select top 50 * from ( " + parSouCzy + " WHERE (mPIsCaigou='False') and (mOProjectCode='" + QuoteSql(ProjectCode) + "') and mCustomerName='" + QuoteSql(CustomerName) + "'";
                   if (StatusWord != "")
                       sql = sql + " and (" + StatusWord + ")";
                   
                   sql = sql + " order by mODate desc) as tmpt order by mODate desc ";  //增加时间倒序排序
               }
               else
               {
                   sql = "select top 50 * from ( " + parHuoSearchWhere + " WHERE (mPIsCaigou='True') and (mOProjectCode='" + QuoteSql(ProjectCode) + "') and mCustomerName='" + QuoteSql(CustomerName) + "'";
                   if (StatusWord != "")
                       sql = sql + " and (" + StatusWord + ")";
                   sql = sql + " order by mODate desc) as tmpt order by mODate desc ";  //增加时间倒序排序
               }

               sql = sql + " limit 50";

               System.Data.DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(sql);
               return dt;
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }



        /// <summary>
        /// Returns per-line statistics from t_product_order_detail for one customer number. Lines
        /// are joined to t_code_bumen on mPBumen, and a line counts only if that row's mProjectCode
        /// equals ProjectCode. The method is static and reads no field.
        /// </summary>
        public static System.Data.DataTable GetOrderDataForTongji(string ProjectCode, string dtFrom, string dtTo, string CustomerNo)
        {
            try
            {
               // Name joins mPName with mPGuige in brackets when mPGuige is neither null nor
               // empty: Bolt with M6 gives Bolt(M6), and Bolt with no mPGuige gives Bolt.
               // mOCreateDate is compared with dtFrom and dtTo directly, without the
               // convert(datetime, ...) used on t_order, so the strings must suit the column's own
               // type.
               string csql = "SELECT A.mOProductNo as No, B.mBumenName as BumenName, A.mOCustomerNo as CustomerNo,  A.mPName+ case  when isnull(mPGuige,'')<>'' then '('+A.mPGuige+')' else '' end as Name,A.mPUnits as PUnits,A.mOProductCount as mNum,A.mPPrice as mPPrice,A.mOZongPrice as mZongJia FROM t_product_order_detail A INNER JOIN t_code_bumen  B ON A.mPBumen =B.mBumenNo WHERE (B.mProjectCode='" + QuoteSql(ProjectCode) + "') and A.mOCreateDate>='" + QuoteSql(dtFrom) + "' and  A.mOCreateDate<='" + QuoteSql(dtTo) + "' and A.mOCustomerNo ='" + QuoteSql(CustomerNo) + "'" + " limit 50";
               return TDBManager.GetDataTable(csql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same statistics keyed on mOXiaDaNo. It returns A.mOXiaDaNo as XiaDaNo in place of
        /// CustomerNo and filters on that column instead of the customer number.
        /// </summary>
        public static System.Data.DataTable GetOrderSDataForTongji(string ProjectCode, string dtFrom, string dtTo, string XiadaBumenNo)
        {
            try
            {
                // The Name expression and the date comparison work as in the customer-number
                // overload.
                string csql = "SELECT A.mOProductNo as No, B.mBumenName as BumenName, A.mOXiaDaNo as XiaDaNo,  A.mPName+ case  when isnull(mPGuige,'')<>'' then '('+A.mPGuige+')' else '' end as Name,A.mPUnits as PUnits,A.mOProductCount as mNum,A.mPPrice as mPPrice,A.mOZongPrice as mZongJia FROM t_product_order_detail A INNER JOIN t_code_bumen  B ON A.mPBumen =B.mBumenNo WHERE (B.mProjectCode='" + QuoteSql(ProjectCode) + "') and A.mOCreateDate>='" + QuoteSql(dtFrom) + "' and  A.mOCreateDate<='" + QuoteSql(dtTo) + "' and A.mOXiaDaNo ='" + QuoteSql(XiadaBumenNo) + "'" + " limit 50";
                return TDBManager.GetDataTable(csql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Overload without a customer filter: every matching line of the project in the date
        /// range, each still labelled with its CustomerNo.
        /// </summary>
        public static System.Data.DataTable GetOrderDataForTongji(string ProjectCode, string dtFrom, string dtTo)
        {
            try
            {
                string csql = "SELECT A.mOProductNo as No, B.mBumenName as BumenName, A.mOCustomerNo as CustomerNo,  A.mPName+ case  when isnull(mPGuige,'')<>'' then '('+A.mPGuige+')' else '' end as Name,A.mPUnits as PUnits,A.mOProductCount as mNum,A.mPPrice as mPPrice,A.mOZongPrice as mZongJia FROM t_product_order_detail A INNER JOIN t_code_bumen  B ON A.mPBumen =B.mBumenNo WHERE (B.mProjectCode='" + QuoteSql(ProjectCode) + "') and A.mOCreateDate>='" + QuoteSql(dtFrom) + "' and  A.mOCreateDate<='" + QuoteSql(dtTo) + "'" + " limit 50";
                return TDBManager.GetDataTable(csql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Overload without the mOXiaDaNo filter. The result still carries XiaDaNo for each line,
        /// with the same Name and date handling as above.
        /// </summary>
        public static System.Data.DataTable GetOrderSDataForTongji(string ProjectCode, string dtFrom, string dtTo)
        {
            try
            {
                string csql = "SELECT A.mOProductNo as No, B.mBumenName as BumenName, A.mOXiaDaNo as XiaDaNo,  A.mPName+ case  when isnull(mPGuige,'')<>'' then '('+A.mPGuige+')' else '' end as Name,A.mPUnits as PUnits,A.mOProductCount as mNum,A.mPPrice as mPPrice,A.mOZongPrice as mZongJia FROM t_product_order_detail A INNER JOIN t_code_bumen  B ON A.mPBumen =B.mBumenNo WHERE (B.mProjectCode='" + QuoteSql(ProjectCode) + "') and A.mOCreateDate>='" + QuoteSql(dtFrom) + "' and  A.mOCreateDate<='" + QuoteSql(dtTo) + "'" + " limit 50";
                return TDBManager.GetDataTable(csql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

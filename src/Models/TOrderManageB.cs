/*
 * Reads order rows from the TOrder table through TDBManager.GetDataTable and builds new order
 * codes. Callers either load one order by code as a TOrderB, or page through the orders of a
 * project. For paging, GetOrderPageData and GetOrderPageDataRecordCount take the same filters and
 * switch on the same TSearchDataType. Each forwards to a private pair of methods, one for the page
 * and one for the count, and the pair builds the same filter, so the total and the pages describe
 * one result set. The isXiaoshou flag picks the column list and, for name searches, whether
 * TCustomer or TSupply is joined. Every query is assembled as text, with the arguments placed
 * inside quotes.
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
    /// <summary>
    /// Instances keep no state between calls beyond the three string fields below, so any instance
    /// gives the same query results.
    /// </summary>
    public class TOrderManageB
    {
        /// <summary>
        /// CreateCode puts this prefix in front of every code it makes. The field is public and
        /// writable, so assigning it changes only the codes that this instance makes afterwards.
        /// </summary>
        public string strCGBianMaqian = "CG";

        /// <summary>
        /// Column list used when isXiaoshou is false. The leading * pulls every column of the
        /// tables in the FROM clause, including TSupply columns where that table is joined, and the
        /// named columns follow. Compared with the other list, it adds CustomerName and
        /// OCustomerNo.
        /// </summary>
        private string strCGLieStringShouchun2 = "*,OCode,ODanhao,ODate,OEndDate,CustomerName,OCustomerNo,OJingbanren,OZongJia,OMemo,OStatus,OProductNo,PIsCaigou,ProjectCode,OXiaDaNo,OBaseNo ";

        /// <summary>
        /// Column list used when isXiaoshou is true. When a name search joins TCustomer, the * also
        /// brings in every TCustomer column.
        /// </summary>
        private string strXSLieStringShouchun = "*,OCode,ODanhao,ODate,OEndDate,OJingbanren,OZongJia,OMemo,OStatus,OProductNo,PIsCaigou,ProjectCode,OXiaDaNo,OBaseNo ";

        /// <summary>
        /// 生成单据编码
        /// </summary>
        /// <returns></returns>
        public string CreateCode()
        {
            try
            {
                // The serial is built from the database server's current time rather than the
                // local clock, so every client works from one clock.
                string strNowSerialNum = TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());
                // For a serial S, the code is "CG" followed by S, or whatever prefix
                // strCGBianMaqian holds at the time.
                strNowSerialNum = this.strCGBianMaqian + strNowSerialNum;                
                return strNowSerialNum;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据单据编码查询主表数据
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public TOrderB GetOrderDataByCode(bool isXiaoshou, string Code)
        {
            try
            {
                string Sqlstr = "";
                // The two select lists differ. When isXiaoshou is true, CustomerName and
                // OCustomerNo sit at positions 4 and 5, which moves every later column back by
                // two. The mapping below reads by position, so any edit to a select list must be
                // mirrored there.
                if (isXiaoshou)
                {
                    Sqlstr = "select OCode,ODanhao,ODate,OEndDate,CustomerName,OCustomerNo,OJingbanren,OZongJia,OMemo,OStatus,OProductNo,PIsCaigou,ProjectCode,OXiaDaNo,OBaseNo from TOrder where OCode='" + Code + "'";
                }
                else
                {
                    Sqlstr = "select OCode,ODanhao,ODate,OEndDate,OJingbanren,OZongJia,OMemo,OStatus,OProductNo,PIsCaigou,ProjectCode,OXiaDaNo,OBaseNo from TOrder where OCode='" + Code + "'";
                }

                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(Sqlstr);
                // Only the first row is read, so further rows with the same OCode are ignored.
                // When no row matches, the method returns null instead of a model.
                if (dt.Rows.Count > 0)
                {
                    TOrderB model = new TOrderB();
                    if (isXiaoshou)
                    {
                        model.OCode = dt.Rows[0][0].ToString();
                        model.ODanhao = dt.Rows[0][1].ToString();
                        model.ODate = dt.Rows[0][2].ToString();
                        model.OEndDate = dt.Rows[0][3].ToString();
                        model.CustomerName = dt.Rows[0][4].ToString();
                        model.OCustomerNo = dt.Rows[0][5].ToString();
                        model.OJingbanren = dt.Rows[0][6].ToString();
                        // OZongJia is at index 7 here but at index 5 in the other branch.
                        // Decimal.Parse uses the current culture and throws on empty text, which
                        // is what a NULL column gives through ToString.
                        model.OZongJia = Decimal.Parse(dt.Rows[0][7].ToString());
                        // OMemo is the only field passed through reSpecialFlagConvert; every other
                        // field is stored exactly as the database text.
                        model.OMemo = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][8].ToString());
                        model.OStatus = dt.Rows[0][9].ToString();
                        model.OProductNo = dt.Rows[0][10].ToString();
                        model.PIsCaigou = dt.Rows[0][11].ToString();
                        model.ProjectCode = dt.Rows[0][12].ToString();
                        model.OXiaDaNo = dt.Rows[0][13].ToString();
                        model.OBaseNo = dt.Rows[0][14].ToString();	
                    }
                    else
                    {
                        // This list has no customer columns, so CustomerName and OCustomerNo keep
                        // whatever values a new TOrderB starts with.
                        model.OCode = dt.Rows[0][0].ToString();
                        model.ODanhao = dt.Rows[0][1].ToString();
                        model.ODate = dt.Rows[0][2].ToString();
                        model.OEndDate = dt.Rows[0][3].ToString();                        
                        model.OJingbanren = dt.Rows[0][4].ToString();
                        model.OZongJia = Decimal.Parse(dt.Rows[0][5].ToString());
                        model.OMemo = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][6].ToString());
                        model.OStatus = dt.Rows[0][7].ToString();
                        model.OProductNo = dt.Rows[0][8].ToString();
                        model.PIsCaigou = dt.Rows[0][9].ToString();
                        model.ProjectCode = dt.Rows[0][10].ToString();
                        model.OXiaDaNo = dt.Rows[0][11].ToString();
                        model.OBaseNo = dt.Rows[0][12].ToString();	
                    }
                    return model;
                }
                else
                {
                    return null;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 得到分页的数据
        /// </summary>
        /// <param name="isXiaoshou"></param>
        /// <param name="SearchDataType"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="StatusWord"></param>
        /// <param name="CustomerName"></param>
        /// <param name="Danhao"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        public DataTable GetOrderPageData(bool isXiaoshou, TSearchDataType SearchDataType, string ProjectCode, string StatusWord, string CustomerName, string Danhao, string DateFrom, string DateTo, int Page, int PageSize)
        {
            try
            {
                // Each case reads only its own filter argument and ignores the others. Any
                // TSearchDataType value not listed falls to the default, which filters by
                // ProjectCode and StatusWord alone.
                TOrderManageB model = new TOrderManageB();
                DataTable dt;

                //获得分页的数据……………………
                switch (SearchDataType)
                {
                    case TSearchDataType.SearchName:
                        dt = model.GetNamePageData(isXiaoshou, ProjectCode, StatusWord, CustomerName, Page, PageSize);
                        break;
                    case TSearchDataType.SearchDateInterval:
                        dt = model.GetDateIntervalPageData(isXiaoshou, ProjectCode, StatusWord, DateFrom, DateTo, Page, PageSize);
                        break;
                    case TSearchDataType.SearchDanhao:
                        dt = model.GetDanhaoPageData(isXiaoshou, ProjectCode, StatusWord, Danhao, Page, PageSize);
                        break;
                    default:
                        dt = model.GetAllPageData(isXiaoshou, ProjectCode, StatusWord, Page, PageSize);
                        break;
                }
                return dt;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Pass the same arguments as to GetOrderPageData so that the count matches the pages. With
        /// a count of 45 and a PageSize of 20, rows fill pages 1 to 3, and page 3 holds 5 rows.
        /// </summary>
        public int GetOrderPageDataRecordCount(bool isXiaoshou, TSearchDataType SearchDataType, string ProjectCode, string StatusWord, string CustomerName, string Danhao, string DateFrom, string DateTo)
        {
            try
            {
                TOrderManageB model = new TOrderManageB();
                int RecordCount = 0;

                switch (SearchDataType)
                {
                    case TSearchDataType.SearchName:
                        RecordCount = model.GetNameRecordCount(isXiaoshou, ProjectCode, StatusWord, CustomerName);
                        break;
                    case TSearchDataType.SearchDateInterval:
                       RecordCount = model.GetDateIntervalRecordCount(isXiaoshou, ProjectCode, StatusWord, DateFrom, DateTo);
                        break;
                    case TSearchDataType.SearchDanhao:
                       RecordCount = model.GetDanhaoRecordCount(isXiaoshou, ProjectCode, StatusWord, Danhao);
                        break;
                    default:
                        RecordCount = model.GetAllRecordCount(isXiaoshou, ProjectCode, StatusWord);
                        break;
                }
                return RecordCount;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        private int GetAllRecordCount(bool isXiaoshou, string ProjectCode, string StatusWord)
        {
            try
            {
                string SqlstrCount = "";
                // Both branches build the same text, so this count does not depend on isXiaoshou.
                if (isXiaoshou)
                {
                    SqlstrCount = "select count(*) from TOrder A where A.ProjectCode='" + ProjectCode + "'";
                    // An empty StatusWord means no status filter. A null StatusWord is not equal
                    // to "" and concatenates as empty text, so it adds a filter that matches only
                    // OStatus=''.
                    if (StatusWord != "")
                    {
                        SqlstrCount = SqlstrCount + " and A.OStatus='" + StatusWord + "'";
                    }
                }
                else
                {
                    SqlstrCount = "select count(*) from TOrder A where A.ProjectCode='" + ProjectCode + "'";
                    if (StatusWord != "")
                    {
                        SqlstrCount = SqlstrCount + " and A.OStatus='" + StatusWord + "'";
                    }
                }

                // count(*) returns exactly one row even when nothing matches, so Rows[0] exists
                // and the parsed value is 0 in that case.
                return Int32.Parse(com.PelraVo.Common.TDBManager.GetDataTable(SqlstrCount).Rows[0][0].ToString());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        private DataTable GetAllPageData(bool isXiaoshou, string ProjectCode, string StatusWord, int Page, int PageSize)
        {
            try
            {
                // Page counts from 1. For example, Page 3 with PageSize 20 gives offset 40 and
                // limit 20, which is rows 41 to 60 of the ordered result.
                int StartSize = (Page - 1) * PageSize;
                string SqlstrPage = " limit " + PageSize.ToString() + " offset " + StartSize.ToString();

                string Sqlstr = "";
                if (isXiaoshou)
                {
                    Sqlstr = "select " + this.strXSLieStringShouchun +
                          " from TOrder A where A.ProjectCode='" + ProjectCode + "'";
                    if (StatusWord != "")
                    {
                        Sqlstr = Sqlstr + " and A.OStatus='" + StatusWord + "'";
                    }
                    // The ordering comes before limit and offset, so each page is a slice of one
                    // OCode-descending sequence and the pages line up with each other.
                    Sqlstr = Sqlstr + " order by OCode desc " + SqlstrPage;
                }
                else
                {
                    // The left join keeps orders whose OCustomerNo has no matching SupplyNo,
                    // filling the TSupply columns with nulls. The page therefore lists the same
                    // orders that the join-free count in GetAllRecordCount covers.
                    Sqlstr = "select " + this.strCGLieStringShouchun2 +
                          " from TOrder A left join TSupply B on A.OCustomerNo=B.SupplyNo where A.ProjectCode='" + ProjectCode + "'";
                    if (StatusWord != "")
                    {
                        Sqlstr = Sqlstr + " and A.OStatus='" + StatusWord + "'";
                    }
                    Sqlstr = Sqlstr + " order by OCode desc " + SqlstrPage;
                }

                return com.PelraVo.Common.TDBManager.GetDataTable(Sqlstr);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        private int GetNameRecordCount(bool isXiaoshou, string ProjectCode, string StatusWord, string CustomerName)
        {
            try
            {
                string SqlstrCount = "";
                if (isXiaoshou)
                {
                    // The comma join with an equality condition works as an inner join, so orders
                    // with no matching TCustomer row are neither counted nor listed. LIKE '%…%'
                    // matches the name anywhere in CustomerName, and an empty CustomerName matches
                    // every non-null name.
                    SqlstrCount = "select count(*) from TOrder A,TCustomer B where A.OCustomerNo=B.CustomerNo and  A.ProjectCode='" + ProjectCode + "' and B.CustomerName like '%" + CustomerName + "%'";
                    if (StatusWord != "")
                    {
                        SqlstrCount = SqlstrCount + " and A.OStatus='" + StatusWord + "'";
                    }
                }
                else
                {
                    // On this side, the name search matches against TSupply.SupplyName, reached
                    // through OCustomerNo.
                    SqlstrCount = "select count(*) from TOrder A,TSupply B where A.OCustomerNo=B.SupplyNo and  A.ProjectCode='" + ProjectCode + "' and B.SupplyName like '%" + CustomerName + "%'";
                    if (StatusWord != "")
                    {
                        SqlstrCount = SqlstrCount + " and A.OStatus='" + StatusWord + "'";
                    }
                }

                return Int32.Parse(com.PelraVo.Common.TDBManager.GetDataTable(SqlstrCount).Rows[0][0].ToString());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        private DataTable GetNamePageData(bool isXiaoshou, string ProjectCode, string StatusWord, string CustomerName, int Page, int PageSize)
        {
            try
            {
                int StartSize = (Page - 1) * PageSize;
                string SqlstrPage = " limit " + PageSize.ToString() + " offset " + StartSize.ToString();

                string Sqlstr = "";
                if (isXiaoshou)
                {
                    Sqlstr = "select " + this.strXSLieStringShouchun +
                         " from TOrder A,TCustomer B where A.OCustomerNo=B.CustomerNo and  A.ProjectCode='" + ProjectCode + "' and B.CustomerName like '%" + CustomerName + "%'";
                    if (StatusWord != "")
                    {
                        Sqlstr = Sqlstr + " and A.OStatus='" + StatusWord + "'";
                    }
                    Sqlstr = Sqlstr + " order by OCode desc " + SqlstrPage;
                }
                else
                {
                    // This is a left join, but for an unmatched order B.SupplyName is NULL and the
                    // LIKE test is not true, so such orders drop out. That leaves the same set
                    // that the comma join in GetNameRecordCount counts.
                    Sqlstr = "select " + this.strCGLieStringShouchun2 +
                         " from TOrder A left join TSupply B on A.OCustomerNo=B.SupplyNo where A.ProjectCode='" + ProjectCode + "' and B.SupplyName like '%" + CustomerName + "%'";
                    if (StatusWord != "")
                    {
                        Sqlstr = Sqlstr + " and A.OStatus='" + StatusWord + "'";
                    }
                    Sqlstr = Sqlstr + " order by OCode desc " + SqlstrPage;
                }

                return com.PelraVo.Common.TDBManager.GetDataTable(Sqlstr);
                
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        private int GetDateIntervalRecordCount(bool isXiaoshou, string ProjectCode, string StatusWord, string DateFrom, string DateTo)
        {
            try
            {
                string SqlstrCount = "";
                if (isXiaoshou)
                {
                    // Both date bounds are inclusive. DateFrom and DateTo are compared with ODate
                    // exactly as given, so they must be written in the same form as the stored
                    // ODate.
                    SqlstrCount = "select count(*) from TOrder A where A.ProjectCode='" + ProjectCode + "' and A.ODate>='" + DateFrom + "' and A.ODate<='" + DateTo + "'";
                    if (StatusWord != "")
                    {
                        SqlstrCount = SqlstrCount + " and A.OStatus='" + StatusWord + "'";
                    }
                }
                else
                {
                    // Same text as the other branch, so the date count does not depend on
                    // isXiaoshou.
                    SqlstrCount = "select count(*) from TOrder A where A.ProjectCode='" + ProjectCode + "' and A.ODate>='" + DateFrom + "' and A.ODate<='" + DateTo + "'";
                    if (StatusWord != "")
                    {
                        SqlstrCount = SqlstrCount + " and A.OStatus='" + StatusWord + "'";
                    }
                }

                return Int32.Parse(com.PelraVo.Common.TDBManager.GetDataTable(SqlstrCount).Rows[0][0].ToString());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        private DataTable GetDateIntervalPageData(bool isXiaoshou, string ProjectCode, string StatusWord, string DateFrom, string DateTo, int Page, int PageSize)
        {
            try
            {
                int StartSize = (Page - 1) * PageSize;
                string SqlstrPage = " limit " + PageSize.ToString() + " offset " + StartSize.ToString();

                string Sqlstr = "";
                if (isXiaoshou)
                {
                    Sqlstr = "select " + this.strXSLieStringShouchun +
                         " from TOrder A where A.ProjectCode='" + ProjectCode + "' and A.ODate>='" + DateFrom + "' and A.ODate<='" + DateTo + "'";
                    if (StatusWord != "")
                    {
                        Sqlstr = Sqlstr + " and A.OStatus='" + StatusWord + "'";
                    }
                    Sqlstr = Sqlstr + " order by OCode desc " + SqlstrPage;
                }
                else
                {
                    // Unlike GetAllPageData and GetNamePageData, this query joins no TSupply, so
                    // the * brings only TOrder columns.
                    Sqlstr = "select " + this.strCGLieStringShouchun2 +
                          " from TOrder A where A.ProjectCode='" + ProjectCode + "' and A.ODate>='" + DateFrom + "' and A.ODate<='" + DateTo + "'";
                    if (StatusWord != "")
                    {
                        Sqlstr = Sqlstr + " and A.OStatus='" + StatusWord + "'";
                    }
                    Sqlstr = Sqlstr + " order by OCode desc " + SqlstrPage;
                }

                return com.PelraVo.Common.TDBManager.GetDataTable(Sqlstr);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        private int GetDanhaoRecordCount(bool isXiaoshou, string ProjectCode, string StatusWord, string Danhao)
        {
            try
            {
                string SqlstrCount = "";
                if (isXiaoshou)
                {
                    // ODanhao is matched as a substring. A Danhao that contains % or _ acts as a
                    // LIKE wildcard rather than plain text.
                    SqlstrCount = "select count(*) from TOrder A where A.ProjectCode='" + ProjectCode + "' and A.ODanhao like '%" + Danhao + "%'";
                    if (StatusWord != "")
                    {
                        SqlstrCount = SqlstrCount + " and A.OStatus='" + StatusWord + "'";
                    }
                }
                else
                {
                    SqlstrCount = "select count(*) from TOrder A where A.ProjectCode='" + ProjectCode + "' and A.ODanhao like '%" + Danhao + "%'";
                    if (StatusWord != "")
                    {
                        SqlstrCount = SqlstrCount + " and A.OStatus='" + StatusWord + "'";
                    }
                }

                return Int32.Parse(com.PelraVo.Common.TDBManager.GetDataTable(SqlstrCount).Rows[0][0].ToString());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        private DataTable GetDanhaoPageData(bool isXiaoshou, string ProjectCode, string StatusWord, string Danhao, int Page, int PageSize)
        {
            try
            {
                int StartSize = (Page - 1) * PageSize;
                string SqlstrPage = " limit " + PageSize.ToString() + " offset " + StartSize.ToString();

                string Sqlstr = "";
                if (isXiaoshou)
                {
                    Sqlstr = "select " + this.strXSLieStringShouchun +
                         " from TOrder A where A.ProjectCode='" + ProjectCode + "' and A.ODanhao like '%" + Danhao + "%'";
                    
                    if (StatusWord != "")
                    {
                        Sqlstr = Sqlstr + " and A.OStatus='" + StatusWord + "'";
                    }

                    Sqlstr = Sqlstr + " order by OCode desc " + SqlstrPage;
                }
                else
                {
                    // As with the date search, no TSupply is joined here, so the filter applies to
                    // TOrder rows alone.
                    Sqlstr = "select " + this.strCGLieStringShouchun2 +
                         " from TOrder A where A.ProjectCode='" + ProjectCode + "' and A.ODanhao like '%" + Danhao + "%'";
                    
                    if (StatusWord != "")
                    {
                        Sqlstr = Sqlstr + " and A.OStatus='" + StatusWord + "'";
                    }

                    Sqlstr = Sqlstr + " order by OCode desc " + SqlstrPage;
                }

                // A Page past the last one gives an offset beyond the matching rows, so the query
                // returns no rows.
                return com.PelraVo.Common.TDBManager.GetDataTable(Sqlstr);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

    }
}

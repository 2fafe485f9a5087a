/*
 * Manages trading-partner rows in TClient through TDBManager.GetDataTable. CreateCode proposes the
 * next client number. GetCustomerShangqijieyu reads a client's opening balances. Exists and
 * ExistsInnerNo check name and inner-number uniqueness within a project. CanDelete allows deletion
 * only when eight document tables hold no row with the client number. GetCustomerPageData and
 * GetCustomerPageDataRecordCount switch on the same TSearchDataType to matching WHERE clauses, so
 * a pager must pass the same type and filter text to both to keep page rows and total in step.
 * Every value put into SQL text first passes through EscapeSql.
 */
using System;

using System.Data;
using com.PelraVo.Common;
namespace JXC.Models
{
    #region 往来单位***********************
    public class TCustomerManage
    {
        //表头需要的基础信息
        #region 定义属性
        public string strBianMaqian;
        /// <summary>
        /// Suffix used only when no TClient row has INT_FLAG=1.
        /// </summary>
        public string strBianMaStart;
        #endregion

        /// <summary>
        /// With the default empty prefix, an empty table makes CreateCode return "1".
        /// </summary>
        public TCustomerManage()
        {
            strBianMaqian = "";
            // 第一个客户的编码；为空时第一个客户没有编码
            strBianMaStart = "1";
        }

        #region 基础功能
        #region CreateCode    生成客户编码
        /// <summary>
        /// 生成客户编码
        /// </summary>
        /// <returns>新客户编码</returns>
        public string CreateCode()
        {
            try
            {
                // Takes the flagged row with the highest int_Id, the latest inserted one, not the
                // largest number; limit 0,1 keeps at most one row.
                DataTable dt = TDBManager.GetDataTable("select STR_CLIENTNO from  TClient  where INT_FLAG=1 order by int_Id desc limit 0,1");
                int MaxRow = dt.Rows.Count;
                string strNewNo = "";
                if (MaxRow > 0)
                {
                    strNewNo = dt.Rows[0][0].ToString();
                    // A stored number shorter than strBianMaqian makes Substring throw
                    // ArgumentOutOfRangeException, which the catch passes on.
                    strNewNo = strNewNo.Substring(strBianMaqian.Length);
                long lastNo = 0;
                // A non-numeric suffix is read as 0, so the next number becomes prefix plus "1".
                if (!long.TryParse(strNewNo, out lastNo))
                    lastNo = 0;
                lastNo = lastNo + 1;
                // No zero padding here, unlike department numbers: a last suffix "0099" becomes
                // "100", and prefix "C" with last number "C12" gives "C13".
                strNewNo = strBianMaqian + lastNo.ToString();
                }
                else
                {
                    // With no flagged client, the result is the prefix plus strBianMaStart, which
                    // is "1" by default.
                    strNewNo = strBianMaqian + strBianMaStart;
                }
                
                return strNewNo;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region GetCustomerShangqijieyu    返回客户的上期余额 及最后单据日期

        /// <summary>
        /// 获取指定客户的上期余额
        /// </summary>
        /// <param name="CustomerNo">客户编号</param>
        /// <param name="fpShangQi">发票上期金额</param>
        /// <param name="LastUpdateDate">最后修改日期</param>
        /// <returns>上期余额</returns>
        public decimal GetCustomerShangqijieyu(string CustomerNo,out decimal fpShangQi,out string LastUpdateDate)
        {
            // Returns NUM_QICHU as the opening balance. It reports NUM_KAIPIAOQICHU through
            // fpShangQi and STR_LastUpdateDate through LastUpdateDate.
            decimal ShangqiJieyu=0;
            fpShangQi = 0;
            try
            {
                DataTable dt = TDBManager.GetDataTable("select NUM_QICHU,STR_LastUpdateDate,NUM_KAIPIAOQICHU from  TClient  where STR_CLIENTNO='" + EscapeSql(CustomerNo) + "'");
                if (dt.Rows.Count > 0)
                {
                    string strShangQi = dt.Rows[0][0].ToString();
                    // A NULL NUM_QICHU reads as "" through DBNull.ToString and short-circuits: all
                    // three results become zero or empty, even if the other columns hold values.
                    if (strShangQi == "")
                    {
                        ShangqiJieyu = 0;
                        LastUpdateDate = "";
                        fpShangQi = 0;
                        return ShangqiJieyu;
                    }
                    // decimal.Parse follows the current culture. It throws FormatException on text
                    // it cannot read, and the catch rethrows that.
                    ShangqiJieyu = decimal.Parse(strShangQi);
                    LastUpdateDate = dt.Rows[0][1].ToString();
                    // An empty invoice opening balance counts as zero instead of being parsed.
                    if (dt.Rows[0][2].ToString() != "")
                    {
                        fpShangQi = decimal.Parse(dt.Rows[0][2].ToString());
                    }
                    else
                    {
                        fpShangQi = 0;
                    }
                    return ShangqiJieyu;
                }
                else
                {
                    // An unknown client number gives 0, 0 and an empty date.
                    fpShangQi = 0;
                    LastUpdateDate = "";
                    return ShangqiJieyu;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region CanDelete 返回是否能删除
        /// <summary>
        /// 返回是否能删除
        /// </summary>
        /// <param name="CustomerNo">客户编号</param>
        /// <returns>bool</returns>
        public bool CanDelete(string CustomerNo)
        {
            try
            {
                // Looks for the client number in eight tables in turn. Any single row returns
                // false at once, and true needs all eight tables to lack the number.
                DataTable dt = TDBManager.GetDataTable("select STR_CLIENTNO from  TXiaoShouDan  where STR_CLIENTNO='" + EscapeSql(CustomerNo) + "'");
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                dt = TDBManager.GetDataTable("select STR_CLIENTNO from  TTiHuoDan  where STR_CLIENTNO='" + EscapeSql(CustomerNo) + "'");
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                dt = TDBManager.GetDataTable("select STR_CLIENTNO from  TYuanGongYingJiHuo  where STR_CLIENTNO='" + EscapeSql(CustomerNo) + "'");
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                dt = TDBManager.GetDataTable("select STR_CLIENTNO from  TYuangongYingCaiGouDan  where STR_CLIENTNO='" + EscapeSql(CustomerNo) + "'");
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                dt = TDBManager.GetDataTable("select STR_CLIENTNO from  TYuangongYingCaiGouThDan  where STR_CLIENTNO='" + EscapeSql(CustomerNo) + "'");
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                dt = TDBManager.GetDataTable("select STR_CLIENTNO from  TYuangongyingshoukuandan  where STR_CLIENTNO='" + EscapeSql(CustomerNo) + "'");
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                dt = TDBManager.GetDataTable("select STR_CLIENTNO from  TYuangongyingfukuandan  where STR_CLIENTNO='" + EscapeSql(CustomerNo) + "'");
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                // TBumenManage.CanDelete also checks TMaterial, there by STR_BUMENNO, so one
                // material row can block deleting both its department and its client.
                dt = TDBManager.GetDataTable("select STR_CLIENTNO from  TMaterial  where STR_CLIENTNO='" + EscapeSql(CustomerNo) + "'");
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Exists   返回是否存在
        /// <summary>
        /// 返回是否存在
        /// </summary>
        /// <param name="CustomerName">客户名称</param>
        /// <returns>是否存在</returns>
        public bool Exists(string CustomerName,string ProjectCode)
        {
            try
            {
                // Compares the lowercased name within one project. A null CustomerName throws
                // NullReferenceException, which the catch rethrows.
                DataTable dt = TDBManager.GetDataTable("select STR_CLIENTNO from  TClient  where STR_CLIENTNAME='" + EscapeSql(CustomerName.ToLower()) + "' and STR_ProjectCode='" + EscapeSql(ProjectCode) + "'");
                if (dt.Rows.Count > 0)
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
        #endregion
        #region ExistsInnerNo   返回是否存在客户编号
        /// <summary>
        /// 返回是否存在客户编号
        /// </summary>
        /// <param name="InnerNo">客户编号</param>
        /// <returns>是否存在</returns>
        public bool ExistsInnerNo(string InnerNo,string ProjectCode)
        {
            try
            {
                // The inner number is lowercased before it is compared, and the check is scoped to
                // the project; a null InnerNo throws NullReferenceException.
                DataTable dt = TDBManager.GetDataTable("select STR_INNERNO from  TClient  where STR_INNERNO='" + EscapeSql(InnerNo.ToLower()) + "' and STR_ProjectCode='" + EscapeSql(ProjectCode) + "'");
                if (dt.Rows.Count > 0)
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
        #endregion
        #region GetOneCustomerData 获取指定客户信息
        /// <summary>
        /// 获取指定客户信息
        /// </summary>
        /// <param name="CustomerNo">客户编号</param>
        /// <returns>datatable</returns>
        public DataTable GetOneCustomerData(string CustomerNo)
        {
            try
            {
                // Returns every TClient column for the matching number; an unknown number gives an
                // empty table, not null.
                DataTable dt = TDBManager.GetDataTable("select * from TClient where STR_CLIENTNO='" + EscapeSql(CustomerNo) + "'");
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion
        #region GetCustomerPageData 获取客户分页信息
        /// <summary>
        /// 获取客户分页信息
        /// </summary>
        /// <param name="searchDataType">查询形式</param>
        /// <param name="CustomerName">客户名称</param>
        /// <param name="FenLeiNo">客户分类</param>
        /// <param name="Page">页码</param>
        /// <param name="PageSize">每页记录数</param>
        /// <returns>返回数据集</returns>
        public DataTable GetCustomerPageData(TSearchDataType searchDataType, string CustomerName, string FenLeiNo,string ProjectCode, int Page, int PageSize)
        {
            DataTable dt = new DataTable();
            // Only SearchName uses CustomerName. SearchFenlei and SearchDanhao both take FenLeiNo:
            // the first matches it against STR_FENLEINO and the second against STR_INNERNO. Any
            // other value returns the unfiltered page for the project.
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:
                    //按模糊方式
                    dt = GetCustomerPageDataByName(CustomerName, ProjectCode, Page, PageSize);
                    break;
                case TSearchDataType.SearchFenlei:
                    dt = GetCustomerPageDataByFenlei(FenLeiNo,ProjectCode, Page, PageSize);
                    break;
                case TSearchDataType.SearchDanhao:
                    dt = CBGetCustomerPageDataByFenlei(FenLeiNo, ProjectCode, Page, PageSize);
                    break;
                default:
                    dt = GetCustomerPageDataByPage(ProjectCode,Page, PageSize);
                    break;
            }
            return dt;
        }
        #endregion
        #region GetCustomerPageDataRecordCount  获取客户指定条件下记录数
        /// <summary>
        /// 获取客户指定条件下记录数
        /// </summary>
        /// <param name="CustomerName">客户名称</param>
        /// <param name="FenLeiNo">客户分类</param>
        /// <returns>记录数</returns>
        public int GetCustomerPageDataRecordCount(TSearchDataType searchDataType, string CustomerName, string FenLeiNo,string ProjectCode)
        {

            int dt = 0;
            // Mirrors the case-to-filter mapping in GetCustomerPageData; if only one switch is
            // changed, the total shown for a search stops matching its pages.
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:
                    //按模糊方式
                    
                    dt = GetCustomerPageDataRecordCountByName(CustomerName, ProjectCode);
                    break;
                case TSearchDataType.SearchFenlei:
                    dt = GetCustomerPageDataRecordCountByFenlei(FenLeiNo, ProjectCode);
                    break;
                case TSearchDataType.SearchDanhao:
                    dt = CBGetCustomerPageDataRecordCountByFenlei(FenLeiNo, ProjectCode);
                    break;
                default:
                    dt = GetCustomerPageDataRecordCountByPage(ProjectCode);
                    break;
            }
            return dt;
        }
        #endregion
        #region GetCustomerDataForDGV---获取客户信息
        /// <summary>
        /// 获取客户信息
        /// </summary>
        /// <returns>客户信息</returns>
        public DataTable GetCustomerDataForDGV(string ProjectCode)
        {
            try
            {
                // Only the first two columns get aliases, and the rest keep their database names.
                // NUM_QICHU and NUM_KAIPIAOQICHU are the same balances GetCustomerShangqijieyu
                // reads.
                DataTable dt = TDBManager.GetDataTable("SELECT STR_CLIENTNO AS '客户单位编码',STR_CLIENTNAME AS '客户名称',STR_CONTACTNAME,NUM_QICHU,STR_PHONE,STR_ADDRESS,STR_NearName,STR_MEMO,NUM_KAIPIAOQICHU from  TClient where STR_ProjectCode='" + EscapeSql(ProjectCode) + "'");
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 内部函数
        #region GetCustomerPageDataByPage 获取客户分页信息
        /// <summary>
        /// 获取客户分页信息
        /// </summary>
        /// <param name="Page">页码</param>
        /// <param name="PageSize">每页记录数</param>
        /// <returns>返回数据集</returns>
        private DataTable GetCustomerPageDataByPage(string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int iCount = PageSize;
                // Page counts from 1: Page 3 with PageSize 20 gives LIMIT 20 OFFSET 40, which is
                // rows 41 to 60 in STR_INNERNO order.
                int iStartPos = (Page - 1) * PageSize;
                string strSql = " LIMIT " + iCount.ToString() + " OFFSET " + iStartPos.ToString();
                // Each paged query sorts by STR_INNERNO, so consecutive offsets slice one fixed
                // order.
                DataTable dt = TDBManager.GetDataTable("select * from TClient where STR_ProjectCode='" + EscapeSql(ProjectCode) + "' order by STR_INNERNO asc " + strSql);
                
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region GetCustomerPageDataRecordCountByPage 获取记录所有客户数量
        /// <summary>
        /// 获取记录所有客户数量
        /// </summary>
        /// <returns>记录数</returns>
        private int GetCustomerPageDataRecordCountByPage(string ProjectCode)
        {
            try
            {
                // count(*) returns a single row; its first cell is turned into text and read back
                // with int.Parse.
                return int.Parse(TDBManager.GetDataTable("select count(*) from TClient where STR_ProjectCode='" + EscapeSql(ProjectCode) + "'").Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region GetCustomerPageDataByName 获取客户分页信息
        /// <summary>
        /// 获取客户分页信息
        /// </summary>
        /// <param name="CustomerName">客户名称</param>
        /// <param name="Page">页码</param>
        /// <param name="PageSize">每页记录数</param>
        /// <returns>返回数据集</returns>
        private DataTable GetCustomerPageDataByName(string CustomerName, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int iCount = PageSize;
                int iStartPos = (Page - 1) * PageSize;
                string strSql = " LIMIT " + iCount.ToString() + " OFFSET " + iStartPos.ToString();
                // '%…%' matches the name anywhere in STR_CLIENTNAME, so an empty CustomerName
                // matches every non-null name. EscapeSql doubles only quotes, so a % or _ typed
                // into the search still acts as a LIKE wildcard.
                DataTable dt = TDBManager.GetDataTable("select * from TClient where STR_CLIENTNAME like '%" + EscapeSql(CustomerName) + "%' and STR_ProjectCode='" + EscapeSql(ProjectCode) + "'  order by STR_INNERNO asc " + strSql);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region GetCustomerPageDataRecordCountByName 获取记录所有客户数量
        /// <summary>
        /// 获取记录所有客户数量
        /// </summary>
        /// <param name="CustomerName">客户名称</param>
        /// <returns>记录数</returns>
        private int GetCustomerPageDataRecordCountByName(string CustomerName, string ProjectCode)
        {
            try
            {
                // Uses the same WHERE clause as GetCustomerPageDataByName, so the total agrees
                // with the pages.
                return int.Parse(TDBManager.GetDataTable("select count(*) from TClient where STR_CLIENTNAME like '%" + EscapeSql(CustomerName) + "%' and STR_ProjectCode='" + EscapeSql(ProjectCode) + "' ").Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region GetCustomerPageDataByFenlei 获取客户分页信息
        /// <summary>
        /// 获取客户分页信息
        /// </summary>
        /// <param name="FenLeiNo">客户分类</param>
        /// <param name="Page">页码</param>
        /// <param name="PageSize">每页记录数</param>
        /// <returns>返回数据集</returns>
        private DataTable GetCustomerPageDataByFenlei(string FenLeiNo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int iCount = PageSize;
                int iStartPos = (Page - 1) * PageSize;
                string strSql = " LIMIT " + iCount.ToString() + " OFFSET " + iStartPos.ToString();
                // A substring match on STR_FENLEINO, so a short code also hits longer codes that
                // contain it; e.g. "1" matches "10" and "21".
                DataTable dt = TDBManager.GetDataTable("select * from TClient where STR_FENLEINO like '%" + EscapeSql(FenLeiNo) + "%' and STR_ProjectCode='" + EscapeSql(ProjectCode) + "' order by STR_INNERNO asc " + strSql);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region GetCustomerPageDataRecordCountByFenlei 获取记录所有客户数量
        /// <summary>
        /// 获取记录所有客户数量
        /// </summary>
        /// <param name="FenLeiNo">客户分类</param>
        /// <returns>记录数</returns>
        private int GetCustomerPageDataRecordCountByFenlei(string FenLeiNo, string ProjectCode)
        {
            try
            {
                // Same filter as GetCustomerPageDataByFenlei, counting all matches instead of one
                // page.
                return int.Parse(TDBManager.GetDataTable("select count(*) from TClient where STR_FENLEINO  like '%" + EscapeSql(FenLeiNo) + "%'  and STR_ProjectCode='" + EscapeSql(ProjectCode) + "'").Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region CBGetCustomerPageDataByFenlei 获取客户分页信息
        /// <summary>
        /// 获取客户分页信息
        /// </summary>
        /// <param name="FenLeiNo">客户分类</param>
        /// <param name="Page">页码</param>
        /// <param name="PageSize">每页记录数</param>
        /// <returns>返回数据集</returns>
        private DataTable CBGetCustomerPageDataByFenlei(string FenLeiNo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int iCount = PageSize;
                int iStartPos = (Page - 1) * PageSize;
                string strSql = " LIMIT " + iCount.ToString() + " OFFSET " + iStartPos.ToString();
                // Reached from the SearchDanhao case: the FenLeiNo text is matched anywhere inside
                // STR_INNERNO.
                DataTable dt = TDBManager.GetDataTable("select * from TClient where STR_INNERNO like '%" + EscapeSql(FenLeiNo) + "%' and STR_ProjectCode='" + EscapeSql(ProjectCode) + "' order by STR_INNERNO asc " + strSql);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region CBGetCustomerPageDataRecordCountByFenlei 获取记录所有客户数量
        /// <summary>
        /// 获取记录所有客户数量
        /// </summary>
        /// <param name="FenLeiNo">客户分类</param>
        /// <returns>记录数</returns>
        private int CBGetCustomerPageDataRecordCountByFenlei(string FenLeiNo, string ProjectCode)
        {
            try
            {
                // Counts with the same STR_INNERNO filter as CBGetCustomerPageDataByFenlei.
                return int.Parse(TDBManager.GetDataTable("select count(*) from TClient where STR_INNERNO  like '%" + EscapeSql(FenLeiNo) + "%'  and STR_ProjectCode='" + EscapeSql(ProjectCode) + "'").Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        /// <summary>
        /// 结款选择录入往来单位时使用
        /// </summary>
        public DataTable GetCustomerDataForSelectForDGV(string ProjectCode)
        {
            try
            {
                // All picker queries return the same four aliased columns in the same order, so
                // callers read them the same way whichever filter was used. This one lists every
                // client in the project.
                DataTable dt = TDBManager.GetDataTable("SELECT STR_CLIENTNO AS '客户单位编码',STR_CLIENTNAME AS '客户名称',STR_INNERNO AS '往来单位代码',STR_NearName AS '往来单位简称'  from  TClient  where STR_ProjectCode='" + EscapeSql(ProjectCode) + "'");
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 结款选择录入往来单位时使用 根据往来单位名称字段
        /// </summary>
        public DataTable GetCustomerDataForSelectForDGV(string CustomerName,string ProjectCode)
        {
            try
            {
                // Filters by any part of the full client name; an empty name lists every client
                // with a non-null name.
                DataTable dt = TDBManager.GetDataTable("SELECT STR_CLIENTNO AS '客户单位编码',STR_CLIENTNAME AS '客户名称',STR_INNERNO AS '往来单位代码',STR_NearName AS '往来单位简称' FROM TClient where STR_CLIENTNAME like '%" + EscapeSql(CustomerName) + "%' and STR_ProjectCode='" + EscapeSql(ProjectCode) + "'");
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 结款选择录入往来单位时使用 根据往来单位简称字段
        /// </summary>
        public DataTable GetCustomerDataByShortNameForSelectForDGV(string ShortName, string ProjectCode)
        {
            try
            {
                // Filters by any part of STR_NearName; rows whose short name is NULL never match.
                DataTable dt = TDBManager.GetDataTable("SELECT STR_CLIENTNO AS '客户单位编码',STR_CLIENTNAME AS '客户名称',STR_INNERNO AS '往来单位代码',STR_NearName AS '往来单位简称' FROM TClient where STR_NearName like '%" + EscapeSql(ShortName) + "%' and STR_ProjectCode='" + EscapeSql(ProjectCode) + "'");
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 结款选择录入往来单位时使用 根据分类编号
        /// </summary>
        public DataTable GetCustomerDataByFenLeiNoForSelectForDGV(string FenLeiNo, string ProjectCode)
        {
            try
            {
                // Substring match on the category number, so a short code also matches longer
                // codes that contain it.
                DataTable dt = TDBManager.GetDataTable("SELECT STR_CLIENTNO AS '客户单位编码',STR_CLIENTNAME AS '客户名称' ,STR_INNERNO AS '往来单位代码',STR_NearName AS '往来单位简称' FROM TClient where STR_FENLEINO like '%" + EscapeSql(FenLeiNo) + "%' and STR_ProjectCode='" + EscapeSql(ProjectCode) + "'");
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 结款选择录入往来单位时使用 根据区域编号
        /// </summary>
        public DataTable GetCustomerDataByAreaNoForSelectForDGV(string AreaNo, string ProjectCode)
        {
            try
            {
                // Substring match on STR_AREANO within the project, with the same columns as the
                // other pickers.
                DataTable dt = TDBManager.GetDataTable("SELECT STR_CLIENTNO AS '客户单位编码',STR_CLIENTNAME AS '客户名称',STR_INNERNO AS '往来单位代码',STR_NearName AS '往来单位简称'  from  TClient  where STR_AREANO like '%" + EscapeSql(AreaNo) + "%' and STR_ProjectCode='" + EscapeSql(ProjectCode) + "'");
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        private static string EscapeSql(string value)
        {
            // Doubles single quotes so the value stays inside its quoted literal; null stays null
            // and concatenates as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }
    }

    #endregion
}

/*
 * Reads and checks supplier records in the T_SupplyManage table, scoped by ProjectCode in most
 * queries. Each method builds a SQL string with its values passed through SqlText, runs it with
 * TDBManager.GetDataTable and returns the table, one value or a dictionary, rethrowing any
 * exception from its catch. CreateCode derives the next code from the highest stored code and the
 * two code-format fields, which are the only state the class keeps. CanDelete looks for the code
 * in eleven other tables before a record may be removed. Paged screens call GetSuppliyPageData and
 * GetSuppliyPageDataRecordCount with the same search type and arguments, and each switches to a
 * matching query pair.
 */
using JXC;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using com.PelraVo.Common;
using static com.PelraVo.TUtil;
using System.Drawing.Printing;
using static JXC.Models.TPrintAllManage;

namespace JXC.Models
{
    //系统管理
    public class TSupplyManage
    {
        /// <summary>
        /// Prefix of generated codes; CreateCode also strips this many leading characters from the
        /// highest stored code before parsing the number after it.
        /// </summary>
        public string strBianMaqian = "ZL";
        /// <summary>
        /// Code used when the table is empty; its length (8) is also the zero-padding width for
        /// every later number.
        /// </summary>
        public string strBianMaStart = "00000001";

        /// <summary>
        /// Doubles each single quote so the value stays inside the quoted SQL literal it is pasted
        /// into, e.g. O'Neil becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the next code without writing it, so two callers that run before either saves a
        /// record get the same code.
        /// </summary>
        public string CreateCode()
        {

            try
            {
                //客户编号，格式="ZL"+流水码
                string sql = "select SupplyNo from T_SupplyManage order by SupplyNo desc";
                // The sort is on the text of SupplyNo, so the first row is the code that sorts
                // highest; zero padding keeps that equal to the highest number.
                DataTable dt = TDBManager.GetDataTable(sql);//sql为查询语句
                int row = dt.Rows.Count;//row为取得查询记录的行数
                string strResult = "";
                if (row > 0)
                {
                    // Row 0, column 0 is that highest code.
                    strResult = dt.Rows[0][0].ToString();
                    // Takes the number after the prefix.
                    strResult = strResult.Substring(strBianMaqian.Length);
                    long iJianMaStart = 0;
                    // If the part after the prefix is not a number, counting restarts at 0, so the
                    // result is "ZL00000001".
                    if (!Int64.TryParse(strResult, out iJianMaStart))
                        iJianMaStart = 0;
                    iJianMaStart++;
                    // Padded to the width of strBianMaStart, so "ZL00000041" is followed by
                    // "ZL00000042" and the codes keep sorting in order.
                    strResult = strBianMaqian + iJianMaStart.ToString().PadLeft(strBianMaStart.Length, '0');
                }
                else
                {
                    // No rows: the first code is "ZL" + "00000001" = "ZL00000001".
                    strResult = strBianMaqian + strBianMaStart;
                }
                return strResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 指定 【客户编码】 是否可以删除？
        /// 只要它没被其他记录用到，就可以删除。
        /// </summary>
        /// <param name="SupplyNo">【客户编码】</param>
        /// <returns>是否可以删除？</returns>
        public bool CanDelete(string SupplyNo)
        {
            // Each query compares the ComeFrom column of another table with the code. The method
            // returns false at the first table holding a row, so the later tables are not queried.
            try
            {
                //检测客户记录中是否有这个编号的客户
                string sql = "select * from T_SupplyCheckRecord where ComeFrom='" + SqlText(SupplyNo) + "'";
                DataTable dt = TDBManager.GetDataTable(sql);//sql为查询语句
                int iRecordCount = dt.Rows.Count;           //iRecordCount为取得查询记录的行数
                if (iRecordCount > 0)
                {
                    //客户记录中已存在！
                    return false;
                }
                sql = "select * from T_SupplyInvoiceApply where ComeFrom='" + SqlText(SupplyNo) + "'";
                dt = TDBManager.GetDataTable(sql);//sql为查询语句
                if (dt.Rows.Count > 0)
                {
                    //客户发票申请中已存在！
                    return false;
                }
                sql = "select * from T_SupplyInvoiceFill where ComeFrom='" + SqlText(SupplyNo) + "'";
                dt = TDBManager.GetDataTable(sql);//sql为查询语句
                if (dt.Rows.Count > 0)
                {
                    //客户发票填充中已存在！
                    return false;
                }
                //入云支付宝明细
                sql = "select * from T_InYunPayLogInfo where ComeFrom='" + SqlText(SupplyNo) + "'";
                dt = TDBManager.GetDataTable(sql);//sql为查询语句
                if (dt.Rows.Count > 0)
                {
                    //入云支付宝明细中已存在！
                    return false;
                }
                //出云支付宝明细
                sql = "select * from T_OutYunPayLogInfo where ComeFrom='" + SqlText(SupplyNo) + "'";
                dt = TDBManager.GetDataTable(sql);//sql为查询语句
                if (dt.Rows.Count > 0)
                {
                    //出云支付宝明细中已存在！
                    return false;
                }
                //现金进入记录
                sql = "select * from T_CashInLogInfo where ComeFrom='" + SqlText(SupplyNo) + "'";
                dt = TDBManager.GetDataTable(sql);//sql为查询语句
                if (dt.Rows.Count > 0)
                {
                    //现金进入记录中已存在！
                    return false;
                }
                //现金输出记录
                sql = "select * from T_CashOutLogInfo where ComeFrom='" + SqlText(SupplyNo) + "'";
                dt = TDBManager.GetDataTable(sql);//sql为查询语句
                if (dt.Rows.Count > 0)
                {
                    //现金输出记录中已存在！
                    return false;
                }
                // T_EnterKind and the three T_SupplyLinkedRecord tables are checked the same way,
                // on ComeFrom.
                sql = "select * from T_EnterKind where ComeFrom='" + SqlText(SupplyNo) + "'";
                dt = TDBManager.GetDataTable(sql);//sql为查询语句
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                sql = "select * from T_SupplyLinkedRecord1 where ComeFrom='" + SqlText(SupplyNo) + "'";
                dt = TDBManager.GetDataTable(sql);//sql为查询语句
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                sql = "select * from T_SupplyLinkedRecord2 where ComeFrom='" + SqlText(SupplyNo) + "'";
                dt = TDBManager.GetDataTable(sql);//sql为查询语句
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                sql = "select * from T_SupplyLinkedRecord3 where ComeFrom='" + SqlText(SupplyNo) + "'";
                dt = TDBManager.GetDataTable(sql);//sql为查询语句
                if (dt.Rows.Count > 0)
                {
                    return false;
                }

                // Reached only when none of the eleven tables holds a row for this code.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据编号，获取客户名称
        /// </summary>
        /// <param name="SupplyNo"></param>
        /// <returns></returns>
        public string GetOneSupplierName(string SupplyNo)
        {
            try
            {
                // Returns the name from the first matching row, or "" when no row matches; an
                // empty stored name also gives "".
                string sql = "select SupplyNo,SupplyName from T_SupplyManage where SupplyNo='" + SqlText(SupplyNo) + "'";
                DataTable dt = TDBManager.GetDataTable(sql);//sql为查询语句
                if (dt.Rows.Count > 0)
                {
                    // Column 1 is SupplyName, by the order of the select list.
                    return dt.Rows[0][1].ToString();
                }
                return "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据内部编号，获取客户名称
        /// </summary>
        /// <param name="InnerNo"></param>
        /// <returns></returns>
        public static string GetOneSupplierNameFromInnerNo(string InnerNo)
        {
            try
            {
                // Matches ComeFrom, not SupplyNo, and has no ProjectCode condition. Static, so it
                // needs no instance; if several rows match, the first one's name is returned.
                string sql = "select SupplyNo,SupplyName from T_SupplyManage where ComeFrom='" + SqlText(InnerNo) + "'";
                DataTable dt = TDBManager.GetDataTable(sql);//sql为查询语句
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0][1].ToString();
                }
                return "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据客户【编号】【获取此客户历史金额，及最近日期】
        /// </summary>
        /// <param name="SupplyNo"></param>
        /// <returns></returns>
        public decimal GetSupplyShangqijieyu(string SupplyNo, out decimal fpShangQi, out string editDate)
        {
            // Stays 0 when no row matches.
            decimal result = 0;
            try
            {
                string sql = "select LeiHeJieYu,fpShangQi,EditDate from T_SupplyManage where SupplyNo='" + SqlText(SupplyNo) + "'";
                DataTable dt = TDBManager.GetDataTable(sql);//sql为查询语句
                if (dt.Rows.Count > 0)
                {
                    string _leiHeJieYu = dt.Rows[0][0].ToString();
                    // An empty or null LeiHeJieYu ends the lookup: all three outputs are 0, 0 and
                    // "", even if fpShangQi or EditDate hold values.
                    if (_leiHeJieYu == "")
                    {
                        result = 0;
                        fpShangQi = 0;
                        editDate = "";
                        return result;
                    }
                    // Decimal.Parse uses the current culture; text that is not a number throws and
                    // the catch passes the exception on.
                    result = Decimal.Parse(_leiHeJieYu);
                    fpShangQi = 0;
                    // An empty fpShangQi counts as 0; otherwise it is parsed like LeiHeJieYu. For
                    // example, a row ("120.5", "", date text) returns 120.5 with fpShangQi 0.
                    if (dt.Rows[0][1].ToString() != "")
                    {
                        fpShangQi = Decimal.Parse(dt.Rows[0][1].ToString());
                    }
                    else
                    {
                        fpShangQi = 0;
                    }
                    // The date is returned as the text DataRow.ToString gives, not parsed.
                    editDate = dt.Rows[0][2].ToString();
                    return result;
                }
                // No row: the out values must still be assigned, so they are set to 0 and "" and
                // result stays 0.
                fpShangQi = 0;
                editDate = "";
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 取得指定客户的信息
        /// </summary>
        /// <param name="SupplyNo">客户编号</param>
        /// <returns></returns>
        public DataTable GetOneSupplierData(string SupplyNo)
        {
            try
            {
                // Returns all columns of the matching rows; an unknown code gives an empty table,
                // not null.
                string sql = "select * from T_SupplyManage where SupplyNo='" + SqlText(SupplyNo) + "'";
                return TDBManager.GetDataTable(sql);//sql为查询语句
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 添加的时候，检测该客户是否已存在
        /// </summary>
        /// <param name="SupplierName">新客户名字</param>
        /// <returns>true，已存在；false，不存在。</returns>
        public bool ExistsSupplyName(string SupplierName, string ProjectCode)
        {
            // For example, an input "Acme（Shanghai）" and a stored "acme(shanghai)" both become
            // "acmeshanghai" and count as existing. Only rows in the same ProjectCode count.
            try
            {
                // Both the stored name and the input are lowercased and stripped of full-width
                // commas, parentheses and exclamation marks and of ASCII parentheses. A null
                // SupplierName throws at ToLower.
                string sql = "select * from T_SupplyManage    where replace(replace(replace(replace(replace(replace(lower(SupplyName),'，',''),'（',''),'）',''),'！',''),'(',''),')','')=replace(replace(replace(replace(replace(replace('" + SqlText(SupplierName.ToLower()) +
                    "','，',''),'（',''),'）',''),'！',''),'(',''),')','') and ProjectCode='" + SqlText(ProjectCode) + "'";
                DataTable dt = TDBManager.GetDataTable(sql);//sql为查询语句
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 添加的时候，检测该内部编号是否已存在
        /// </summary>
        /// <param name="InnerNo">新内部编号</param>
        /// <returns>true，已存在；false，不存在。</returns>
        public bool ExistsInnerNo(string InnerNo, string ProjectCode)
        {
            try
            {
                // Same normalization as ExistsSupplyName, applied to the ComeFrom column; a null
                // InnerNo throws at ToLower.
                string sql = "select * from T_SupplyManage where replace(replace(replace(replace(replace(replace(lower(comefrom),'，',''),'（',''),'）',''),'！',''),'(',''),')','')=replace(replace(replace(replace(replace(replace('" + SqlText(InnerNo.ToLower()) +
                    "','，',''),'（',''),'）',''),'！',''),'(',''),')','') and ProjectCode='" + SqlText(ProjectCode) + "'";
                DataTable dt = TDBManager.GetDataTable(sql);//sql为查询语句
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 客户编号与名称的字典
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetSupplyDictionary(string ProjectCode)
        {
            try
            {
                // Uses the three-column dropdown query; only columns 0 and 1 are used here.
                DataTable dd = GetSupplierDataForSelectForDGV(ProjectCode);
                int iLength = dd.Rows.Count;
                System.Collections.Generic.Dictionary<string, string> dicCust = new System.Collections.Generic.Dictionary<string, string>();
                if (iLength > 0)
                {
                    for (int i = 0; i < dd.Rows.Count; i++)
                    {
                        // Keys are supply numbers and values are names. Dictionary.Add throws if
                        // the same supply number comes back twice; an empty project gives an empty
                        // dictionary, not null.
                        dicCust.Add(dd.Rows[i][0].ToString(), dd.Rows[i][1].ToString());
                    }
                    return dicCust;
                }
                return dicCust;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        #region  供GetSuppliyPageData方法调用
        /// <summary>
        /// 根据传入的查询类型，返回指定的客户信息。
        /// </summary>
        /// <param name="searchDataType">查询类型</param>
        /// <param name="GoodName">查询【客户名称/备注】时的查询条件</param>
        /// <param name="FenLeiNo">查询【客户类别】或【客户区域】而指定条件</param>
        /// <param name="ProjectCode">【帐套信息】</param>
        /// <param name="Page">翻页</param>
        /// <param name="PageSize">翻页</param>
        /// <returns></returns>
        public System.Data.DataTable GetSuppliyPageData(TSearchDataType searchDataType, string GoodName, string FenLeiNo, string ProjectCode, int Page, int PageSize)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // Each case chooses the query whose filter matches the search type;
            // GetSuppliyPageDataRecordCount must choose the same filter, or the page count will
            // not match the rows shown.
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:
                    dt = GetSupplierDataForDGV(GoodName, ProjectCode, Page, PageSize);
                    break;
                case TSearchDataType.SearchFenlei:
                    dt = GetSupplierDataByFenLeiNoForDGV(FenLeiNo, ProjectCode, Page, PageSize);
                    break;
                // The area search takes its value from the FenLeiNo argument, passed on as AreaNo.
                case TSearchDataType.SearchDanhao:
                    dt = GetSupplierDataByAreaNoForDGV(FenLeiNo, ProjectCode, Page, PageSize);
                    break;
                // Any other search type ignores GoodName and FenLeiNo and pages through the whole
                // project.
                default:
                    dt = GetSupplierDataForDGV(ProjectCode, Page, PageSize);
                    break;

            }
            return dt;
        }
        /// <summary>
        /// 翻页时，取得记录条数
        /// </summary>
        /// <param name="searchDataType">查询类型</param>
        /// <param name="GoodName">查询【客户名称/备注】时的查询条件</param>
        /// <param name="FenLeiNo">查询【客户类别】或【客户区域】而指定条件</param>
        /// <param name="ProjectCode">【帐套信息】</param>
        /// <returns></returns>
        public int GetSuppliyPageDataRecordCount(TSearchDataType searchDataType, string GoodName, string FenLeiNo, string ProjectCode)
        {
            int iResult = 0;
            // Same cases and arguments as GetSuppliyPageData, so the count covers exactly the rows
            // that the paging splits up.
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:
                    iResult = GetSupplierDataForDGVRecordCount(GoodName, ProjectCode);
                    break;
                case TSearchDataType.SearchFenlei:
                    iResult = GetSupplierDataByFenLeiNoForDGVRecordCount(FenLeiNo, ProjectCode);
                    break;
                case TSearchDataType.SearchDanhao:
                    iResult = GetSupplierDataByAreaNoForDGVRecordCount(FenLeiNo, ProjectCode);
                    break;
                default:
                    iResult = GetSupplierDataForDGVRecordCount(ProjectCode);
                    break;

            }
            return iResult;
        }
        #endregion

        #region 意义不大啊
        /// <summary>
        /// 自动加载数据，出入记录中需要用到
        /// 返回此帐套下的客户记录
        /// </summary>
        public System.Data.DataTable GetSupplierDataForDGV(string ProjectCode)
        {
            try
            {
                // All rows of the project, unpaged and in no set order.
                string sql = "select * from T_SupplyManage where ProjectCode='" + SqlText(ProjectCode) + "'";
                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public System.Data.DataTable GetSupplierDataForDGV(string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Page is 1-based: Page 3 with PageSize 20 gives offset 40, i.e. rows 41 to 60.
                int from = (Page - 1) * PageSize;
                string str = " limit " + PageSize.ToString() + " offset " + from.ToString();
                // Newest EditDate first, so the pages do not depend on insert order.
                string sql = "select * from T_SupplyManage where ProjectCode='" + SqlText(ProjectCode) + "' order by EditDate desc" + str;
                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public int GetSupplierDataForDGVRecordCount(string ProjectCode)
        {
            try
            {
                string sql = "select count(*)  from T_SupplyManage where ProjectCode='" + SqlText(ProjectCode) + "'";
                // count(*) returns one row with one value, parsed from its text.
                return int.Parse(TDBManager.GetDataTable(sql).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 自动加载数据，出入记录中需要用到
        /// 按客户名称查询此帐套下的客户记录
        /// </summary>
        public System.Data.DataTable GetSupplierDataForDGV(string SupplierName, string ProjectCode)
        {
            try
            {
                // Matches the name anywhere in SupplyName; an empty name matches every row with a
                // non-null name in the project.
                string sql = "select * from T_SupplyManage where SupplyName like '%" + SqlText(SupplierName) + "%' and ProjectCode='" + SqlText(ProjectCode) + "'";
                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public System.Data.DataTable GetSupplierDataForDGV(string SupplierName, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Same offset rule as the other paged queries; the filter matches
                // GetSupplierDataForDGVRecordCount(SupplierName, ProjectCode).
                int from = (Page - 1) * PageSize;
                string str = " limit " + PageSize.ToString() + " offset " + from.ToString();
                string sql = "select * from T_SupplyManage where SupplyName like '%" + SqlText(SupplierName) + "%' and ProjectCode='" + SqlText(ProjectCode) + "' order by EditDate desc" + str;
                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public int GetSupplierDataForDGVRecordCount(string SupplierName, string ProjectCode)
        {
            try
            {
                // Counts with the same LIKE filter as the paged name query so the two agree.
                string sql = "select count(*)  from T_SupplyManage where SupplyName like '%" + SqlText(SupplierName) + "%' and ProjectCode='" + SqlText(ProjectCode) + "'";
                return int.Parse(TDBManager.GetDataTable(sql).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 自动加载数据，出入记录中需要用到
        /// 选择单个客户类别
        /// </summary>
        public System.Data.DataTable GetSupplierDataByFenLeiNoForDGV(string FenLeiNo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Exact match on the category code; a page past the last returns an empty table.
                int from = (Page - 1) * PageSize;
                string str = " limit " + PageSize.ToString() + " offset " + from.ToString();
                string sql = "select * from T_SupplyManage where FenLeiNo='" + SqlText(FenLeiNo) + "' and ProjectCode='" + SqlText(ProjectCode) + "' order by EditDate desc" + str;
                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public int GetSupplierDataByFenLeiNoForDGVRecordCount(string FenLeiNo, string ProjectCode)
        {
            try
            {
                // Same filter as GetSupplierDataByFenLeiNoForDGV without limit or offset.
                string sql = "select count(*)  from T_SupplyManage where FenLeiNo='" + SqlText(FenLeiNo) + "' and ProjectCode='" + SqlText(ProjectCode) + "'";
                return int.Parse(TDBManager.GetDataTable(sql).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 自动加载数据，出入记录中需要用到
        /// 选择单个客户区域
        /// </summary>
        public System.Data.DataTable GetSupplierDataByAreaNoForDGV(string AreaNo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Exact match on AreaNo, paged and sorted like the category query.
                int from = (Page - 1) * PageSize;
                string str = " limit " + PageSize.ToString() + " offset " + from.ToString();
                string sql = "select * from T_SupplyManage where AreaNo='" + SqlText(AreaNo) + "' and ProjectCode='" + SqlText(ProjectCode) + "' order by EditDate desc" + str;
                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public int GetSupplierDataByAreaNoForDGVRecordCount(string AreaNo, string ProjectCode)
        {
            try
            {
                // Same filter as GetSupplierDataByAreaNoForDGV without limit or offset.
                string sql = "select count(*)  from T_SupplyManage where AreaNo='" + SqlText(AreaNo) + "' and ProjectCode='" + SqlText(ProjectCode) + "'";
                return int.Parse(TDBManager.GetDataTable(sql).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// 针对所有客户进行查询，初始化下拉列表
        /// </summary>
        public System.Data.DataTable GetSupplierDataForSelectForDGV(string ProjectCode)
        {
            try
            {
                // ifnull makes a missing simplename '' so the third column always holds text
                // before it is passed to reSpecialFlagConvert.
                string sql = "select supplyno, supplyname,ifnull(simplename,'') from T_SupplyManage where ProjectCode='" + SqlText(ProjectCode) + "'";
                DataTable dd = TDBManager.GetDataTable(sql);
                for(int i=0; i<dd.Rows.Count; i++)
                {
                    // The converted value replaces column 2 in the returned table itself; the
                    // database is not changed.
                    dd.Rows[i][2] = reSpecialFlagConvert(dd.Rows[i][2].ToString());
                }
                return dd;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 针对所有客户进行查询，初始化下拉列表
        /// </summary>
        public System.Data.DataTable GetSupplierDataForSelectForDGV(string SupplierName, string ProjectCode)
        {
            try
            {
                
                // The literal '' keeps the same three-column shape as the project-wide overload,
                // but without the reSpecialFlagConvert step.
                string sql = "select supplyno, supplyname,'' from T_SupplyManage where SupplyName like '%" + SqlText(SupplierName) + "%' and ProjectCode='" + SqlText(ProjectCode) + "'";
                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 针对所有客户进行查询，初始化下拉列表
        /// 根据【客户的简码】实现快速查询“借单”
        /// </summary>
        public System.Data.DataTable GetSupplierDataByShortNameForSelectForDGV(string  sShortSupplyName, string ProjectCode)
        {
            try
            {
                // Matches the search text anywhere in simplename, with null treated as ''; an
                // empty search text returns every supplier in the project. Only two columns come
                // back.
                string sql = "select supplyno, supplyname from T_SupplyManage where ifnull(simplename,'') like '%" + SqlText(sShortSupplyName) + "%' and ProjectCode='" + SqlText(ProjectCode) + "'";
                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		public System.Data.DataTable GetSupplierDataByFenLeiNoForSelectForDGV(string FenLeiNo, string ProjectCode)
        {
            try
            {
                // Unpaged, exact-match category list with code and name only, in no set order.
                string sql = "select supplyno, supplyname from T_SupplyManage where FenLeiNo='" + SqlText(FenLeiNo) + "' and ProjectCode='" + SqlText(ProjectCode) + "'";
                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		public System.Data.DataTable GetSupplierDataByAreaNoForSelectForDGV(string AreaNo, string ProjectCode)
        {
            try
            {
                // Unpaged, exact-match area list with code and name only, in no set order.
                string sql = "select supplyno, supplyname from T_SupplyManage where AreaNo='" + SqlText(AreaNo) + "' and ProjectCode='" + SqlText(ProjectCode) + "'";
                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

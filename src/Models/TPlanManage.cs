/*
 * Turns plan search settings into SQL text and runs it through TDBManager.GetDataTable. Depending
 * on the method, the result is a DataTable, a row count, a single TPlan, or a new plan code. The
 * public paging entry points switch on TSearchDataType and hand their arguments to a matching
 * private builder, which returns either one page of rows or a Count(*). Every builder chooses
 * between two query shapes using isCaigou, appends its filters, and passes each user string
 * through EscapeSql before putting it inside a quoted literal. The only instance state is the code
 * prefix field read by CreateCode.
 */
using System;
using com.PelraVo;
using com.PelraVo.Common;
using System.Data;
namespace JXC.Models
{
    /// <summary>
    /// Builds SQL text for purchase plans (isCaigou true, PIsCaigou='是', joined to suppliers) and
    /// requisition plans (isCaigou false, PIsCaigou='否', joined to departments). Every lookup is
    /// limited to one project through the project table's OCode. Queries are run through
    /// TDBManager.
    /// </summary>
    public class TPlanManage
    {
        /// <summary>
        /// Prefix placed in front of every code that CreateCode returns. It is a public instance
        /// field, so changing it on an instance changes every code that instance makes afterwards.
        /// </summary>
        public string strCGBianMaqian = "CP";

        /// <summary>
        /// 获取采购计划数据
        /// </summary>
        /// <param name="isCaigou">是否是采购</param>
        /// <param name="SupplyName">供应商名称</param>
        /// <param name="dtFrom">开始日期</param>
        /// <param name="dtTo">截至日期</param>
        /// <returns>计划数据表</returns>
        public DataTable GetPlanDataForSearchSupplyNameForDGV(bool isCaigou, string SupplyName, string dtFrom, string dtTo, string ProjectCode)
        {
            try
            {
                // Returns plans that match a name, an inclusive ODate range and the project,
                // newest first, with no paging. In the purchase branch the name is compared with
                // the order table's SupplyName, and in the requisition branch with the
                // department's OBumenName.
                string str = "";
                if (isCaigou == true)
                {
                    // The number of opening parentheses after from must equal the number of joins,
                    // because each join clause ends by closing one. This branch has four joins and
                    // four parentheses. The requisition branch has three of each.
                    str = " select * from ((((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    str += " inner join " + DBTableNameLIB.strSupplyManage + " on " + DBTableNameLIB.strSupplyManage + ".OSupplyNo=" + DBTableNameLIB.strPlanManage + ".OSupplyNo)";
                    str += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode)";
                    // The order table is joined with an inner join on OOrderNo, so a purchase plan
                    // whose OOrderNo matches no order row never appears here. Both ODate bounds
                    // are inclusive because the tests are >= and <=.
                    str += " inner join " + DBTableNameLIB.strOrderManage + " on " + DBTableNameLIB.strOrderManage + ".OCode=" + DBTableNameLIB.strPlanManage + ".OOrderNo) where " + DBTableNameLIB.strOrderManage + ".SupplyName='" + EscapeSql(SupplyName) + "' and " + DBTableNameLIB.strPlanManage + ".ODate>='" + EscapeSql(dtFrom) + "' and " + DBTableNameLIB.strPlanManage + ".ODate<='" + EscapeSql(dtTo) + "' and " + DBTableNameLIB.strPlanManage + ".PIsCaigou='是' " +" and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    // Descending ODate puts the newest plan first. There is no limit, so every
                    // matching row comes back in one table.
                    str +=" order by " + DBTableNameLIB.strPlanManage + ".ODate desc";
                }
                else
                {
                    // The requisition shape joins the user, department and project tables. A plan
                    // whose OBumenNo has no department row is dropped by the inner join.
                    str = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    str += " inner join " + DBTableNameLIB.strBumen + " on " + DBTableNameLIB.strBumen + ".OBumenNo=" + DBTableNameLIB.strPlanManage + ".OBumenNo)";
                    // In this branch the SupplyName argument carries a department name, and it
                    // must equal OBumenName exactly. A partial name finds nothing.
                    str += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strBumen + ".OBumenName='" + EscapeSql(SupplyName) + "' and " + DBTableNameLIB.strPlanManage + ".ODate>='" + EscapeSql(dtFrom) + "' and " + DBTableNameLIB.strPlanManage + ".ODate<='" + EscapeSql(dtTo) + "' and " + DBTableNameLIB.strPlanManage + ".PIsCaigou='否' " +" and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    str +=" order by " + DBTableNameLIB.strPlanManage + ".ODate desc";
                }
                // GetDataTable receives the whole assembled text. The leading space and the spaces
                // around each keyword keep the concatenated pieces from running together.
                return TDBManager.GetDataTable(str);
            }
            catch (Exception ex)
            {
                // Any exception from building or running the query is thrown on to the caller. No
                // empty table is returned on failure.
                throw ex;
            }
        }


        /// <summary>
        /// 获取采购计划数据
        /// </summary>
        /// <param name="isCaigou">是否是采购</param>
        /// <param name="dtFrom">开始日期</param>
        /// <param name="dtTo">截至日期</param>
        /// <returns>计划数据表</returns>
        public DataTable GetPlanDataForDGVForDateInterval(bool isCaigou, string dtFrom, string dtTo, string ProjectCode)
        {
            try
            {
                // Returns every plan of the chosen kind in the project whose ODate falls between
                // dtFrom and dtTo inclusive, newest first. It uses the same joins as the name
                // search but has no order join and no name test.
                string str = "";
                if (isCaigou == true)
                {
                    // Three joins and three opening parentheses. A plan is kept only when
                    // OBillMan, OSupplyNo and ProjectCode each find a matching row.
                    str = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    str += " inner join " + DBTableNameLIB.strSupplyManage + " on " + DBTableNameLIB.strSupplyManage + ".OSupplyNo=" + DBTableNameLIB.strPlanManage + ".OSupplyNo)";
                    str += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".ODate>='" + EscapeSql(dtFrom) + "' and " + DBTableNameLIB.strPlanManage + ".ODate<='" + EscapeSql(dtTo) + "' and " + DBTableNameLIB.strPlanManage + ".PIsCaigou='是' " +" and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    str += " order by " + DBTableNameLIB.strPlanManage + ".ODate desc";
                }
                else
                {
                    str = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    // The requisition branch swaps the supplier join for a department join on
                    // OBumenNo, so the result columns differ between the two branches.
                    str += " inner join " + DBTableNameLIB.strBumen + " on " + DBTableNameLIB.strBumen + ".OBumenNo=" + DBTableNameLIB.strPlanManage + ".OBumenNo)";
                    str += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".ODate>='" + EscapeSql(dtFrom) + "' and " + DBTableNameLIB.strPlanManage + ".ODate<='" + EscapeSql(dtTo) + "' and " + DBTableNameLIB.strPlanManage + ".PIsCaigou='否' " +" and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    str +=" order by " + DBTableNameLIB.strPlanManage + ".ODate desc";
                }
                return TDBManager.GetDataTable(str);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取采购计划数据
        /// </summary>
        /// <param name="isCaigou">是否是采购</param>
        /// <param name="Code">编号</param>
        /// <param name="dtFrom">开始日期</param>
        /// <param name="dtTo">截至日期</param>
        /// <returns>计划数据表</returns>
        public DataTable GetPlanDataForDGVFindByCode(bool isCaigou, string Code, string dtFrom, string dtTo, string ProjectCode)
        {
            try
            {
                // Code is matched anywhere inside the plan's OCode with like '%...%'. For example,
                // Code 0012 finds every plan whose code contains those four characters. An empty
                // Code becomes like '%%' and keeps every plan with a non-null OCode.
                string str = "";
                if (isCaigou == true)
                {
                    str = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    str += " inner join " + DBTableNameLIB.strSupplyManage + " on " + DBTableNameLIB.strSupplyManage + ".OSupplyNo=" + DBTableNameLIB.strPlanManage + ".OSupplyNo)";
                    // The parentheses around the like test and the date range only group them.
                    // Every condition is joined with and, so all of them must hold.
                    str += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where ((" + DBTableNameLIB.strPlanManage + ".OCode like '%" + EscapeSql(Code) + "%') and (" + DBTableNameLIB.strPlanManage + ".ODate>='" + EscapeSql(dtFrom) + "' and " + DBTableNameLIB.strPlanManage + ".ODate<='" + EscapeSql(dtTo) + "')) and " + DBTableNameLIB.strPlanManage + ".PIsCaigou='是' " +" and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    str +=" order by " + DBTableNameLIB.strPlanManage + ".ODate desc";
                }
                else
                {
                    str = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    str += " inner join " + DBTableNameLIB.strBumen + " on " + DBTableNameLIB.strBumen + ".OBumenNo=" + DBTableNameLIB.strPlanManage + ".OBumenNo)";
                    // The requisition branch applies the same contains test on OCode and the same
                    // inclusive dates, but joins departments instead of suppliers.
                    str += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where ((" + DBTableNameLIB.strPlanManage + ".OCode like '%" + EscapeSql(Code) + "%') and (" + DBTableNameLIB.strPlanManage + ".ODate>='" + EscapeSql(dtFrom) + "' and " + DBTableNameLIB.strPlanManage + ".ODate<='" + EscapeSql(dtTo) + "')) and " + DBTableNameLIB.strPlanManage + ".PIsCaigou='否' " +" and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    str +=" order by " + DBTableNameLIB.strPlanManage + ".ODate desc";
                }
                return TDBManager.GetDataTable(str);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取采购计划数据
        /// </summary>
        /// <param name="isCaigou">是否是采购</param>
        /// <param name="Danhao">单号</param>
        /// <param name="dtFrom">开始日期</param>
        /// <param name="dtTo">截至日期</param>
        /// <returns>计划数据表</returns>
        public DataTable GetPlanDataForDGVFindByDanhao(bool isCaigou, string Danhao, string dtFrom, string dtTo, string ProjectCode)
        {
            try
            {
                // Returns plans whose ODanhao contains Danhao anywhere. The paged Danhao builders
                // further down instead require ODanhao to equal the value.
                string str = "";
                if (isCaigou == true)
                {
                    str = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    str += " inner join " + DBTableNameLIB.strSupplyManage + " on " + DBTableNameLIB.strSupplyManage + ".OSupplyNo=" + DBTableNameLIB.strPlanManage + ".OSupplyNo)";
                    // EscapeSql doubles quotes inside Danhao, so A'B reaches the database as A''B
                    // inside the pattern. A % or _ in Danhao is left unchanged and acts as a like
                    // wildcard.
                    str += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where ((" + DBTableNameLIB.strPlanManage + ".ODanhao like '%" + EscapeSql(Danhao) + "%') and (" + DBTableNameLIB.strPlanManage + ".ODate>='" + EscapeSql(dtFrom) + "' and " + DBTableNameLIB.strPlanManage + ".ODate<='" + EscapeSql(dtTo) + "')) and " + DBTableNameLIB.strPlanManage + ".PIsCaigou='是'" +" and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    str +=" order by " + DBTableNameLIB.strPlanManage + ".ODate desc";
                }
                else
                {
                    str = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    str += " inner join " + DBTableNameLIB.strBumen + " on " + DBTableNameLIB.strBumen + ".OBumenNo=" + DBTableNameLIB.strPlanManage + ".OBumenNo)";
                    // The requisition branch uses the same contains test and date range, joined to
                    // departments.
                    str += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where ((" + DBTableNameLIB.strPlanManage + ".ODanhao like '%" + EscapeSql(Danhao) + "%') and (" + DBTableNameLIB.strPlanManage + ".ODate>='" + EscapeSql(dtFrom) + "' and " + DBTableNameLIB.strPlanManage + ".ODate<='" + EscapeSql(dtTo) + "')) and " + DBTableNameLIB.strPlanManage + ".PIsCaigou='否'" +" and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    str +=" order by " + DBTableNameLIB.strPlanManage + ".ODate desc";
                }
                return TDBManager.GetDataTable(str);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 产生编号
        /// </summary>
        /// <returns>订单编号</returns>
        public string CreateCode()
        {
            try
            {
                // The serial is built from the database server's current time through
                // TDBDateTimeUtil rather than from the local clock, so codes made on different
                // client machines all follow one clock. The shape of the serial comes from
                // TUtil.CreateSerialNum and is not decided here.
                string incode = TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());
                // The prefix goes in front, so with the default field value every code starts with
                // CP followed by the serial.
                incode = strCGBianMaqian + incode;
                return incode;
            }            
            catch (Exception ex)
            {
                // A failure in either utility call, such as the server time lookup, reaches the
                // caller. No code is produced in that case.
                throw ex;
            }
        }


        /// <summary>
        /// 按照编号获取计划数据
        /// </summary>
        /// <param name="Code">编号</param>
        /// <returns>计划</returns>
        public TPlan GetPlanDataByCode(string Code,bool isCaigou)
        {
            try
            {
                // Reads the plan table alone, with no joins and no project filter. The lookup
                // therefore finds a plan by OCode whichever project it belongs to.
                string str = "";
                if (isCaigou)
                {
                    // OCode must equal Code exactly. Unlike GetPlanDataForDGVFindByCode, there is
                    // no like match here.
                    str = " select * from " + DBTableNameLIB.strPlanManage + " where OCode='"+EscapeSql(Code)+"'";
                }
                else
                {
                    str = " select * from " + DBTableNameLIB.strPlanManage + " where OCode='" + EscapeSql(Code) + "'";
                }
                DataTable dt = TDBManager.GetDataTable(str);
                // Only the first row is used. If several rows share the OCode, the rest are
                // ignored.
                if (dt.Rows.Count > 0)
                {
                    // Columns are read by position 0 to 13, so this mapping depends on the plan
                    // table's column order, and inserting or reordering a column shifts every
                    // later field. Column 7 goes through decimal.Parse with the current culture,
                    // which throws on an empty or non-numeric value. Column 8 passes through
                    // TUtil.reSpecialFlagConvert before it becomes OMemo. A DBNull cell becomes an
                    // empty string through ToString.
                    return new TPlan() { OCode= dt.Rows[0][0].ToString(), ODanhao= dt.Rows[0][1].ToString(), ODate= dt.Rows[0][2].ToString(), OEndDate= dt.Rows[0][3].ToString(), SupplyName= dt.Rows[0][4].ToString(), OSupplyNo= dt.Rows[0][5].ToString(), OJingbanren= dt.Rows[0][6].ToString(), OZongJia=decimal.Parse(dt.Rows[0][7].ToString()), OMemo=TUtil.reSpecialFlagConvert(dt.Rows[0][8].ToString()),  OStatus= dt.Rows[0][9].ToString(),  OOrderNo = dt.Rows[0][10].ToString(),PIsCaigou= dt.Rows[0][11].ToString(), OBaseNo= dt.Rows[0][12].ToString(), ProjectCode = dt.Rows[0][13].ToString() };
                }
                else
                {
                    // When nothing matches, the method returns null instead of throwing, so
                    // callers must test for null before using the result.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取记录数
        /// </summary>
        /// <param name="SearchDataType">查询状态</param>        
        /// <param name="isCaigou">是否是采购</param>
        /// <param name="ProjectCode">项目编号</param>
        /// <param name="StatusWord">状态</param>
        /// <param name="SupplyName">供应商名称或部门名称</param>
        /// <param name="Danhao">单号</param>
        /// <param name="DateFrom">开始日期</param>
        /// <param name="DateTo">截止日期</param>
        /// <returns>记录数</returns>
        public int GetPlanPageDataRecordCount(TSearchDataType SearchDataType, bool isCaigou, string ProjectCode, string StatusWord, string SupplyName, string Danhao, string DateFrom, string DateTo)
        {
            try
            {
                // Sends the request to one of four private count builders according to
                // SearchDataType. Only the arguments that builder uses are passed on; for example,
                // DateFrom and DateTo are ignored unless the type is SearchDateInterval. These
                // private builders read no instance fields, so the fresh instance gives the same
                // result as this one would.
                TPlanManage TM = new TPlanManage();
                int res = 0;
                switch (SearchDataType)
                {
                    case TSearchDataType.SearchName:
                        // SupplyName carries a supplier name or a department name, depending on
                        // isCaigou.
                        res = TM.GetPlanRecordCountBySupplyName(isCaigou, ProjectCode, StatusWord, SupplyName);
                        break;
                    case TSearchDataType.SearchDateInterval:
                        res = TM.GetPlanRecordCountByDate(isCaigou, ProjectCode, StatusWord, DateFrom, DateTo);
                        break;
                    case TSearchDataType.SearchDanhao:
                        res = TM.GetPlanRecordCountByDanhao(isCaigou, ProjectCode, StatusWord, Danhao);
                        break;
                    default:
                        // Any value other than the three named cases falls through to the plain
                        // count filtered only by kind, project and optional status.
                        res = TM.GetPlanRecordCount(isCaigou, ProjectCode, StatusWord);
                        break;
                }
                return res;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取订单分页数据
        /// </summary>
        /// <param name="SearchDataType">查询类型</param>                
        /// <param name="isCaigou">是否是采购</param>
        /// <param name="ProjectCode">项目编号</param>
        /// <param name="StatusWord">订单状态</param> 
        /// <param name="SupplyName">供应商名称或部门名称</param>
        /// <param name="Danhao">单号</param>
        /// <param name="DateFrom">开始日期</param>
        /// <param name="DateTo">截止日期</param>
        /// <param name="Page">页码</param>
        /// <param name="PageSize">页面记录数</param>
        /// <returns>分页数据</returns>
        public DataTable GetPlanPageData(TSearchDataType SearchDataType, bool isCaigou, string ProjectCode, string StatusWord, string SupplyName, string Danhao, string DateFrom, string DateTo, int Page, int PageSize)
        {
            try
            {
                // Uses the same case layout as GetPlanPageDataRecordCount, so one set of arguments
                // can be used to get both the total and a page. Each builder here also receives
                // Page and PageSize and returns just that page.
                TPlanManage TM = new TPlanManage();
                DataTable res;
                switch (SearchDataType)
                {
                    case TSearchDataType.SearchName:
                        res = TM.GetPlanPageBySupplyName(isCaigou, ProjectCode, StatusWord, SupplyName, Page, PageSize);
                        break;
                    case TSearchDataType.SearchDateInterval:
                        res = TM.GetPlanPageByDate(isCaigou, ProjectCode, StatusWord, DateFrom, DateTo, Page, PageSize);
                        break;
                    case TSearchDataType.SearchDanhao:
                        res = TM.GetPlanPageByDanhao(isCaigou, ProjectCode, StatusWord, Danhao, Page, PageSize);
                        break;
                    default:
                        res = TM.GetPlanPage(isCaigou, ProjectCode, StatusWord, Page, PageSize);
                        break;
                }
                return res;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends the request to the NoPrice builders using the same case layout as GetPlanPageData.
        /// The NoPrice purchase queries never join the order table, and the NoPrice name search
        /// compares against the supplier table's OSupplyName instead of the order's SupplyName, so
        /// the rows can differ from GetPlanPageData for the same arguments.
        /// </summary>
        public DataTable GetPlanPageDataNoPrice(TSearchDataType SearchDataType, bool isCaigou, string ProjectCode, string StatusWord, string SupplyName, string Danhao, string DateFrom, string DateTo, int Page, int PageSize)
        {
            try
            {
                TPlanManage TM = new TPlanManage();
                DataTable res;
                switch (SearchDataType)
                {
                    case TSearchDataType.SearchName:
                        res = TM.GetPlanPageNoPriceBySupplyName(isCaigou, ProjectCode, StatusWord, SupplyName, Page, PageSize);
                        break;
                    case TSearchDataType.SearchDateInterval:
                        res = TM.GetPlanPageNoPriceByDate(isCaigou, ProjectCode, StatusWord, DateFrom, DateTo, Page, PageSize);
                        break;
                    case TSearchDataType.SearchDanhao:
                        res = TM.GetPlanPageNoPriceByDanhao(isCaigou, ProjectCode, StatusWord, Danhao, Page, PageSize);
                        break;
                    default:
                        res = TM.GetPlanPageNoPrice(isCaigou, ProjectCode, StatusWord, Page, PageSize);
                        break;
                }
                return res;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Counts plans of the chosen kind in the project, optionally narrowed by status. This is
        /// the count that the default case of GetPlanPageDataRecordCount uses.
        /// </summary>
        private int GetPlanRecordCount(bool isCaigou, string ProjectCode, string StatusWord)
        {
            try
            {
                string str = "";
                if (isCaigou)
                {
                    // The purchase count joins the user, supplier and project tables, each with an
                    // inner join, so a plan missing any of those rows is not counted. There is no
                    // order join here.
                    str = " select Count(*) from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    str += " inner join " + DBTableNameLIB.strSupplyManage + " on " + DBTableNameLIB.strSupplyManage + ".OSupplyNo=" + DBTableNameLIB.strPlanManage + ".OSupplyNo)";
                    str += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".PIsCaigou='是' " + " and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    // StatusWord is compared with != "", so an empty string adds no status filter.
                    // A null StatusWord still adds one: EscapeSql returns null, the concatenation
                    // treats it as empty, and the test becomes like '%', which keeps every
                    // non-null OStatus.
                    if (StatusWord != "")
                    {
                        // The pattern has a leading % only, so it matches statuses that end with
                        // StatusWord. A status that contains the word elsewhere but does not end
                        // with it is not matched.
                        str += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                }
                else
                {
                    str = " select Count(*) from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    str += " inner join " + DBTableNameLIB.strBumen + " on " + DBTableNameLIB.strBumen + ".OBumenNo=" + DBTableNameLIB.strPlanManage + ".OBumenNo)";
                    // The requisition count swaps the supplier join for the department join on
                    // OBumenNo. The project and status filters are the same as in the purchase
                    // branch.
                    str += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".PIsCaigou='否' " + " and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        str += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                }
                // Count(*) returns exactly one row with one cell, so Rows[0][0] is present. The
                // value is turned into text and parsed back into an int.
                return int.Parse(TDBManager.GetDataTable(str).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取订单分页数据
        /// </summary>
        /// <param name="isCaigou">是否是采购</param>
        /// <param name="ProjectCode">项目编号</param>
        /// <param name="StatusWord">订单状态</param>        
        /// <param name="Page">页码</param>
        /// <param name="PageSize">页面记录数</param>
        /// <returns>分页数据</returns>
        private DataTable GetPlanPage(bool isCaigou, string ProjectCode, string StatusWord, int Page, int PageSize)
        {
            try
            {
                // Page is one-based. For example, Page 3 with PageSize 20 gives cout = 40, so 40
                // rows are skipped and rows 41 to 60 come back; Page 1 gives offset 0. Nothing
                // here checks the range, so a Page of 0 or less produces a negative offset.
                int cout = (Page - 1) * PageSize;
                // This limit is appended after the ORDER BY clause. It carries PageSize and
                // cout into the text as plain numbers, so both come only from ints and never from
                // user text.
                string TopStr = " limit " + PageSize.ToString() + " offset " + cout.ToString();
                string strRes = "";
                if (isCaigou)
                {
                    // The purchase branch left-joins the order table, so a plan made without an
                    // order (OOrderNo empty) is still in the pages.
                    strRes = " select * from ((((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    strRes += " inner join " + DBTableNameLIB.strSupplyManage + " on " + DBTableNameLIB.strSupplyManage + ".OSupplyNo=" + DBTableNameLIB.strPlanManage + ".OSupplyNo)";
                    strRes += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode)";
                    strRes += " left join " + DBTableNameLIB.strOrderManage + " on " + DBTableNameLIB.strOrderManage + ".OCode=" + DBTableNameLIB.strPlanManage + ".OOrderNo) where " + DBTableNameLIB.strPlanManage + ".PIsCaigou='是' " + " and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        strRes += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                    // The limit text follows the ORDER BY, so each page is cut from the list
                    // already sorted newest first.
                    strRes += " order by " + DBTableNameLIB.strPlanManage + ".ODate desc" + TopStr;
                }
                else
                {
                    // Requisition pages join user, department and project with inner joins and no
                    // order table, so their rows have different columns from purchase pages.
                    strRes = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    strRes += " inner join " + DBTableNameLIB.strBumen + " on " + DBTableNameLIB.strBumen + ".OBumenNo=" + DBTableNameLIB.strPlanManage + ".OBumenNo)";
                    strRes += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".PIsCaigou='否' " + " and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        strRes += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                    strRes += " order by " + DBTableNameLIB.strPlanManage + ".ODate desc" + TopStr;
                }
                return TDBManager.GetDataTable(strRes);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取订单分页数据
        /// </summary>
        /// <param name="isCaigou">是否是采购</param>
        /// <param name="ProjectCode">项目编号</param>
        /// <param name="StatusWord">订单状态</param>        
        /// <param name="Page">页码</param>
        /// <param name="PageSize">页面记录数</param>
        /// <returns>分页数据</returns>
        private DataTable GetPlanPageNoPrice(bool isCaigou, string ProjectCode, string StatusWord, int Page, int PageSize)
        {
            try
            {
                // Uses the same one-based offset as GetPlanPage. For example, Page 2 with PageSize
                // 15 yields limit 15 offset 15.
                int cout = (Page - 1) * PageSize;
                string TopStr = " limit " + PageSize.ToString() + " offset " + cout.ToString();
                string strRes = "";
                if (isCaigou)
                {
                    // Unlike GetPlanPage, this purchase branch does not join the order table, so
                    // no order columns appear in its rows.
                    strRes = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    strRes += " inner join " + DBTableNameLIB.strSupplyManage + " on " + DBTableNameLIB.strSupplyManage + ".OSupplyNo=" + DBTableNameLIB.strPlanManage + ".OSupplyNo)";
                    strRes += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".PIsCaigou='是' " + " and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        strRes += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                    strRes += " order by " + DBTableNameLIB.strPlanManage + ".ODate desc" + TopStr;
                }
                else
                {
                    // This requisition text is the same as the one in GetPlanPage.
                    strRes = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    strRes += " inner join " + DBTableNameLIB.strBumen + " on " + DBTableNameLIB.strBumen + ".OBumenNo=" + DBTableNameLIB.strPlanManage + ".OBumenNo)";
                    strRes += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".PIsCaigou='否' " + " and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        strRes += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                    strRes += " order by " + DBTableNameLIB.strPlanManage + ".ODate desc" + TopStr;
                }
                return TDBManager.GetDataTable(strRes);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 获取订单分页数据
        /// </summary>
        /// <param name="isCaigou">是否是采购</param>        
        /// <param name="ProjectCode">项目编号</param>
        /// <param name="StatusWord">订单状态</param>         
        /// <param name="SupplyName">供应商名称或部门名称</param>
        /// <param name="Page">页码</param>
        /// <param name="PageSize">页面记录数</param>
        /// <returns>分页数据</returns>
        private DataTable GetPlanPageBySupplyName(bool isCaigou, string ProjectCode, string StatusWord, string SupplyName, int Page, int PageSize)
        {
            try
            {
                // Page 1 with any PageSize starts at offset 0. Each later page skips PageSize more
                // rows.
                int cout = (Page - 1) * PageSize;
                string TopStr = " limit " + PageSize.ToString() + " offset " + cout.ToString();
                string strRes = "";
                if (isCaigou)
                {
                    // Four joins, so four opening parentheses.
                    strRes = " select * from ((((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    strRes += " inner join " + DBTableNameLIB.strSupplyManage + " on " + DBTableNameLIB.strSupplyManage + ".OSupplyNo=" + DBTableNameLIB.strPlanManage + ".OSupplyNo)";
                    strRes += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode)";
                    // The purchase name search inner-joins the order table on OOrderNo and tests
                    // the order's SupplyName. A purchase plan without a matching order row is
                    // therefore left out, whereas GetPlanPage's left join keeps it.
                    strRes += " inner join " + DBTableNameLIB.strOrderManage + " on " + DBTableNameLIB.strOrderManage + ".OCode=" + DBTableNameLIB.strPlanManage + ".OOrderNo) where " + DBTableNameLIB.strPlanManage + ".PIsCaigou='是' " + " and " + DBTableNameLIB.strOrderManage + ".SupplyName='" + EscapeSql(SupplyName) + "' and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        strRes += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                    strRes += " order by " + DBTableNameLIB.strPlanManage + ".ODate desc" + TopStr;
                }
                else
                {
                    strRes = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    strRes += " inner join " + DBTableNameLIB.strBumen + " on " + DBTableNameLIB.strBumen + ".OBumenNo=" + DBTableNameLIB.strPlanManage + ".OBumenNo)";
                    // For requisitions, the same SupplyName argument must equal the department's
                    // OBumenName exactly. There is no contains match.
                    strRes += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".PIsCaigou='否' " + " and " + DBTableNameLIB.strBumen + ".OBumenName='" + EscapeSql(SupplyName) + "' and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        strRes += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                    strRes += " order by " + DBTableNameLIB.strPlanManage + ".ODate desc" + TopStr;
                }
                return TDBManager.GetDataTable(strRes);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Uses the same paging and filters as GetPlanPageBySupplyName except in the purchase
        /// branch, which skips the order join and compares the name with the supplier table's
        /// OSupplyName.
        /// </summary>
        private DataTable GetPlanPageNoPriceBySupplyName(bool isCaigou, string ProjectCode, string StatusWord, string SupplyName, int Page, int PageSize)
        {
            try
            {
                int cout = (Page - 1) * PageSize;
                string TopStr = " limit " + PageSize.ToString() + " offset " + cout.ToString();
                string strRes = "";
                if (isCaigou)
                {
                    strRes = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    strRes += " inner join " + DBTableNameLIB.strSupplyManage + " on " + DBTableNameLIB.strSupplyManage + ".OSupplyNo=" + DBTableNameLIB.strPlanManage + ".OSupplyNo)";
                    // The supplier name test is exact equality after quotes are doubled, so a
                    // partial name returns no rows.
                    strRes += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".PIsCaigou='是' " + " and " + DBTableNameLIB.strSupplyManage + ".OSupplyName='" + EscapeSql(SupplyName) + "' and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        strRes += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                    strRes += " order by " + DBTableNameLIB.strPlanManage + ".ODate desc" + TopStr;
                }
                else
                {
                    strRes = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    strRes += " inner join " + DBTableNameLIB.strBumen + " on " + DBTableNameLIB.strBumen + ".OBumenNo=" + DBTableNameLIB.strPlanManage + ".OBumenNo)";
                    // This requisition branch is the same as the one in GetPlanPageBySupplyName.
                    strRes += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".PIsCaigou='否' " + " and " + DBTableNameLIB.strBumen + ".OBumenName='" + EscapeSql(SupplyName) + "' and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        strRes += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                    strRes += " order by " + DBTableNameLIB.strPlanManage + ".ODate desc" + TopStr;
                }
                return TDBManager.GetDataTable(strRes);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取记录数
        /// </summary>
        /// <param name="isCaigou">是否是采购</param>
        /// <param name="ProjectCode">项目编号</param>
        /// <param name="StatusWord">状态</param>
        /// <param name="SupplyName">供应商名称或部门名称</param>
        /// <returns>记录数</returns>
        private int GetPlanRecordCountBySupplyName(bool isCaigou, string ProjectCode, string StatusWord, string SupplyName)
        {
            try
            {
                // The purchase branch uses the same four joins and the same SupplyName test on the
                // order table as GetPlanPageBySupplyName. The total therefore matches the rows
                // that builder pages through for the same arguments.
                string str = "";
                if (isCaigou)
                {                    
                    str = " select Count(*) from ((((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    str += " inner join " + DBTableNameLIB.strSupplyManage + " on " + DBTableNameLIB.strSupplyManage + ".OSupplyNo=" + DBTableNameLIB.strPlanManage + ".OSupplyNo)";
                    str += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode)";
                    // The inner join on OOrderNo leaves out plans that have no order row, just as
                    // the paged purchase name search does.
                    str += " inner join " + DBTableNameLIB.strOrderManage + " on " + DBTableNameLIB.strOrderManage + ".OCode=" + DBTableNameLIB.strPlanManage + ".OOrderNo) where " + DBTableNameLIB.strPlanManage + ".PIsCaigou='是' " + " and " + DBTableNameLIB.strOrderManage + ".SupplyName='" + EscapeSql(SupplyName) + "' and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        str += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                }
                else
                {              
                    // The requisition count matches OBumenName exactly, which is the same test the
                    // requisition name pages use.
                    str = " select Count(*) from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    str += " inner join " + DBTableNameLIB.strBumen + " on " + DBTableNameLIB.strBumen + ".OBumenNo=" + DBTableNameLIB.strPlanManage + ".OBumenNo)";
                    str += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".PIsCaigou='否' " + " and " + DBTableNameLIB.strBumen + ".OBumenName='" + EscapeSql(SupplyName) + "' and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        str += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }                    
                }               
                // The single Count(*) cell is parsed into the returned int.
                return int.Parse(TDBManager.GetDataTable(str).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 获取订单分页数据
        /// </summary>
        /// <param name="isCaigou">是否是采购</param>        
        /// <param name="ProjectCode">项目编号</param>
        /// <param name="StatusWord">订单状态</param>         
        /// <param name="DateFrom">开始日期</param>
        /// <param name="DateTo">截止日期</param>
        /// <param name="Page">页码</param>
        /// <param name="PageSize">页面记录数</param>
        /// <returns>分页数据</returns>
        private DataTable GetPlanPageByDate(bool isCaigou, string ProjectCode, string StatusWord, string DateFrom, string DateTo, int Page, int PageSize)
        {
            try
            {
                // Applies the inclusive ODate range together with the project and optional status
                // filters, then cuts one page out of the newest-first list.
                int cout = (Page - 1) * PageSize;
                string TopStr = " limit " + PageSize.ToString() + " offset " + cout.ToString();
                string strRes = "";
                if (isCaigou)
                {
                    strRes = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    strRes += " inner join " + DBTableNameLIB.strSupplyManage + " on " + DBTableNameLIB.strSupplyManage + ".OSupplyNo=" + DBTableNameLIB.strPlanManage + ".OSupplyNo)";
                    // This purchase branch has three inner joins and no order table.
                    strRes += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".PIsCaigou='是' " + " and " + DBTableNameLIB.strPlanManage + ".ODate>='" + EscapeSql(DateFrom) + "' and " + DBTableNameLIB.strPlanManage + ".ODate<='" + EscapeSql(DateTo) + "' and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        strRes += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                    strRes += " order by " + DBTableNameLIB.strPlanManage + ".ODate desc" + TopStr;
                }
                else
                {
                    // The requisition branch uses the same inclusive date range with the
                    // department join.
                    strRes = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    strRes += " inner join " + DBTableNameLIB.strBumen + " on " + DBTableNameLIB.strBumen + ".OBumenNo=" + DBTableNameLIB.strPlanManage + ".OBumenNo)";
                    strRes += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".PIsCaigou='否' " + " and " + DBTableNameLIB.strPlanManage + ".ODate>='" + EscapeSql(DateFrom) + "' and " + DBTableNameLIB.strPlanManage + ".ODate<='" + EscapeSql(DateTo) + "' and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        strRes += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                    strRes += " order by " + DBTableNameLIB.strPlanManage + ".ODate desc" + TopStr;
                }
                return TDBManager.GetDataTable(strRes);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds text identical to GetPlanPageByDate in both branches.
        /// </summary>
        private DataTable GetPlanPageNoPriceByDate(bool isCaigou, string ProjectCode, string StatusWord, string DateFrom, string DateTo, int Page, int PageSize)
        {
            try
            {
                int cout = (Page - 1) * PageSize;
                string TopStr = " limit " + PageSize.ToString() + " offset " + cout.ToString();
                string strRes = "";
                if (isCaigou)
                {
                    strRes = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    strRes += " inner join " + DBTableNameLIB.strSupplyManage + " on " + DBTableNameLIB.strSupplyManage + ".OSupplyNo=" + DBTableNameLIB.strPlanManage + ".OSupplyNo)";
                    strRes += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".PIsCaigou='是' " + " and " + DBTableNameLIB.strPlanManage + ".ODate>='" + EscapeSql(DateFrom) + "' and " + DBTableNameLIB.strPlanManage + ".ODate<='" + EscapeSql(DateTo) + "' and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        strRes += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                    strRes += " order by " + DBTableNameLIB.strPlanManage + ".ODate desc" + TopStr;
                }
                else
                {
                    strRes = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    strRes += " inner join " + DBTableNameLIB.strBumen + " on " + DBTableNameLIB.strBumen + ".OBumenNo=" + DBTableNameLIB.strPlanManage + ".OBumenNo)";
                    strRes += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".PIsCaigou='否' " + " and " + DBTableNameLIB.strPlanManage + ".ODate>='" + EscapeSql(DateFrom) + "' and " + DBTableNameLIB.strPlanManage + ".ODate<='" + EscapeSql(DateTo) + "' and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        strRes += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                    strRes += " order by " + DBTableNameLIB.strPlanManage + ".ODate desc" + TopStr;
                }
                return TDBManager.GetDataTable(strRes);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Counts the date-range plans of the chosen kind, using the same project and optional
        /// status filters as the date pages.
        /// </summary>
        private int GetPlanRecordCountByDate(bool isCaigou, string ProjectCode, string StatusWord, string DateFrom, string DateTo)
        {
            try
            {
                string str = "";
                if (isCaigou)
                {
                    // The purchase text opens four parentheses for its four joins. The requisition
                    // text below opens three for its three joins.
                    str = " select Count(*) from ((((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    str += " inner join " + DBTableNameLIB.strSupplyManage + " on " + DBTableNameLIB.strSupplyManage + ".OSupplyNo=" + DBTableNameLIB.strPlanManage + ".OSupplyNo)";
                    str += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode)";
                    // This count left-joins the order table, so a purchase plan without a
                    // matching order row is still counted.
                    str += " left join " + DBTableNameLIB.strOrderManage + " on " + DBTableNameLIB.strOrderManage + ".OCode=" + DBTableNameLIB.strPlanManage + ".OOrderNo) where " + DBTableNameLIB.strPlanManage + ".PIsCaigou='是' " + " and " + DBTableNameLIB.strPlanManage + ".ODate>='" + EscapeSql(DateFrom) + "' and " + DBTableNameLIB.strPlanManage + ".ODate<='" + EscapeSql(DateTo) + "' and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        str += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                }
                else
                {
                    // The requisition count joins departments with inner joins and no order table.
                    str = " select Count(*) from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    str += " inner join " + DBTableNameLIB.strBumen + " on " + DBTableNameLIB.strBumen + ".OBumenNo=" + DBTableNameLIB.strPlanManage + ".OBumenNo)";
                    str += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".PIsCaigou='否' " + " and " + DBTableNameLIB.strPlanManage + ".ODate>='" + EscapeSql(DateFrom) + "' and " + DBTableNameLIB.strPlanManage + ".ODate<='" + EscapeSql(DateTo) + "' and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        str += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                }
                // As in the other count builders, the one Count(*) cell is parsed to an int.
                return int.Parse(TDBManager.GetDataTable(str).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 获取订单分页数据
        /// </summary>
        /// <param name="isCaigou">是否是采购</param>        
        /// <param name="ProjectCode">项目编号</param>
        /// <param name="StatusWord">订单状态</param>         
        /// <param name="Danhao">单号</param>
        /// <param name="Page">页码</param>
        /// <param name="PageSize">页面记录数</param>
        /// <returns>分页数据</returns>
        private DataTable GetPlanPageByDanhao(bool isCaigou, string ProjectCode, string StatusWord, string Danhao, int Page, int PageSize)
        {
            try
            {
                // Same one-based offset arithmetic as GetPlanPage.
                int cout = (Page - 1) * PageSize;
                string TopStr = " limit " + PageSize.ToString() + " offset " + cout.ToString();
                string strRes = "";
                if (isCaigou)
                {
                    strRes = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    strRes += " inner join " + DBTableNameLIB.strSupplyManage + " on " + DBTableNameLIB.strSupplyManage + ".OSupplyNo=" + DBTableNameLIB.strPlanManage + ".OSupplyNo)";
                    // ODanhao must equal Danhao exactly, so a partial number finds nothing.
                    // GetPlanDataForDGVFindByDanhao, by contrast, accepts any ODanhao that
                    // contains the value.
                    strRes += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".PIsCaigou='是' " + " and " + DBTableNameLIB.strPlanManage + ".ODanhao='" + EscapeSql(Danhao) + "' and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        strRes += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                    strRes += " order by " + DBTableNameLIB.strPlanManage + ".ODate desc" + TopStr;
                }
                else
                {
                    // The requisition branch uses the same exact ODanhao test with the department
                    // join.
                    strRes = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    strRes += " inner join " + DBTableNameLIB.strBumen + " on " + DBTableNameLIB.strBumen + ".OBumenNo=" + DBTableNameLIB.strPlanManage + ".OBumenNo)";
                    strRes += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".PIsCaigou='否' " + " and " + DBTableNameLIB.strPlanManage + ".ODanhao='" + EscapeSql(Danhao) + "' and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        strRes += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                    strRes += " order by " + DBTableNameLIB.strPlanManage + ".ODate desc" + TopStr;
                }
                return TDBManager.GetDataTable(strRes);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds the same text as GetPlanPageByDanhao in both branches.
        /// </summary>
        private DataTable GetPlanPageNoPriceByDanhao(bool isCaigou, string ProjectCode, string StatusWord, string Danhao, int Page, int PageSize)
        {
            try
            {
                int cout = (Page - 1) * PageSize;
                string TopStr = " limit " + PageSize.ToString() + " offset " + cout.ToString();
                string strRes = "";
                if (isCaigou)
                {
                    strRes = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    strRes += " inner join " + DBTableNameLIB.strSupplyManage + " on " + DBTableNameLIB.strSupplyManage + ".OSupplyNo=" + DBTableNameLIB.strPlanManage + ".OSupplyNo)";
                    // The purchase branch has three inner joins and an exact ODanhao match, as in
                    // the priced Danhao pages.
                    strRes += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".PIsCaigou='是' " + " and " + DBTableNameLIB.strPlanManage + ".ODanhao='" + EscapeSql(Danhao) + "' and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        strRes += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                    strRes += " order by " + DBTableNameLIB.strPlanManage + ".ODate desc" + TopStr;
                }
                else
                {
                    strRes = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    strRes += " inner join " + DBTableNameLIB.strBumen + " on " + DBTableNameLIB.strBumen + ".OBumenNo=" + DBTableNameLIB.strPlanManage + ".OBumenNo)";
                    strRes += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".PIsCaigou='否' " + " and " + DBTableNameLIB.strPlanManage + ".ODanhao='" + EscapeSql(Danhao) + "' and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        strRes += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                    strRes += " order by " + DBTableNameLIB.strPlanManage + ".ODate desc" + TopStr;
                }
                return TDBManager.GetDataTable(strRes);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取记录数
        /// </summary>
        /// <param name="isCaigou">是否是采购</param>
        /// <param name="ProjectCode">项目编号</param>
        /// <param name="StatusWord">状态</param>
        /// <param name="Danhao">单号</param>
        /// <returns>记录数</returns>
        private int GetPlanRecordCountByDanhao(bool isCaigou, string ProjectCode, string StatusWord, string Danhao)
        {
            try
            {
                // Uses the same joins and exact ODanhao test as GetPlanPageByDanhao, so its count
                // fits the pages that builder returns.
                string str = "";
                if (isCaigou)
                {
                    str = " select Count(*) from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    str += " inner join " + DBTableNameLIB.strSupplyManage + " on " + DBTableNameLIB.strSupplyManage + ".OSupplyNo=" + DBTableNameLIB.strPlanManage + ".OSupplyNo)";
                    str += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".PIsCaigou='是' " + " and " + DBTableNameLIB.strPlanManage + ".ODanhao='" + EscapeSql(Danhao) + "' and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        str += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                }
                else
                {
                    // The requisition count swaps in the department join and keeps the exact
                    // ODanhao test.
                    str = " select Count(*) from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    str += " inner join " + DBTableNameLIB.strBumen + " on " + DBTableNameLIB.strBumen + ".OBumenNo=" + DBTableNameLIB.strPlanManage + ".OBumenNo)";
                    str += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".PIsCaigou='否' " + " and " + DBTableNameLIB.strPlanManage + ".ODanhao='" + EscapeSql(Danhao) + "' and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        str += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                }
                // The one Count(*) cell is parsed into the returned int.
                return int.Parse(TDBManager.GetDataTable(str).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 获取计划数据
        /// </summary>
        /// <param name="ProjectCode">项目编号</param>
        /// <param name="StatusWord">订单状态</param>        
        /// <param name="dtFrom">开始日期</param>
        /// <param name="dtTo">截至日期</param>
        /// <returns>计划数据表</returns>
        public DataTable GetPlanData(bool isCaigou, string ProjectCode, string StatusWord, string dtFrom, string dtTo)
        {
            try
            {
                // Returns an unpaged list filtered by inclusive date range, project and an
                // optional status suffix, newest first. Every matching row comes back in one
                // table.
                string str = "";
                if (isCaigou == true)
                {
                    // Three inner joins with user, supplier and project, so a plan missing any of
                    // those rows is left out.
                    str = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    str += " inner join " + DBTableNameLIB.strSupplyManage + " on " + DBTableNameLIB.strSupplyManage + ".OSupplyNo=" + DBTableNameLIB.strPlanManage + ".OSupplyNo)";
                    str += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".ODate>='" + EscapeSql(dtFrom) + "' and " + DBTableNameLIB.strPlanManage + ".ODate<='" + EscapeSql(dtTo) + "' and " + DBTableNameLIB.strPlanManage + ".PIsCaigou='是' " +" and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        // The status test is appended after the project test and before the order
                        // by, because the order by has to end the text.
                        str += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                    str +=" order by " + DBTableNameLIB.strPlanManage + ".ODate desc";
                }
                else
                {
                    // The requisition branch joins departments on OBumenNo in place of suppliers.
                    str = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    str += " inner join " + DBTableNameLIB.strBumen + " on " + DBTableNameLIB.strBumen + ".OBumenNo=" + DBTableNameLIB.strPlanManage + ".OBumenNo)";
                    str += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".ODate>='" + EscapeSql(dtFrom) + "' and " + DBTableNameLIB.strPlanManage + ".ODate<='" + EscapeSql(dtTo) + "' and " + DBTableNameLIB.strPlanManage + ".PIsCaigou='否' " +" and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        str += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                    str +=" order by " + DBTableNameLIB.strPlanManage + ".ODate desc";
                }
                return TDBManager.GetDataTable(str);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 获取计划数据
        /// </summary>
        /// <param name="BumenOrSupplyNo">供应商、部门编码</param>
        /// <param name="ProjectCode">项目编号</param>
        /// <param name="StatusWord">订单状态</param>        
        /// <param name="dtFrom">开始日期</param>
        /// <param name="dtTo">截至日期</param>
        /// <returns>计划数据表</returns>
        public DataTable GetPlanData(bool isCaigou, string BumenOrSupplyNo, string ProjectCode, string StatusWord, string dtFrom, string dtTo)
        {
            try
            {
                // Adds a contains match on the plan's OSupplyNo (purchase) or OBumenNo
                // (requisition) to the filters of the other GetPlanData overload. An empty
                // BumenOrSupplyNo gives like '%%', which keeps every row whose code is not null.
                // Because the test is a contains match, a code of 01 also selects codes such as
                // 101 or 0102.
                string str = "";
                if (isCaigou == true)
                {
                    str = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    str += " inner join " + DBTableNameLIB.strSupplyManage + " on " + DBTableNameLIB.strSupplyManage + ".OSupplyNo=" + DBTableNameLIB.strPlanManage + ".OSupplyNo)";
                    str += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".ODate>='" + EscapeSql(dtFrom) + "' and " + DBTableNameLIB.strPlanManage + ".ODate<='" + EscapeSql(dtTo) + "' and " + DBTableNameLIB.strPlanManage + ".PIsCaigou='是' " +" and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        str += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                    // The supplier-code filter and the order by are appended together after the
                    // optional status test, which keeps the order by at the very end of the text.
                    str+=" and " + DBTableNameLIB.strPlanManage + ".OSupplyNo like '%"+EscapeSql(BumenOrSupplyNo)+"%' order by " + DBTableNameLIB.strPlanManage + ".ODate desc";
                }
                else
                {
                    str = " select * from (((" + DBTableNameLIB.strPlanManage + " inner join " + DBTableNameLIB.strLoginID + " on " + DBTableNameLIB.strLoginID + ".ID=" + DBTableNameLIB.strPlanManage + ".OBillMan)";
                    str += " inner join " + DBTableNameLIB.strBumen + " on " + DBTableNameLIB.strBumen + ".OBumenNo=" + DBTableNameLIB.strPlanManage + ".OBumenNo)";
                    str += " inner join " + DBTableNameLIB.strProject + " on " + DBTableNameLIB.strProject + ".OCode=" + DBTableNameLIB.strPlanManage + ".ProjectCode) where " + DBTableNameLIB.strPlanManage + ".ODate>='" + EscapeSql(dtFrom) + "' and " + DBTableNameLIB.strPlanManage + ".ODate<='" + EscapeSql(dtTo) + "' and " + DBTableNameLIB.strPlanManage + ".PIsCaigou='否' " +" and " + DBTableNameLIB.strProject + ".OCode='" + EscapeSql(ProjectCode) + "'";
                    if (StatusWord != "")
                    {
                        str += " and " + DBTableNameLIB.strPlanManage + ".OStatus like '%" + EscapeSql(StatusWord) + "'";
                    }
                    // In the requisition branch the same argument is matched as a contains test on
                    // the plan's OBumenNo.
                    str+=" and " + DBTableNameLIB.strPlanManage + ".OBumenNo like '%"+EscapeSql(BumenOrSupplyNo)+"%' order by " + DBTableNameLIB.strPlanManage + ".ODate desc";
                }
                // The text is run as one statement, and the full result set is returned without
                // paging.
                return TDBManager.GetDataTable(str);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal. For example, A'B
        /// becomes A''B, and the literal still ends where the surrounding text intends. It does not
        /// change % or _, so inside a like pattern those characters keep their wildcard meaning.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // A null value returns before Replace is reached. When that null is concatenated it
            // adds nothing, so a test such as OCode='' results.
            if (value == null)
            {
                return null;
            }
            // Replace changes every occurrence, so two quotes in a row become four.
            return value.Replace("'", "''");
        }
    }
}

/*
 * Creates document codes and reads the Load and LoadGoods tables. It can fill one TLoad object
 * from a Load row, total or list goods rows, and serve Load records page by page for a grid.
 * GetPageData and GetPageDataRecordCount choose the dated or undated overload from the same search
 * type, so a caller given matching arguments gets a page and the total row count for the same
 * filter. All SQL is built by concatenating arguments escaped by SqlText and run through
 * TDBManager.GetDataTable; caught exceptions are thrown again. The only state is the strBianMaqian
 * prefix, which CreateCode uses.
 */
using System;
using System.Linq;
using System.Data;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Models
{
    public class TLoadManage
    {
        /// <summary>
        /// Prefix placed in front of every code from CreateCode. The constructor sets it to empty,
        /// so codes are the bare serial until a caller assigns it.
        /// </summary>
        public string strBianMaqian;


        public TLoadManage()
        {
            strBianMaqian = "";
        }

        /// <summary>
        /// 将值中的单引号转义后再拼入SQL
        /// </summary>
        private static string SqlText(string value)
        {
            // A null value is passed through unchanged and concatenates as an empty literal, so a
            // null filter becomes, for example, Code=''.
            if (value == null)
            {
                return null;
            }
            // Doubling each single quote keeps the value inside its quoted literal: ab'c becomes
            // ab''c.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 创建一个单据
        /// </summary>
        /// <returns></returns>
        public string CreateCode()
        {
            try
            {
                String strBianma;
                // The serial is built by TUtil.CreateSerialNum from the database server's current
                // time, not the local clock, so codes created on different machines follow one
                // clock.
                strBianma = TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());
                // The prefix goes first: with strBianMaqian set to RK and a serial S, the code is
                // RKS.
                strBianma = strBianMaqian + strBianma;
                return strBianma;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public TLoad GetLoadData(string rCode)
        {
            try
            {
                string strGetLoad;
                System.Data.DataTable DT;
                strGetLoad = "select * from Load where Code='" + SqlText(rCode) + "'";

                DT = TDBManager.GetDataTable(strGetLoad);
                // Only the first matching row is read; any further rows with the same Code are
                // ignored.
                if (DT.Rows.Count > 0)
                {
                    TLoad load = new TLoad();
                    // Fields are mapped by column position in Load as returned by select *: 0 is
                    // Code, 1 GoodCode, 2 GoodNum and 3 rDate, then 4 to 8 fill rMemo, jingbanren,
                    // rDanhao, rBaseNo and BaseName. A change to the table's column order changes
                    // which value lands in which field.
                    load.rCode = DT.Rows[0][0].ToString();
                    load.rDate = DT.Rows[0][3].ToString();
                    load.GoodCode = DT.Rows[0][1].ToString();
                    // GoodNum has to parse as a decimal; an empty or non-numeric cell throws, and
                    // the catch throws it again.
                    load.GoodNum = decimal.Parse(DT.Rows[0][2].ToString());
                    load.rMemo = DT.Rows[0][4].ToString();
                    load.jingbanren = DT.Rows[0][5].ToString();
                    load.rDanhao = DT.Rows[0][6].ToString();
                    load.rBaseNo = DT.Rows[0][7].ToString();
                    load.BaseName = DT.Rows[0][8].ToString();


                    return load;
                }
                else
                {
                    // A null result, not an exception, tells the caller that no Load row has this
                    // code.
                    return null;

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取某货号所有记录
        /// </summary>
        /// <param name="GoodCode">货号</param>
        /// <returns></returns>
        public System.Data.DataTable GetAllGoodsDataForDGV(string GoodCode, string DateFrom, string DateTo)
        {
            try
            {
                string strGetAllRiZhi;
                System.Data.DataTable DT;
                // LoadGoods rows for one goods code in the inclusive date range, oldest first. A
                // string column JiChuBanHao set to JiChu is added to every row, as in the
                // LoadGoods manager.
                strGetAllRiZhi = "select *  from LoadGoods where GoodCode='" + SqlText(GoodCode) +
                                            "' and  rDate >= '" + SqlText(DateFrom) + "'" +
                                            "and  rDate <= '" + SqlText(DateTo) + "'" + " order by rDate ";

                DT = TDBManager.GetDataTable(strGetAllRiZhi);
                DT.Columns.Add("JiChuBanHao");
                for (int i = 0; i < DT.Rows.Count; i++)
                {
                    DT.Rows[i]["JiChuBanHao"] = "JiChu";

                }
                return DT;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public System.Data.DataTable GetOneLoadGoodsAllGoodNum(string GoodCode, string BaseNo, string DateFrom, string DateTo)
        {
            try
            {
                string strGetAllRiZhi;
                System.Data.DataTable DT;
                // Returns the matching LoadGoods rows, with no order, for one base number and
                // goods code within the inclusive date range.
                strGetAllRiZhi = "select *  from LoadGoods where  basenum ='" + SqlText(BaseNo) +
                                  "' and GoodCode='" + SqlText(GoodCode) +
                                            "' and  rDate >= '" + SqlText(DateFrom) + "'" +
                                            "and  rDate <= '" + SqlText(DateTo) + "'";

                DT = TDBManager.GetDataTable(strGetAllRiZhi);

                return DT;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public decimal GetOneLoadGoodAllGoodNum(string GoodCode, string BaseNo, string DateFrom, string DateTo)
        {
            try
            {
                string strCmd;
                System.Data.DataTable DT;
                decimal il = 0;
                strCmd = "select sum(GoodNum)  from LoadGoods where  basenum ='" + SqlText(BaseNo) +
                                  "' and GoodCode='" + SqlText(GoodCode) +
                                            "' and  rDate >= '" + SqlText(DateFrom) + "'" +
                                            "and  rDate <= '" + SqlText(DateTo) + "'";

                DT = TDBManager.GetDataTable(strCmd);
                // A sum over no rows still returns one row holding NULL, and its empty string form
                // keeps il at 0.
                if (!string.IsNullOrEmpty(DT.Rows[0][0].ToString()))
                {
                    il = decimal.Parse(DT.Rows[0][0].ToString());
                }

                return il;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same total over all dates: a goods code with rows 3 and 4 under the base number gives 7,
        /// and a goods code with none gives 0.
        /// </summary>
        public decimal GetOneLoadGoodAllGoodNum(string GoodCode, string BaseNo)
        {
            try
            {
                string strCmd;
                System.Data.DataTable DT;
                decimal il = 0;
                strCmd = "select sum(GoodNum)  from LoadGoods where  basenum ='" + SqlText(BaseNo) +
                                  "' and GoodCode='" + SqlText(GoodCode) + "'";

                DT = TDBManager.GetDataTable(strCmd);
                if (!string.IsNullOrEmpty(DT.Rows[0][0].ToString()))
                {
                    il = decimal.Parse(DT.Rows[0][0].ToString());
                }


                return il;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按照查询类型查询入库记录
        /// </summary>
        /// <param name="SearchDataType">查询类型</param>
        /// <param name="BaseNo">机床编码</param>
        /// <param name="Name">客户名称</param>
        /// <param name="Danhao">单号</param>
        /// <param name="DateFrom">查询起始时间</param>
        /// <param name="DateTo">查询截至时间</param>
        /// <param name="Page">页码</param>
        /// <param name="PageSize">每页大小</param>
        /// <returns></returns>
        public System.Data.DataTable GetPageData(TSearchDataType SearchDataType,
                                                    string BaseNo, 
                                                    string Name,
                                                    string Danhao,
                                                    string DateFrom , 
                                                    string DateTo ,string ProjectCode,
                                                    int Page , int PageSize)
        {
            try
            {
                // A new TLoadManage runs the query. Its prefix is empty, which does not matter
                // here because the paging and counting queries never read strBianMaqian.
                TLoadManage TS = new TLoadManage();
                System.Data.DataTable DT;
                // Only SearchDateInterval applies the date range. Every other search type falls to
                // the undated overload, filtered by base number and project code alone.
                if (SearchDataType == TSearchDataType.SearchDateInterval)
                {
                    //按照过滤日期段查询OK

                    DT = TS.GetAllDataForDGV(BaseNo, DateFrom, DateTo, ProjectCode, Page,PageSize);

                }
                else
                {
                    //返回当前页的数据库集合OK
                    DT = TS.GetAllDataForDGV(BaseNo,ProjectCode, Page, PageSize);

                }
                return DT ;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按照查询类型取得入库记录总数
        /// </summary>
        /// <param name="SearchDataType"></param>
        /// <param name="BaseNo"></param>
        /// <param name="Name"></param>
        /// <param name="Danhao"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public  int GetPageDataRecordCount(TSearchDataType SearchDataType,
                                           string BaseNo, 
                                           string Name, 
                                           string Danhao, 
                                           string DateFrom, 
                                           string DateTo,string ProjectCode)
        {
            try
            {
                TLoadManage TS = new TLoadManage();
                int iDataCount = 0;
                // Takes the same branch on the same search type as GetPageData, so the count
                // covers exactly the rows that GetPageData splits into pages.
                if (SearchDataType == TSearchDataType.SearchDateInterval)
                {
                    //按照过滤日期段查询OK
                    iDataCount = TS.GetAllDataForDGVRecordCount(BaseNo, DateFrom, DateTo, ProjectCode);

                }
                else
                {
                    iDataCount  = TS.GetAllDataForDGVRecordCount(BaseNo,ProjectCode);

                }
                return iDataCount;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 取得该项目号（及机床编号）的入库记录总数
        /// </summary>
        /// <param name="BaseNo">机床编号</param>
        /// <returns></returns>
        public int GetAllDataForDGVRecordCount(string BaseNo, string ProjectCode)
        {
            try
            {
                string strSearch = "";
                // An empty BaseNo drops the base-number condition and counts every Load row of the
                // project. A null BaseNo is not equal to "", so it takes this branch and becomes
                // basenum=''.
                if (BaseNo != "")
                {
                    strSearch = "select count(*)  from load where basenum ='" + SqlText(BaseNo) + "' and ProjectCode='" + SqlText(ProjectCode) + "'";
                }
                else
                {
                    strSearch = "select count(*)  from load where  ProjectCode='" + SqlText(ProjectCode) + "'";
                }
                // count(*) always returns exactly one row, so Rows[0][0] exists even when nothing
                // matches, and int.Parse reads 0 then.
                return int.Parse(TDBManager.GetDataTable(strSearch).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        public System.Data.DataTable GetAllDataForDGV(string BaseNo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Page is 1-based. With Page 3 and PageSize 20 the offset is 40 and the limit 20,
                // which returns rows 41 to 60; Page 1 gives offset 0.
                int iWhere = (Page - 1) * PageSize;

                string strTop = " limit " + PageSize.ToString() + " offset " + iWhere.ToString();

                string strSearch = "";
                strSearch = "select * from load where ";
                // The optional basenum condition ends in "and" because the ProjectCode condition
                // always follows, so the where clause is complete with or without it.
                if (BaseNo != "")
                {
                    strSearch = strSearch + " basenum='" + SqlText(BaseNo) + "' and ";
                }
                // The limit and offset clause is appended after the last condition, so it applies
                // to the filtered rows.
                strSearch = strSearch + " ProjectCode='" + SqlText(ProjectCode) + "'" + strTop;

                return TDBManager.GetDataTable(strSearch);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
      

			/// <summary>
			/// 取得该项目号（及机床编号）在日期范围内的入库记录总数
			/// </summary>
			/// <param name="BaseNo">机床编号</param>
			/// <param name="dateFrom">起始日期</param>
			/// <param name="dateTo">结束日期</param>
			/// <returns></returns>
			
			public int GetAllDataForDGVRecordCount(string BaseNo, string dateFrom, string dateTo, string ProjectCode)
        {
            try
            {
                string strSearch = "";
                // Same empty-BaseNo rule as the undated count: "" counts every base in the
                // project, and null becomes basenum=''.
                if (BaseNo != "")
                {
                    // Both dates are inclusive and compared with rDate as given, so they have to
                    // follow the stored rDate format.
                    strSearch = "select count(*)  from load where basenum ='" + SqlText(BaseNo) +
                                "' and rDate>='" + SqlText(dateFrom) + "' and rDate <= '" + SqlText(dateTo) +
                                "'  and ProjectCode='" + SqlText(ProjectCode) + "'";
                }
                else
                {
                    strSearch = "select count(*)  from load where " +
                                "rDate>='" + SqlText(dateFrom) +
                                "' and rDate <= '" + SqlText(dateTo) + "'  and ProjectCode='" + SqlText(ProjectCode) + "'";
                }
                // Run with the same arguments as the dated GetAllDataForDGV, this count gives the
                // total that its pages are cut from; a count of 45 with PageSize 20 means pages 1
                // to 3, the last holding 5 rows.
                return int.Parse(TDBManager.GetDataTable(strSearch).Rows[0][0].ToString());


            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
				

			/// <summary>
			/// 按日期范围分页取得该项目号（及机床编号）的入库记录
			/// </summary>
			/// <param name="dateFrom"></param>
			/// <param name="dateTo"></param>
			/// <returns></returns>
       public System.Data.DataTable GetAllDataForDGV(string BaseNo, string dateFrom, string dateTo,string ProjectCode, int Page , int PageSize)
        {
            try
            {
                // Same 1-based paging: Page 2 with PageSize 10 gives offset 10 and limit 10.
                int iWhere = (Page - 1) * PageSize;

                string strTop = " limit " + PageSize.ToString() + " offset " + iWhere.ToString();

                string strSearch= "";
                strSearch = "select * from load where ";
                if (BaseNo!="")
                {
                    strSearch = strSearch+" basenum='" + SqlText(BaseNo) +"' and ";
                }
                // The date and project conditions always follow the optional basenum part, and the
                // limit and offset clause comes last.
                strSearch = strSearch+ " rDate >= '" + SqlText(dateFrom) + "' and rDate <= '" + SqlText(dateTo) +"'  and ProjectCode='" + SqlText(ProjectCode) + "'" + strTop;

                return TDBManager.GetDataTable(strSearch);
            }
            catch (Exception ex)
            {
                throw ex;
            }
		 }

        /// <summary>
        /// 任务书：取得该项目号在日期范围内的所有入库记录
        /// </summary>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDefineProjectCodeLoadAllDataForDGV(string  dateFrom, string dateTo, string ProjectCode)
        {
            try
            {

                 // Reads loadgoods, not load, over both dates inclusive, with no paging and no
                 // order, returning every matching row.
                 return   TDBManager.GetDataTable("select * from loadgoods where rDate between '"+SqlText(dateFrom)+
                                               "' and '"+SqlText(dateTo) +"' and ProjectCode='"+SqlText(ProjectCode)+"'");
                  


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
		
		/// <summary>
		/// 取得某单号在该项目号下的记录数
		/// </summary>
		/// <param name="DanhaoBianHao"></param>
		/// <returns></returns>
       private int GetDanhaoRecordCount(string DanhaoBianHao, bool isLoadGoodsOperate, string ProjectCode)
        {
            try
            {
                string strCmd;
                // isLoadGoodsOperate chooses the table, loadGoods when true and load otherwise.
                // The same flag has to be passed to GetDanhaoPageData so the count and the pages
                // come from one table.
                if (isLoadGoodsOperate)
                {
                    strCmd = "select count(*) from loadGoods where rDanhao='" + SqlText(DanhaoBianHao) + "' and ProjectCode='" + SqlText(ProjectCode) + "'";
                }
                else
                {
                    strCmd = "select count(*) from load where rDanhao='" + SqlText(DanhaoBianHao) + "' and ProjectCode='" + SqlText(ProjectCode) + "'"; 
                }
               
                 return  int.Parse(TDBManager.GetDataTable(strCmd).Rows[0][0].ToString ());
           }
            catch (Exception ex)
            {
                throw ex;
            }
        }

       private System.Data.DataTable GetDanhaoPageData(string DanhaoBianHao, bool isLoadGoodsOperate, string ProjectCode, int Page, int PageSize)
        {
            try
            {
               
                // Same 1-based paging as the other page queries: Page 1 starts at offset 0.
                int iWhere = (Page - 1) * PageSize;

                string strTop = " limit " + PageSize.ToString() + " offset " + iWhere.ToString();

                string strSearch = "";
                if (isLoadGoodsOperate)
                {
                    strSearch = "select * from loadGoods where rDanhao='" + SqlText(DanhaoBianHao) + "' and ProjectCode='" + SqlText(ProjectCode) + "'" + strTop;
                }
                else
                {
                    strSearch = "select * from load where rDanhao='" + SqlText(DanhaoBianHao) + "' and ProjectCode='" + SqlText(ProjectCode) + "'" + strTop;
                }

                System.Data.DataTable DT = TDBManager.GetDataTable(strSearch);
                int icount = DT.Rows.Count;
                if (icount > 0)
                {
                    for (int i = 0; i < icount; i++)
                    {
                        // The converted column is chosen by position: 7 in loadGoods rows and 5 in
                        // load rows, the position GetLoadData reads into jingbanren. The result of
                        // TUtil.reSpecialFlagConvert replaces the cell only in the returned table;
                        // this method writes nothing back to the database.
                        if (isLoadGoodsOperate)
                        {
                            DT.Rows[i][7] = TUtil.reSpecialFlagConvert(DT.Rows[i][7].ToString());
                        }
                        else
                        {
                            DT.Rows[i][5] = TUtil.reSpecialFlagConvert(DT.Rows[i][5].ToString());
                        }
                    }

                }

                return DT;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

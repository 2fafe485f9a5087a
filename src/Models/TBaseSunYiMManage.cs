/*
 * Reads and counts records of the JXC_BaseSunYiM table for one ProjectCode, building each SQL
 * statement by string concatenation, with single quotes doubled by SqlEscape, and running it
 * through TDBManager.GetDataTable. GetPageData and GetPageDataRecordCount choose between a
 * date-range query and an undated query with the same TSearchDataType test. A pager should
 * therefore call both with the same arguments so the rows and the total agree. Other queries
 * return rows whose ShenHeMark differs from one fixed value, count rows before a given day, and
 * load one record into a TBaseSunYiM by Code. Every method that catches an exception throws it
 * again.
 */
using System;
using System.Data;
using System.Linq;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Models
{
    public class TBaseSunYiMManage
    {
        /// <summary>
        /// Prefix that CreateCode puts in front of each serial number. The constructor sets it to
        /// "SM", and it is public, so a caller can change it before calling CreateCode.
        /// </summary>
        public string strBianMaqian;

        public TBaseSunYiMManage()
        {
            strBianMaqian = "SM";
        }

        //转义SQL字符串中的单引号
        private static string SqlEscape(string value)
        {
            // Doubling each quote keeps a value such as O'Neil inside its SQL literal as
            // 'O''Neil'. Null stays null, and concatenation then turns it into an empty literal.
            return value == null ? null : value.Replace("'", "''");
        }

        public string CreateCode()  //自动生成新编码
        {
            try
            {
                // The serial number is built from the database server's clock rather than the
                // local clock.
                string sid = TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());
                sid = strBianMaqian + sid;
                return sid;
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        //判断是否已存在相同编号
        public bool Exists(string Code)
        {
            try
            {
                string sql = "select Code from JXC_BaseSunYiM where Code = '" + SqlEscape(Code) + "'";
                DataTable dt = TDBManager.GetDataTable(sql);
                // Any matching row counts, so duplicate Codes still give true.
                if (dt.Rows.Count > 0)
                    return true;
                else return false;
            }
            catch (Exception E)
            {
                throw E;
            }
        }


        public DataTable GetPageData(TSearchDataType searchDataType, string BaseNo, string DateFrom, string DateTo, string ProjectCode, int Page, int PageSize)
        {
            DataTable dt = new DataTable();
            // In date-interval mode the rows are limited to DateFrom..DateTo. In any other mode
            // the two dates are ignored.
            if (searchDataType == TSearchDataType.SearchDateInterval) //按日期选择视图
            {
                dt = GetSunYiMainDataForDGV(BaseNo, DateFrom, DateTo, ProjectCode, Page, PageSize);
            }
            else//按当前视图
            {
                dt = GetSunYiDataForDGV(BaseNo, ProjectCode, Page, PageSize);
            }
            return dt;
        }

        public int GetPageDataRecordCount(TSearchDataType searchDataType, string BaseNo, string DateFrom, string DateTo, string ProjectCode)
        {
            int i = 0;
            // This uses the same branch test as GetPageData, so the count describes the same set
            // of rows that is paged there.
            if (searchDataType == TSearchDataType.SearchDateInterval) //按日期选择视图
            {
                i = GetSunYiMainDataForDGVRecordCount(BaseNo, DateFrom, DateTo, ProjectCode);
                //当前单位当前期间分页查询
            }
            else//按当前视图
            {
                i = GetSunYiDataForDGVRecordCount(BaseNo, ProjectCode);
            }
            return i;

        }

        //获取当前时间间隔的损溢单物料明细数据(带amount金额)用于主窗体日期视图
        public DataTable GetSunYiMainDataForDGV(string BaseNo, string dtFrom, string dtTo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Page is 1-based. For example, Page 3 with PageSize 20 gives minId 40, and the
                // clause becomes "limit 20 offset 40". Page 1 gives offset 0.
                int minId = (Page - 1) * PageSize;
                string mySql2 = "limit " + PageSize.ToString() + " offset " + minId.ToString();

                // SQL BETWEEN includes both ends. The dates are compared as the strings passed in,
                // so they must match the format stored in dDate.
                string mySQL = @"select * from JXC_BaseSunYiM  
   where dDate between '" + SqlEscape(dtFrom) + "' and '" + SqlEscape(dtTo) + "'";
                // An empty BaseNo drops the BaseNo filter. A null BaseNo is not equal to "", so it
                // adds the filter BaseNo=''.
                if (BaseNo != "")
                    mySQL += "   and BaseNo='" + SqlEscape(BaseNo) + "'";
                mySQL += "   and ProjectCode='" + SqlEscape(ProjectCode) + "'";
                // Ordering comes before the limit/offset clause, so each page is a slice of the
                // Code-descending order.
                mySQL += "   order by Code desc " + mySql2;
                return TDBManager.GetDataTable(mySQL);
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        public int GetSunYiMainDataForDGVRecordCount(string BaseNo, string dtFrom, string dtTo, string ProjectCode)
        {
            try
            {
                string mySQL = "";
                if (BaseNo != "")
                {
                    mySQL = @"select count(*) from JXC_BaseSunYiM 
   where dDate between '" + SqlEscape(dtFrom) + "' and '" + SqlEscape(dtTo) + "'    and BaseNo='" + SqlEscape(BaseNo) + "'     and ProjectCode='" + SqlEscape(ProjectCode) + "'";
                }
                else
                {
                    mySQL = @"select count(*) from JXC_BaseSunYiM 
   where dDate between '" + SqlEscape(dtFrom) + "' and '" + SqlEscape(dtTo) + "'    and ProjectCode='" + SqlEscape(ProjectCode) + "'";
                }
                // count(*) returns a single row with a single cell. Its text is parsed into the
                // int result.
                return int.Parse(TDBManager.GetDataTable(mySQL).Rows[0][0].ToString());
            }
            catch (Exception E)
            {
                throw E;
            }
        }


        //获取某一进出库类型下这个单位的所有单据判断依据当前用于按视图获得单据

        public DataTable GetSunYiDataForDGV(string BaseNo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int minId = (Page - 1) * PageSize;
                string mySql2 = "limit " + PageSize.ToString() + " offset " + minId.ToString();

                // "where 1=1" lets every later filter begin with And, whether or not the BaseNo
                // filter is added.
                string mySQL = @"select * from JXC_BaseSunYiM where 1=1 ";
                if (BaseNo != "")
                {
                    mySQL += "  And BaseNo = '" + SqlEscape(BaseNo) + "'";
                }
                mySQL += "  And ProjectCode = '" + SqlEscape(ProjectCode) + "'";
                mySQL += "   order by Code desc " + mySql2;
                return TDBManager.GetDataTable(mySQL);
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        public int GetSunYiDataForDGVRecordCount(string BaseNo, string ProjectCode)
        {
            try
            {
                string mySQL = "";
                if (BaseNo != "")
                {
                    // These filters mirror GetSunYiDataForDGV, so the total matches the rows that
                    // method pages through.
                    mySQL = @"select count(*) from JXC_BaseSunYiM where BaseNo='" + SqlEscape(BaseNo) + "'  And ProjectCode = '" + SqlEscape(ProjectCode) + "'";
                }
                else
                {
                    mySQL = @"select count(*) from JXC_BaseSunYiM where ProjectCode = '" + SqlEscape(ProjectCode) + "'";
                }
                return int.Parse(TDBManager.GetDataTable(mySQL).Rows[0][0].ToString());
            }
            catch (Exception E)
            {
                throw E;
            }
        }


        //获取当前时间间隔的损溢单物料明细数据(带amount金额)用于主窗体日期视图
        public DataTable GetSunYiMainDataForDGV(string dtFrom, string dtTo, string ProjectCode)
        {
            try
            {
                // This overload has no BaseNo filter, no paging and no ordering. It returns every
                // row of the project in the date range.
                string mySQL = @"select * from JXC_BaseSunYiM 
   where dDate between '" + SqlEscape(dtFrom) + "' and '" + SqlEscape(dtTo) + "'   And ProjectCode = '" + SqlEscape(ProjectCode) + "'";
                return TDBManager.GetDataTable(mySQL);
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        //获取当前 还没有生成独立账物料的记录的记录
        public DataTable GetUnShenHeSunYiMainDataForDGV(string BaseNo, string ProjectCode)
        {
            try
            {
                // Rows whose ShenHeMark equals this fixed value are excluded. In SQL, rows with a
                // NULL ShenHeMark also fail != and are left out.
                string mySQL = @"select * from JXC_BaseSunYiM where ShenHeMark != '已提交财会审核' ";
                if (BaseNo != "")
                {
                    mySQL += "  And BaseNo = '" + SqlEscape(BaseNo) + "'";
                }
                mySQL += "  And ProjectCode = '" + SqlEscape(ProjectCode) + "'";
                mySQL += "  Order By Code desc";
                return TDBManager.GetDataTable(mySQL);
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        public static int GetUnShenHeSunYiMainDataRecordCount(string ProjectCode)
        {
            try
            {
                // This counts over the same ShenHeMark and ProjectCode filter as
                // GetUnShenHeSunYiMainDataForDGV, but with no BaseNo filter.
                string mySQL = @"select count(*) from JXC_BaseSunYiM where ShenHeMark != '已提交财会审核' And ProjectCode = '" + SqlEscape(ProjectCode) + "'";
                return int.Parse(TDBManager.GetDataTable(mySQL).Rows[0][0].ToString());
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        public static int GetUnShenHeSunYiMainDataBeforeDateRecordCount(string EndDate, string ProjectCode)
        {
            try
            {
                // DateTime.Parse throws FormatException on text it cannot read, and the catch
                // throws it again.
                DateTime dt = DateTime.Parse(EndDate);
                // Only the day of EndDate is kept, with the time fixed at 23:59:00. An EndDate of
                // day D at any hour becomes "D 23:59:00".
                string strDate = dt.ToString("yyyy-MM-dd 23:59:00");
                // Because the comparison is strictly less-than, rows stamped at 23:59:00 or later
                // on that day are not counted. No ShenHeMark filter is applied here.
                int num = int.Parse(TDBManager.GetDataTable(@"select count(*) from JXC_BaseSunYiM where dDate < '" + strDate + "' And ProjectCode = '" + SqlEscape(ProjectCode) + "'").Rows[0][0].ToString());
                return num;

            }
            catch (Exception E)
            {
                throw E;
            }
        }

        public static TBaseSunYiM GetSunYiData(string Code)
        {
            try
            {
                TBaseSunYiM tJJ = new TBaseSunYiM();
                string sql = "select * from JXC_BaseSunYiM where code ='" + SqlEscape(Code) + "'";
                DataTable tab = TDBManager.GetDataTable(sql);
                // If no row has this code, the method returns null instead of an empty object.
                if (tab.Rows.Count > 0)
                {
                    // Fields are read by column position, so this depends on the table's column
                    // order. Note that Danhao comes from column 3 and BaseName from column 4.
                    tJJ.Code = tab.Rows[0][0].ToString();
                    tJJ.dDate = tab.Rows[0][1].ToString();
                    tJJ.BaseNo = tab.Rows[0][2].ToString();
                    tJJ.BaseName = tab.Rows[0][4].ToString();
                    tJJ.Danhao = tab.Rows[0][3].ToString();
                    // A NULL or empty ZongJia converts to "", and decimal.Parse throws
                    // FormatException on it.
                    tJJ.ZongJia = decimal.Parse(tab.Rows[0][5].ToString());
                    tJJ.Memo = TUtil.reSpecialFlagConvert(tab.Rows[0][6].ToString());
                    tJJ.JingBanRen = tab.Rows[0][7].ToString();
                    tJJ.ProjectCode = tab.Rows[0][8].ToString();
                    tJJ.ShenHeMark = tab.Rows[0][9].ToString();
                    return tJJ;
                }
                return null;
            }
            catch (Exception E)
            {
                throw E;
            }
        }


    }
}

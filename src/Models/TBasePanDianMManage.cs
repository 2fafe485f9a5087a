/*
 * Reads and builds stocktake header records in the TBasePanDianM table. Each query is a SQL string
 * made by concatenation, with every caller value first passed through SqlText, and it runs through
 * TDBManager.GetDataTable. Grid screens call GetPageData and GetPageDataRecordCount with the same
 * search type. Both use that type to pick the same date-bounded or undated query, so the page and
 * the total agree. GetPanDianData maps one header row into a TBasePanDianM model by column
 * position. The only instance state is the code prefix used by CreateCode.
 */
using com.PelraVo;
using com.PelraVo.Common;
using System;
using System.Data;

namespace JXC.Models
{
    public class TBasePanDianMManage
    {
        /// <summary>
        /// Prefix that CreateCode puts in front of every serial number; callers set it before
        /// asking for a code.
        /// </summary>
        public string strBianMaqian = "";

        /// <summary>
        /// 盘点单已被他人修改或删除时的提示
        /// </summary>
        public const string tipDataChanged = "该盘点单数据已经发生变化，请刷新后再操作！";

        /// <summary>
        /// Doubles each single quote, so a value such as a'b becomes a''b and stays inside its
        /// quoted SQL literal; null passes through unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The serial is built from the database server's clock rather than the local one, then the
        /// instance prefix is prepended.
        /// </summary>
        public string CreateCode()
        {
            try
            {
                String s = TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());

                s = strBianMaqian + s;

                return s;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns true when one or more rows have this Code, so duplicate codes still give true.
        /// </summary>
        public bool Exists(string Code)
        {
            try
            {
                DataTable dt = TDBManager.GetDataTable("SELECT [Code] FROM [TBasePanDianM] where [Code] = '" + SqlText(Code) + "'");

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
        /// Only SearchDateInterval applies DateFrom and DateTo; any other search type ignores both
        /// dates and runs the undated query.
        /// </summary>
        public DataTable GetPageData(TSearchDataType searchDataType, string BaseNo, string DateFrom, string DateTo, string ProjectCode, int Page, int PageSize)
        {
            DataTable dtM = new DataTable();
            if (searchDataType == TSearchDataType.SearchDateInterval)
            {
                dtM = GetPanDianMainDataForDGV(BaseNo, DateFrom, DateTo, ProjectCode, Page, PageSize);
            }
            else
            {
                dtM = GetPanDianDataForDGV(BaseNo, ProjectCode, Page, PageSize);
            }

            return dtM;
        }

        /// <summary>
        /// Must branch exactly like GetPageData so the total count matches the rows being paged.
        /// </summary>
        public int GetPageDataRecordCount(TSearchDataType searchDataType, string BaseNo, string DateFrom, string DateTo, string ProjectCode)
        {
            int iRecords = 0;

            if (searchDataType == TSearchDataType.SearchDateInterval)
            {
                iRecords = GetPanDianMainDataForDGVRecordCount(BaseNo, DateFrom, DateTo, ProjectCode);
            }
            else
            {
                iRecords = GetPanDianDataForDGVRecordCount(BaseNo, ProjectCode);
            }
            return iRecords;
        }
        public DataTable GetPanDianDataForDGV(string BaseNo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Number of codes skipped before this page; for example, Page 3 with PageSize 20
                // skips 40 and then takes the next 20.
                int iMaxNumber = (Page - 1) * PageSize;
                // The trailing extra parenthesis closes the "Code in (Select" opened when the
                // query is finished below.
                string strFilter = " Top " + PageSize.ToString() + " Code from  TBasePanDianM where Code  not in (select Top " + iMaxNumber.ToString() + " Code from TBasePanDianM))";
                string sqlstr = "Select * From TBasePanDianM where 1=1";
                if (BaseNo != "")
                {
                    sqlstr = sqlstr + " and [BaseNo]='" + SqlText(BaseNo) + "' ";
                }
                // The ProjectCode filter is always applied, even when it is empty; only BaseNo is
                // optional.
                sqlstr = sqlstr + "  and ProjectCode ='" + SqlText(ProjectCode) + "' and   Code in (Select " + strFilter;
                return TDBManager.GetDataTable(sqlstr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public int GetPanDianDataForDGVRecordCount(string BaseNo, string ProjectCode)
        {
            try
            {
                string sqlstr = "";
                if (BaseNo != "")
                {
                    sqlstr = " Select Count(*) From TBasePanDianM where BaseNo='" + SqlText(BaseNo) + "' and  ProjectCode ='" + SqlText(ProjectCode) + "' ";
                }
                else
                {
                    sqlstr = " Select Count(*) From TBasePanDianM where  ProjectCode ='" + SqlText(ProjectCode) + "' ";
                }
                return int.Parse(TDBManager.GetDataTable(sqlstr).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetPanDianMainDataForDGV(string BaseNo, string dtFrom, string dtTo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int iMaxNumber = (Page - 1) * PageSize;
                string strFilter = " Top " + PageSize.ToString() + " Code from  TBasePanDianM where Code  not in (select Top " + iMaxNumber.ToString() + " Code from TBasePanDianM))";
                // Both date bounds are inclusive and are sent as the caller's strings, so their
                // format must be one the database can compare against Date.
                string sqlstr = "Select * From TBasePanDianM where Date >='" + SqlText(dtFrom) + "' and Date <= '" + SqlText(dtTo) + "'  ";
                if (BaseNo != "")
                {
                    sqlstr = sqlstr + " and  BaseNo ='" + SqlText(BaseNo) + "' ";
                }
                // Appends the same paging subquery used by the undated variant.
                sqlstr = sqlstr + "  and ProjectCode ='" + SqlText(ProjectCode) + "' and   Code in (Select " + strFilter;
                return TDBManager.GetDataTable(sqlstr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public int GetPanDianMainDataForDGVRecordCount(string BaseNo, string dtFrom, string dtTo, string ProjectCode)
        {
            try
            {
                string sqlstr = "";
                if (BaseNo != "")
                {
                    // The BaseNo and no-BaseNo branches differ only in the BaseNo clause, matching
                    // GetPanDianMainDataForDGV.
                    sqlstr = "SELECT count(*)   FROM [TBasePanDianM] where [Date] >='" + SqlText(dtFrom) + "' and [Date] <= '" + SqlText(dtTo) + "'  and BaseNo='" + SqlText(BaseNo) + "' and ProjectCode ='" + SqlText(ProjectCode) + "' ";
                }
                else
                {
                    sqlstr = "SELECT count(*)   FROM [TBasePanDianM] where [Date] >='" + SqlText(dtFrom) + "' and [Date] <= '" + SqlText(dtTo) + "' and ProjectCode ='" + SqlText(ProjectCode) + "' ";
                }
                return int.Parse(TDBManager.GetDataTable(sqlstr).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Unpaged overload that filters only by date range and project, newest code first.
        /// </summary>
        public DataTable GetPanDianMainDataForDGV(string dtFrom, string dtTo, string ProjectCode)
        {
            try
            {
                return TDBManager.GetDataTable("SELECT *  FROM [TBasePanDianM] where [Date] >='" + SqlText(dtFrom) + "' and [Date] <= '" + SqlText(dtTo) + "' and ProjectCode ='" + SqlText(ProjectCode) + "' Order By Code desc ");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetUnShenHePanDianDataForDGV(string BaseNo, string ProjectCode)
        {
            try
            {
                // Keeps only headers whose IsZaiGuo flag is 0; BaseNo narrows the result only when
                // it is non-empty.
                string sqlstr = "SELECT *  FROM [TBasePanDianM] where IsZaiGuo =0  ";
                if (BaseNo != "")
                {
                    sqlstr = sqlstr + "and BaseNo='" + SqlText(BaseNo) + "' ";
                }
                sqlstr = sqlstr + " and ProjectCode ='" + SqlText(ProjectCode) + "' Order By Code desc ";

                return TDBManager.GetDataTable(sqlstr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static int GetUnShenHePanDianDataRecordCount(String ProjectCode)
        {
            try
            {
                return int.Parse(TDBManager.GetDataTable("SELECT count(*)  FROM [TBasePanDianM] where ProjectCode ='" + SqlText(ProjectCode) + "' and IsZaiGuo =0   ").Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static int GetUnShenHePanDianDataBeforeDateRecordCount(string EndDate, string ProjectCode)
        {
            try
            {
                // An EndDate that cannot be parsed throws here, and the exception propagates to
                // the caller.
                DateTime d = DateTime.Parse(EndDate);
                // Keeps only the day part and appends the last millisecond, so a header dated at
                // any time on EndDate's day is still counted.
                String s = d.ToString("yyyy-MM-dd") + " 23:59:59:999";
                return int.Parse(TDBManager.GetDataTable("SELECT count(*)  FROM [TBasePanDianM] where Date <='" + s + "' and ProjectCode ='" + SqlText(ProjectCode) + "' and IsZaiGuo =0   ").Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static TBasePanDianM GetPanDianData(string Code)
        {
            try
            {
                TBasePanDianM TBModel = new TBasePanDianM();

                // Fields are read by column position, so they depend on the table's column order
                // rather than its names.
                DataTable dt = TDBManager.GetDataTable("SELECT *  FROM [TBasePanDianM] where [Code] = '" + SqlText(Code) + "' ");
                if (dt.Rows.Count > 0)
                {
                    TBModel.Code = dt.Rows[0][0].ToString();
                    TBModel.dDate = dt.Rows[0][1].ToString();
                    TBModel.BaseNo = dt.Rows[0][2].ToString();
                    // Column 4 holds the base name and column 3 the order number, so the indexes
                    // are not in field order.
                    TBModel.BaseName = dt.Rows[0][4].ToString();
                    TBModel.Danhao = dt.Rows[0][3].ToString();
                    // A ZongJia that is empty or not numeric makes decimal.Parse throw.
                    TBModel.ZongJia = decimal.Parse(dt.Rows[0][5].ToString());
                    TBModel.Memo = TUtil.reSpecialFlagConvert(dt.Rows[0][6].ToString());
                    TBModel.JingBanRen = dt.Rows[0][7].ToString();
                    TBModel.ProjectCode = dt.Rows[0][8].ToString();
                    TBModel.ShenHeMark = dt.Rows[0][9].ToString();

                    return TBModel;
                }

                // No matching Code gives null rather than an empty model, so callers must check
                // for it.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

/*
 * Builds and runs MySQL text queries against the t_xiaoshou table, mostly for one project at a
 * time. The queries cover document codes, paged lists with matching row counts, lists of rows with
 * DataStatus 0, loading a single document, and summed amounts. Caller text spliced between single
 * quotes goes through SqlText. Values spliced without quotes (ProjectCode, CustomerNo, and BumenNo
 * in the totals) go through SqlNumber, which throws FormatException for anything that is not a
 * plain decimal. Paged lists work in pairs: GetPageData or GetPageDataNoPrice returns one page
 * chosen by TSearchDataType, and GetPageDataRecordCount, given the same filters, returns the total
 * behind it. Where isXiaoshou filters, true selects xTuihuoMark '0' and false selects '1'.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using com.PelraVo;
using com.PelraVo.Common;
using MySql.Data.MySqlClient;


namespace JXC.Models
{
    /// <summary>
    /// Carries no state beyond the two prefix fields, and the query methods read neither of them,
    /// so the dispatchers below can create a fresh instance per call without changing any result.
    /// </summary>
    public class TXiaoshouManage //销售管理
    {
        /// <summary>
        /// Prefix that CreateXSCode puts before the serial number; it is public and writable, so
        /// changing it on one instance affects only codes made by that instance.
        /// </summary>
        public string strXSBianMaqian = "SCA";
        /// <summary>
        /// Prefix that CreateLYCode puts before the serial number, in the same way as
        /// strXSBianMaqian.
        /// </summary>
        public string strLYBianMaqian = "LYC";

        /// <summary>
        /// Prepares a value for splicing between single quotes in MySQL text: each backslash
        /// becomes two and each single quote becomes two, so the input a'b\c becomes a''b\\c.
        /// </summary>
        private static string SqlText(string value)
        {
            // Null or empty comes back unchanged; a null then concatenates into the SQL as
            // nothing, so the query ends up comparing against ''.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            return value.Replace("\\", "\\\\").Replace("\'", "\'\'");
        }

        /// <summary>
        /// Used for every value spliced into SQL without quotes. It reads the text with the
        /// invariant culture and writes the parsed decimal back in invariant form, so " -12.50 "
        /// becomes -12.50 and "7" stays 7.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            // Only surrounding whitespace, a leading sign and a decimal point are allowed.
            // Thousands separators, exponents, a comma as decimal mark, empty text and null all
            // fail, so "1,000" or an empty ProjectCode raises FormatException before any query
            // runs.
            if (!decimal.TryParse(value, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
            {
                throw new FormatException("Value is not a number.");
            }
            return number.ToString(CultureInfo.InvariantCulture);
        }

        //生成单号
        public string CreateXSCode()
        {
            try
            {
                // The serial is built by TUtil.CreateSerialNum from the time that
                // TDBDateTimeUtil.GetDBServerDateTimeNow returns, and the prefix is then put in
                // front of it.
                string strBianma = TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());
                strBianma = strXSBianMaqian + strBianma;
                return strBianma;

            }
            catch (Exception ex)
            {
                // Whatever the time lookup or the serial builder raised goes back to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// Works like CreateXSCode, except that strLYBianMaqian is put in front of the serial
        /// instead.
        /// </summary>
        public string CreateLYCode()
        {
            try
            {
                string strBianma = TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());
                strBianma = strLYBianMaqian + strBianma;
                return strBianma;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the Rate of the first row whose xCode equals Code. It gives 0 when no row
        /// matches and 1 when the stored Rate reads as empty, since a database NULL turns into an
        /// empty string through ToString. Otherwise it returns the parsed value.
        /// </summary>
        public decimal GetDanJuRate(string Code)
        {
            try
            {
                decimal Rate = 0;
                DataTable whatTable = TDBManager.GetDataTable("select Rate from t_xiaoshou where xCode='" + SqlText(Code) + "';");
                if (whatTable.Rows.Count > 0)
                {
                    if (whatTable.Rows[0][0].ToString() != "")
                    {
                        // decimal.Parse uses the current culture here, so a stored value that
                        // culture cannot read throws, and the exception is rethrown.
                        Rate = decimal.Parse(whatTable.Rows[0][0].ToString());
                    }
                    else
                    {
                        Rate = 1;
                    }
                }
                return Rate;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns one page of xCode, xDate, CustomerName, xZongJia and xMemo, chosen by
        /// SearchDataType. SearchName uses Name, SearchDateInterval uses DateFrom and DateTo,
        /// SearchDanhao uses Danhao, and any other value lists everything for the project.
        /// Parameters the chosen search does not use are ignored.
        /// </summary>
        public DataTable GetPageData(TSearchDataType SearchDataType, bool isXiaoshou, string BaseNo, string Name, string Danhao, string DateFrom, string DateTo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                DataTable aTable;

                // A fresh instance is used; since the query methods read no instance state, this
                // gives the same rows as calling them on this.
                TXiaoshouManage xsMg = new TXiaoshouManage();

                switch (SearchDataType)
                {
                    case TSearchDataType.SearchName:
                        aTable = xsMg.GetPageDataByName(isXiaoshou, BaseNo, Name, ProjectCode, Page, PageSize);
                        break;
                    case TSearchDataType.SearchDateInterval:
                        aTable = xsMg.GetPageDataByDateInterval(DateFrom, DateTo, isXiaoshou, BaseNo, ProjectCode, Page, PageSize);
                        break;
                    case TSearchDataType.SearchDanhao:
                        aTable = xsMg.GetPageDataByDanHao(Danhao, isXiaoshou, BaseNo, ProjectCode, Page, PageSize);
                        break;
                    // Any TSearchDataType value not named above falls through to the unfiltered
                    // list, so a newly added enum value lists all rows until it gets its own case.
                    default:
                        aTable = xsMg.GetXsAllDataForDGV(isXiaoshou, BaseNo, ProjectCode, Page, PageSize);

                        break;
                }



                return aTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs the same page query as GetPageData, then removes the amount column so the table has
        /// the same four columns as the unpriced list of rows with DataStatus 0.
        /// </summary>
        public DataTable GetPageDataNoPrice(TSearchDataType SearchDataType, bool isXiaoshou, string BaseNo, string Name, string Danhao, string DateFrom, string DateTo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                DataTable aTable;

                TXiaoshouManage xsMg = new TXiaoshouManage();

                switch (SearchDataType)
                {
                    case TSearchDataType.SearchName:
                        aTable = xsMg.GetPageDataByName(isXiaoshou, BaseNo, Name, ProjectCode, Page, PageSize);
                        break;
                    case TSearchDataType.SearchDateInterval:
                        aTable = xsMg.GetPageDataByDateInterval(DateFrom, DateTo, isXiaoshou, BaseNo, ProjectCode, Page, PageSize);
                        break;
                    case TSearchDataType.SearchDanhao:
                        aTable = xsMg.GetPageDataByDanHao(Danhao, isXiaoshou, BaseNo, ProjectCode, Page, PageSize);
                        break;
                    default:
                        aTable = xsMg.GetXsAllDataForDGV(isXiaoshou, BaseNo, ProjectCode, Page, PageSize);
                        break;
                }

                // Sales and returns share the select list xCode,xDate,CustomerName,xZongJia,xMemo;
                // the amount at position 3 is dropped, as GetXSUnShenHeDataForDGVNoP leaves it out.
                aTable.Columns.RemoveAt(3);

                return aTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the row total for the same search choices as GetPageData; for example, 41 rows
        /// at PageSize 20 make 3 pages. Pass the same SearchDataType and filter values as the page
        /// query so the total describes the same rows.
        /// </summary>
        public int GetPageDataRecordCount(TSearchDataType SearchDataType, bool isXiaoshou, string BaseNo, string Name, string Danhao, string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {
                TXiaoshouManage xsMg = new TXiaoshouManage();
                int RecordCount = 0;

                switch (SearchDataType)
                {
                    case TSearchDataType.SearchName:
                        RecordCount = xsMg.GetPageDataByNameRecordCount(isXiaoshou, BaseNo, Name, ProjectCode);
                        break;
                    case TSearchDataType.SearchDateInterval:
                        RecordCount = xsMg.GetPageDataByDateIntervalRecordCount(DateFrom, DateTo, isXiaoshou, BaseNo, ProjectCode);
                        break;
                    case TSearchDataType.SearchDanhao:
                        RecordCount = xsMg.GetPageDataByDanHaoRecordCount(Danhao, isXiaoshou, BaseNo, ProjectCode);
                        break;
                    // Falls through to the unfiltered count, mirroring the default case of
                    // GetPageData.
                    default:
                        RecordCount = xsMg.GetXsAllDataForDGVRecordCount(isXiaoshou, BaseNo, ProjectCode);
                        break;
                }



                return RecordCount;

            }
            catch (Exception ex)
            {
                throw ex;

            }
        }

        /// <summary>
        /// Counts non-作废 rows for ProjectCode, narrowed to one xBaseNo when BaseNo is non-empty.
        /// All four branches build text without an xTuihuoMark clause, and the two isXiaoshou
        /// branches are identical, so the flag does not change the count.
        /// </summary>
        public int GetXsAllDataForDGVRecordCount(bool isXiaoshou, string BaseNo, string ProjectCode)
        {
            try
            {
                string strSQL = "";

                if (isXiaoshou)
                {
                    // A null BaseNo is not equal to "", so it takes the filtered branch; SqlText
                    // then returns null and the clause becomes xBaseNo=''.
                    if (BaseNo != "")
                    {
                        strSQL = "select count(*) from t_xiaoshou where xBaseNo=\'" + SqlText(BaseNo) + "\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + " order by xCode;";
                    }
                    else
                    {
                        strSQL = "select count(*) from t_xiaoshou where DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + " order by xCode;";
                    }

                }
                else
                {
                    if (BaseNo != "")
                    {
                        strSQL = "select count(*) from t_xiaoshou where xBaseNo=\'" + SqlText(BaseNo) + "\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + " order by xCode;";
                    }
                    else
                    {
                        strSQL = "select count(*) from t_xiaoshou where DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + " order by xCode;";
                    }
                }
                DataTable aTable = TDBManager.GetDataTable(strSQL);

                // count(*) always returns exactly one row, so Rows[0][0] always exists here.
                return int.Parse(aTable.Rows[0][0].ToString());

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unfiltered page for one project. The optional xBaseNo clause comes first, then
        /// xTuihuoMark, the status filter and ProjectCode, and limit/offset is appended last.
        /// </summary>
        public DataTable GetXsAllDataForDGV(bool isXiaoshou, string BaseNo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Page is 1-based: Page 1 starts at row 0, and Page 4 with PageSize 25 starts at
                // row 75.
                int StartRow = (Page - 1) * PageSize;
                string strLimit = " limit " + PageSize.ToString() + " offset " + StartRow.ToString();

                string strSQL = "";
                if (isXiaoshou)
                {
                    strSQL = "select xCode,xDate,CustomerName,xZongJia,xMemo from t_xiaoshou where ";
                    if (BaseNo != "")
                    {
                        // The fragment ends with " and " so the next condition can follow it
                        // directly; without BaseNo, the where goes straight to the xTuihuoMark
                        // condition.
                        strSQL = strSQL + " xBaseNo=\'" + SqlText(BaseNo) + "\' and ";
                    }
                    // isXiaoshou true selects xTuihuoMark '0' here; the else branch is the same
                    // text with '1'.
                    strSQL = strSQL + " xTuihuoMark=\'0\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + strLimit;
                }
                else
                {
                    strSQL = "select xCode,xDate,CustomerName,xZongJia,xMemo from t_xiaoshou where ";
                    if (BaseNo != "")
                    {
                        strSQL = strSQL + " xBaseNo=\'" + SqlText(BaseNo) + "\' and ";
                    }
                    strSQL = strSQL + " xTuihuoMark=\'1\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + strLimit;
                }

                DataTable aTable = TDBManager.GetDataTable(strSQL);


                return aTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        //按客户名称查找
        private int GetPageDataByNameRecordCount(bool isXiaoshou, string BaseNo, string Name, string ProjectCode)
        {
            try
            {
                string strSQL = "";
                if (isXiaoshou)
                {
                    if (BaseNo != "")
                    {
                        // Name is matched anywhere in CustomerName through like '%…%', so an empty
                        // Name gives '%%' and matches every non-NULL CustomerName. SqlText leaves
                        // % and _ as they are, so those characters in Name act as like wildcards.
                        strSQL = "select count(*) from t_xiaoshou where xBaseNo=\'" + SqlText(BaseNo) + "\' and CustomerName like \'%" + SqlText(Name) + "%\' and xTuihuoMark=\'0\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + ";";

                    }
                    else
                    {
                        strSQL = "select count(*) from t_xiaoshou where CustomerName like \'%" + SqlText(Name) + "%\' and xTuihuoMark=\'0\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + ";";

                    }

                }
                else
                {
                    if (BaseNo != "")
                    {
                        strSQL = "select count(*) from t_xiaoshou where xBaseNo=\'" + SqlText(BaseNo) + "\' and CustomerName like \'%" + SqlText(Name) + "%\' and xTuihuoMark=\'1\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + ";";
                    }
                    else
                    {
                        strSQL = "select count(*) from t_xiaoshou where CustomerName like \'%" + SqlText(Name) + "%\' and xTuihuoMark=\'1\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + ";";
                    }
                }

                DataTable aTable = TDBManager.GetDataTable(strSQL);
                return int.Parse(aTable.Rows[0][0].ToString());

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Page query paired with GetPageDataByNameRecordCount. It applies the same BaseNo,
        /// CustomerName, xTuihuoMark, status and ProjectCode filters, then appends limit/offset
        /// built from the 1-based Page.
        /// </summary>
        private DataTable GetPageDataByName(bool isXiaoshou, string BaseNo, string Name, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int StartRow = (Page - 1) * PageSize;
                string strLimit = " limit " + PageSize.ToString() + " offset " + StartRow.ToString();

                string strSQL = "";

                if (isXiaoshou)
                {
                    strSQL = " select xCode,xDate,CustomerName,xZongJia,xMemo from t_xiaoshou where ";

                    if (BaseNo != "")
                    {
                        strSQL = strSQL + " xBaseNo=\'" + SqlText(BaseNo) + "\' and ";
                    }

                    strSQL = strSQL + " CustomerName like \'%" + SqlText(Name) + "%\' and xTuihuoMark=\'0\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + strLimit;
                }
                else
                {
                    strSQL = " select xCode,xDate,CustomerName,xZongJia,xMemo from t_xiaoshou where ";

                    if (BaseNo != "")
                    {
                        strSQL = strSQL + " xBaseNo=\'" + SqlText(BaseNo) + "\' and ";
                    }

                    strSQL = strSQL + " CustomerName like \'%" + SqlText(Name) + "%\' and xTuihuoMark=\'1\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + strLimit;
                }
                DataTable aTable = TDBManager.GetDataTable(strSQL);
                return aTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //按日期查找
        private int GetPageDataByDateIntervalRecordCount(string DateFrom, string DateTo, bool IsXiaoShou, string BaseNo, string ProjectCode)
        {
            try
            {
                string strSQL = "";
                if (IsXiaoShou)
                {
                    if (BaseNo != "")
                    {
                        // Both xDate bounds are inclusive. DateFrom and DateTo pass only through
                        // SqlText, with no parsing or reformatting, so they reach MySQL exactly as
                        // the caller wrote them.
                        strSQL = "select count(*) from t_xiaoshou where xBaseNo=\'" + SqlText(BaseNo) + "\' and xDate>=\'" + SqlText(DateFrom) + "\' and xDate<=\'" + SqlText(DateTo) + "\' and xTuihuoMark=\'0\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + ";";
                    }
                    else
                    {
                        strSQL = "select count(*) from t_xiaoshou where xDate>=\'" + SqlText(DateFrom) + "\' and xDate<=\'" + SqlText(DateTo) + "\' and xTuihuoMark=\'0\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + ";";
                    }
                }
                else
                {
                    if (BaseNo != "")
                    {
                        strSQL = "select count(*) from t_xiaoshou where xBaseNo=\'" + SqlText(BaseNo) + "\' and xDate>=\'" + SqlText(DateFrom) + "\' and xDate<=\'" + SqlText(DateTo) + "\' and xTuihuoMark=\'1\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + ";";
                    }
                    else
                    {
                        strSQL = "select count(*) from t_xiaoshou where xDate>=\'" + SqlText(DateFrom) + "\' and xDate<=\'" + SqlText(DateTo) + "\' and xTuihuoMark=\'1\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + ";";
                    }
                }

                DataTable aTable = TDBManager.GetDataTable(strSQL);
                return int.Parse(aTable.Rows[0][0].ToString());

            }
            catch (Exception ex)
            {
                throw ex;

            }
        }
        /// <summary>
        /// Page query paired with GetPageDataByDateIntervalRecordCount, using the same inclusive
        /// xDate range and the same mark, status and project filters.
        /// </summary>
        private DataTable GetPageDataByDateInterval(string DateFrom, string DateTo, bool isXiaoshou, string BaseNo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int StartRow = (Page - 1) * PageSize;
                string strLimit = " limit " + PageSize.ToString() + " offset " + StartRow.ToString();


                string strSQL = "";

                if (isXiaoshou)
                {
                    strSQL = " select xCode,xDate,CustomerName,xZongJia,xMemo from t_xiaoshou where ";

                    if (BaseNo != "")
                    {
                        strSQL = strSQL + " xBaseNo=\'" + SqlText(BaseNo) + "\' and ";
                    }

                    strSQL = strSQL + " xDate>=\'" + SqlText(DateFrom) + "\' and xDate<=\'" + SqlText(DateTo) + "\' and xTuihuoMark=\'0\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + strLimit;
                }
                else
                {
                    strSQL = " select xCode,xDate,CustomerName,xZongJia,xMemo from t_xiaoshou where ";

                    if (BaseNo != "")
                    {
                        strSQL = strSQL + " xBaseNo=\'" + SqlText(BaseNo) + "\' and ";
                    }

                    strSQL = strSQL + " xDate>=\'" + SqlText(DateFrom) + "\' and xDate<=\'" + SqlText(DateTo) + "\' and xTuihuoMark=\'1\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + strLimit;
                }
                DataTable aTable = TDBManager.GetDataTable(strSQL);
                return aTable;
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }
        //按单号查找
        private int GetPageDataByDanHaoRecordCount(string Danhao, bool isXiaoshou, string BaseNo, string ProjectCode)
        {
            try
            {
                string strSQL = "";

                if (isXiaoshou)
                {
                    if (BaseNo != "")
                    {
                        // Danhao matches any part of xCode, so a fragment of a document code finds
                        // every code that contains it, and an empty Danhao matches every code.
                        strSQL = "select count(*) from t_xiaoshou where xCode like \'%" + SqlText(Danhao) + "%\' and xTuihuoMark=\'0\' and xBaseNo=\'" + SqlText(BaseNo) + "\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + ";";
                    }
                    else
                    {
                        strSQL = "select count(*) from t_xiaoshou where xCode like \'%" + SqlText(Danhao) + "%\' and xTuihuoMark=\'0\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + ";";
                    }

                }
                else
                {
                    if (BaseNo != "")
                    {
                        strSQL = "select count(*) from t_xiaoshou where xCode like \'%" + SqlText(Danhao) + "%\' and xTuihuoMark=\'1\' and xBaseNo=\'" + SqlText(BaseNo) + "\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + ";";
                    }
                    else
                    {
                        strSQL = "select count(*) from t_xiaoshou where xCode like \'%" + SqlText(Danhao) + "%\' and xTuihuoMark=\'1\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + ";";
                    }
                }

                DataTable aTable = TDBManager.GetDataTable(strSQL);
                return int.Parse(aTable.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }

        /// <summary>
        /// Page query paired with GetPageDataByDanHaoRecordCount. The clauses are written in a
        /// different order there, but both select the same set of rows.
        /// </summary>
        private DataTable GetPageDataByDanHao(string Danhao, bool isXiaoshou, string BaseNo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int StartRow = (Page - 1) * PageSize;
                string strLimit = " limit " + PageSize.ToString() + " offset " + StartRow.ToString();

                string strSQL = "";

                if (isXiaoshou)
                {
                    strSQL = "select xCode,xDate,CustomerName,xZongJia,xMemo from t_xiaoshou where ";
                    if (BaseNo != "")
                    {
                        strSQL = strSQL + " xBaseNo=\'" + SqlText(BaseNo) + "\' and ";
                    }
                    strSQL = strSQL + " xCode like \'%" + SqlText(Danhao) + "%\' and xTuihuoMark=\'0\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + strLimit;

                }
                else
                {
                    strSQL = "select xCode,xDate,CustomerName,xZongJia,xMemo from t_xiaoshou where ";
                    if (BaseNo != "")
                    {
                        strSQL = strSQL + " xBaseNo=\'" + SqlText(BaseNo) + "\' and ";
                    }
                    strSQL = strSQL + " xCode like \'%" + SqlText(Danhao) + "%\' and xTuihuoMark=\'1\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + strLimit;
                }
                DataTable aTable = TDBManager.GetDataTable(strSQL);
                return aTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists every row with DataStatus 0 for ProjectCode, with no paging. HasPrice true returns
        /// the five columns including xZongJia, and false returns four columns without it.
        /// </summary>
        public DataTable GetXSUnShenHeDataForDGV(bool HasPrice, bool isXiaoshou, string BaseNo, string ProjectCode)
        {
            if (HasPrice)
            {
                return GetXSUnShenHeDataForDGVP(isXiaoshou, BaseNo, ProjectCode);
            }
            else
            {
                return GetXSUnShenHeDataForDGVNoP(isXiaoshou, BaseNo, ProjectCode);
            }

        }
        /// <summary>
        /// Applies the same filter as GetXSUnShenHeDataForDGVP, but the select list leaves out
        /// xZongJia, giving xCode, xDate, CustomerName, xMemo.
        /// </summary>
        private DataTable GetXSUnShenHeDataForDGVNoP(bool isXiaoshou, string BaseNo, string ProjectCode)
        {
            try
            {
                string strSQL = "";

                if (isXiaoshou)
                {
                    strSQL = "select xCode,xDate,CustomerName,xMemo from t_xiaoshou where ";
                    if (BaseNo != "")
                    {
                        strSQL = strSQL + " xBaseNo=\'" + SqlText(BaseNo) + "\' and ";
                    }

                    // DataStatus is compared with the literal 0 here, not with the 作废 value used
                    // by the list queries.
                    strSQL = strSQL + " DataStatus=0 and xTuihuoMark=\'0\' and ProjectCode=" + SqlNumber(ProjectCode) + ";";

                }
                else
                {
                    strSQL = "select xCode,xDate,CustomerName,xMemo from t_xiaoshou where ";
                    if (BaseNo != "")
                    {
                        strSQL = strSQL + " xBaseNo=\'" + SqlText(BaseNo) + "\' and ";
                    }

                    strSQL = strSQL + " DataStatus=0 and xTuihuoMark=\'1\' and ProjectCode=" + SqlNumber(ProjectCode) + ";";
                }
                DataTable aTable = TDBManager.GetDataTable(strSQL);
                return aTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same five-column select list as the paged queries, filtered to rows with
        /// DataStatus 0.
        /// </summary>
        private DataTable GetXSUnShenHeDataForDGVP(bool isXiaoshou, string BaseNo, string ProjectCode)
        {
            try
            {

                string strSQL = "";

                if (isXiaoshou)
                {
                    strSQL = "select xCode,xDate,CustomerName,xZongJia,xMemo from t_xiaoshou where ";
                    if (BaseNo != "")
                    {
                        strSQL = strSQL + " xBaseNo=\'" + SqlText(BaseNo) + "\' and ";
                    }

                    strSQL = strSQL + " DataStatus=0 and xTuihuoMark=\'0\' and ProjectCode=" + SqlNumber(ProjectCode) + ";";

                }
                else
                {
                    strSQL = "select xCode,xDate,CustomerName,xZongJia,xMemo from t_xiaoshou where ";
                    if (BaseNo != "")
                    {
                        strSQL = strSQL + " xBaseNo=\'" + SqlText(BaseNo) + "\' and ";
                    }

                    strSQL = strSQL + " DataStatus=0 and xTuihuoMark=\'1\' and ProjectCode=" + SqlNumber(ProjectCode) + ";";
                }
                DataTable aTable = TDBManager.GetDataTable(strSQL);
                return aTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Static count of rows with DataStatus 0 in the project, with no BaseNo or xTuihuoMark
        /// filter, so every base and both marks are included.
        /// </summary>
        public static int GetXsAllDataUnShenHeRecordCount(string ProjectCode)
        {
            try
            {
                DataTable aTable = TDBManager.GetDataTable("select count(*) from t_xiaoshou where DataStatus=0 and ProjectCode=" + SqlNumber(ProjectCode) + ";");

                return int.Parse(aTable.Rows[0][0].ToString());

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Counts rows with DataStatus 0 whose xDate falls before the end of EndDate's day. EndDate
        /// is read by DateTime.Parse in the current culture, its time is dropped and 23:59:59 is
        /// appended. The comparison is strict, so a row stamped exactly 23:59:59 that day is left
        /// out, while one at 23:59:58 is counted.
        /// </summary>
        public static int GetXsAllDataUnShenHeBeforeDateRecordCount(string EndDate, string ProjectCode)
        {
            try
            {
                DateTime aDateTime = DateTime.Parse(EndDate);
                string strEndDate = aDateTime.ToString("yyyy-MM-dd") + " 23:59:59";
                // strEndDate is built only from the fixed date format, so it is spliced without
                // going through SqlText.
                DataTable aTable = TDBManager.GetDataTable("select count(*) from t_xiaoshou where DataStatus=0 and xDate<\'" + strEndDate + "\' and ProjectCode=" + SqlNumber(ProjectCode) + ";");

                return int.Parse(aTable.Rows[0][0].ToString());

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Returns every non-作废 row for ProjectCode in the inclusive xDate range, with no paging
        /// and no xTuihuoMark filter. Rows are sorted by CustomerNo, then xDate, then xCode, so
        /// each customer's rows come together.
        /// </summary>
        public DataTable GetDefineProjectCodeXsAllDataForDGV(string dateFrom, string dateTo, string ProjectCode)
        {
            try
            {
                string strSQL = "select CustomerName,xCode,ComIdentity,youyou,ZhuShoubiLi,Xiaoshoubili,JingBannianDu,BaoZhuangMethod,BZchicun,MemberJifen,xMemo from t_xiaoshou where xDate>=\'" + SqlText(dateFrom) + "\' and xDate<=\'" + SqlText(dateTo) + "\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + " order by CustomerNo,xDate,xCode;";
                DataTable aTable = TDBManager.GetDataTable(strSQL);

                return aTable;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Overload keyed by CustomerNo instead of project. CustomerNo goes through SqlNumber, so
        /// it must be numeric text; there is no ProjectCode filter, and rows are sorted by xDate
        /// then xCode.
        /// </summary>
        public DataTable GetXsAllDataForDGV(string CustomerNo, string dateFrom, string dateTo)
        {
            try
            {
                string strSQL = "select xCode,xDate,TName,TXingHao,TWeight,TChicun,xNumber,TPrice,xZongJia,TbzName from t_xiaoshou where xDate>=\'" + SqlText(dateFrom) + "\' and xDate<=\'" + SqlText(dateTo) + "\' and CustomerNo=" + SqlNumber(CustomerNo) + " and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " order by xDate,xCode;";
                DataTable aTable = TDBManager.GetDataTable(strSQL);
                return aTable;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Detailed listing for one project over an inclusive date range, covering both xTuihuoMark
        /// values and sorted by xDate then xCode.
        /// </summary>
        public DataTable GetLyAllDataForDGV(string dateFrom, string dateTo, string ProjectCode)
        {
            try
            {
                string strSQL = "select xCode,xDate,CustomerName,TName,TXingHao,TChicun,xNumber,TPrice,xZongJia,xMemo from t_xiaoshou where xDate>=\'" + SqlText(dateFrom) + "\' and xDate<=\'" + SqlText(dateTo) + "\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " and ProjectCode=" + SqlNumber(ProjectCode) + " order by xDate,xCode;";
                DataTable aTable = TDBManager.GetDataTable(strSQL);
                return aTable;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Requires an exact base number and department number. Unlike the overload
        /// above, it does not filter by project, and it returns ProjectCode as the last column.
        /// </summary>
        public DataTable GetLyAllDataForDGV(string dateFrom, string dateTo, string BaseNo, string BumenNo)
        {
            try
            {
                // An empty BaseNo or BumenNo is not skipped but compared as ''. BumenNo is quoted
                // text here, while getOneBumenNoDefineDateZong splices it unquoted through
                // SqlNumber.
                string strSQL = "select xBaseNo,xDate,xCode,TName,TXingHao,TChicun,xNumber,TPrice,xZongJia,CName,xmemo,ProjectCode from t_xiaoshou where xBaseNo=\'" + SqlText(BaseNo) + "\' and xDate>=\'" + SqlText(dateFrom) + "\' and xDate<=\'" + SqlText(dateTo) + "\' and BumenNo=\'" + SqlText(BumenNo) + "\' and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + " order by xDate,BumenNo,xCode;";
                DataTable aTable = TDBManager.GetDataTable(strSQL);
                return aTable;

            }
            catch (Exception ex)
            {
                throw ex;

            }
        }



        /// <summary>
        /// Loads every row whose xCode equals rCode, as fourteen columns in a fixed order that
        /// GetOneXiaoshouData reads by position. Both branches build identical text, so isXiaoshou
        /// does not change the result.
        /// </summary>
        public DataTable GetXsOneData(string rCode, bool isXiaoshou)
        {
            try
            {
                string strSQL = "";

                if (isXiaoshou)
                {
                    strSQL = "select xCode,xDate,CustomerName,xZongJia,xMemo,xCustomerNo,DataStatus,jingbanren,Rate,xDanhao,xTuihuoMark,xBaseNo,BaseName,xCustomerName from t_xiaoshou where xCode=\'" + SqlText(rCode) + "\';";
                }
                else
                {
                    strSQL = "select xCode,xDate,CustomerName,xZongJia,xMemo,xCustomerNo,DataStatus,jingbanren,Rate,xDanhao,xTuihuoMark,xBaseNo,BaseName,xCustomerName from t_xiaoshou where xCode=\'" + SqlText(rCode) + "\';";
                }

                DataTable aTable = TDBManager.GetDataTable(strSQL);

                return aTable;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Maps the first row from GetXsOneData onto a TXiaoShou by column position, or returns
        /// null when no row matches. xZongJia and Rate go through decimal.Parse in the current
        /// culture, so an empty value throws, whereas GetDanJuRate turns an empty Rate into 1.
        /// </summary>
        public TXiaoShou GetOneXiaoshouData(string rCode, bool isXiaoshou)
        {
            try
            {
                DataTable whatTable = GetXsOneData(rCode, isXiaoshou);
                if (whatTable.Rows.Count > 0)
                {
                    // Indexes follow the select list in GetXsOneData: 0 xCode, 1 xDate, 2
                    // CustomerName, 3 xZongJia, 4 xMemo, 5 xCustomerNo, 7 jingbanren, 8 Rate, 9
                    // xDanhao, 10 xTuihuoMark, 11 xBaseNo, 12 BaseName, 13 xCustomerName. Column
                    // 6, DataStatus, is selected but not copied, and reordering that list means
                    // renumbering here.
                    TXiaoShou whatModel = new TXiaoShou
                    {
                        xCode = whatTable.Rows[0][0].ToString(),
                        xDate = whatTable.Rows[0][1].ToString(),
                        CustomerName = whatTable.Rows[0][2].ToString(),
                        xZongJia = decimal.Parse(whatTable.Rows[0][3].ToString()),
                        xMemo = whatTable.Rows[0][4].ToString(),
                        xCustomerNo = whatTable.Rows[0][5].ToString(),
                        jingbanren = whatTable.Rows[0][7].ToString(),
                        xDanhao = whatTable.Rows[0][9].ToString(),
                        xTuihuoMark = whatTable.Rows[0][10].ToString(),
                        xBaseNo = whatTable.Rows[0][11].ToString(),
                        BaseName = whatTable.Rows[0][12].ToString(),
                        Rate = decimal.Parse(whatTable.Rows[0][8].ToString()),
                        xCustomerName = whatTable.Rows[0][13].ToString()
                    };
                    return whatModel;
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
        /// 获取某段时间的总金额
        /// </summary>
        public decimal getOneCustomerDefineDateZong(string CustomerNo, string DtFrom, string DtTo)
        {
            try
            {
                // Sums xZongJia over every xTuihuoMark value for one CustomerNo in the inclusive
                // date range, leaving out the 作废 status.
                DataTable whatTable = TDBManager.GetDataTable("select sum(xZongJia) from t_xiaoshou where xDate>=\'" + SqlText(DtFrom) + "\' and xDate<=\'" + SqlText(DtTo) + "\' and CustomerNo=" + SqlNumber(CustomerNo) + " and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + ";");

                decimal Zong = 0;
                // sum over no matching rows yields NULL, which ToString turns into an empty
                // string, so the result stays 0; otherwise a sum such as 1250.50 is parsed.
                if (!string.IsNullOrEmpty(whatTable.Rows[0][0].ToString()))
                {
                    Zong = decimal.Parse(whatTable.Rows[0][0].ToString());
                }
                return Zong;
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }

        /// <summary>
        /// With isTuihuo true, only rows with xTuihuoMark 1 are summed. With false, the mark is not
        /// filtered, so the result equals the three-argument overload rather than a total of mark 0
        /// rows.
        /// </summary>
        public decimal getOneCustomerDefineDateZong(string CustomerNo, string DtFrom, string DtTo, bool isTuihuo)
        {
            try
            {
                string strSQL = "";
                if (isTuihuo)
                {
                    strSQL = "select sum(xZongJia) from t_xiaoshou where xTuihuoMark=\"1\" and xDate>=\'" + SqlText(DtFrom) + "\' and xDate<=\'" + SqlText(DtTo) + "\' and CustomerNo=" + SqlNumber(CustomerNo) + " and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + ";";
                }
                else
                {
                    strSQL = "select sum(xZongJia) from t_xiaoshou where xDate>=\'" + SqlText(DtFrom) + "\' and xDate<=\'" + SqlText(DtTo) + "\' and CustomerNo=" + SqlNumber(CustomerNo) + " and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + ";";
                }


                DataTable whatTable = TDBManager.GetDataTable(strSQL);

                decimal Zong = 0;
                if (!string.IsNullOrEmpty(whatTable.Rows[0][0].ToString()))
                {
                    Zong = decimal.Parse(whatTable.Rows[0][0].ToString());
                }
                return Zong;
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }
        /// <summary>
        /// Department total: works like the customer overload, but filters by BumenNo, which goes
        /// through SqlNumber and so must be numeric text.
        /// </summary>
        public decimal getOneBumenNoDefineDateZong(string BumenNo, string DtFrom, string DtTo)
        {
            try
            {
                DataTable whatTable = TDBManager.GetDataTable("select sum(xZongJia) from t_xiaoshou where xDate>=\'" + SqlText(DtFrom) + "\' and xDate<=\'" + SqlText(DtTo) + "\' and BumenNo=" + SqlNumber(BumenNo) + " and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + ";");

                decimal Zong = 0;
                if (!string.IsNullOrEmpty(whatTable.Rows[0][0].ToString()))
                {
                    Zong = decimal.Parse(whatTable.Rows[0][0].ToString());
                }
                return Zong;
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }

        /// <summary>
        /// isTuihuo behaves as in the customer overload: true restricts the sum to mark 1, and
        /// false sums all marks.
        /// </summary>
        public decimal getOneBumenNoDefineDateZong(string BumenNo, string DtFrom, string DtTo, bool isTuihuo)
        {
            try
            {
                string strSQL = "";
                if (isTuihuo)
                {
                    strSQL = "select sum(xZongJia) from t_xiaoshou where xTuihuoMark=\"1\" and xDate>=\'" + SqlText(DtFrom) + "\' and xDate<=\'" + SqlText(DtTo) + "\' and BumenNo=" + SqlNumber(BumenNo) + " and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + ";";
                }
                else
                {
                    strSQL = "select sum(xZongJia) from t_xiaoshou where xDate>=\'" + SqlText(DtFrom) + "\' and xDate<=\'" + SqlText(DtTo) + "\' and BumenNo=" + SqlNumber(BumenNo) + " and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + ";";
                }
                DataTable whatTable = TDBManager.GetDataTable(strSQL);

                decimal Zong = 0;
                if (!string.IsNullOrEmpty(whatTable.Rows[0][0].ToString()))
                {
                    Zong = decimal.Parse(whatTable.Rows[0][0].ToString());
                }
                return Zong;
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }

        /// <summary>
        /// Sums xZongJia for one customer over every non-作废 row dated strictly before EndDate, with
        /// no lower bound and all xTuihuoMark values. EndDate is compared exactly as given, with no
        /// move to 23:59:59, unlike GetXsAllDataUnShenHeBeforeDateRecordCount.
        /// </summary>
        public decimal getOneCustomerDefineDateZong(string CustomerNo, string EndDate)
        {
            try
            {
                DataTable whatTable = TDBManager.GetDataTable("select sum(xZongJia) from t_xiaoshou where xDate<\'" + SqlText(EndDate) + "\' and CustomerNo=" + SqlNumber(CustomerNo) + " and DataStatus!=" + TEnumConvert.EnumConvert.ConvertByValue<enumDataStatus>(enumDataStatus.作废).ToString() + ";");

                decimal Zong = 0;
                if (!string.IsNullOrEmpty(whatTable.Rows[0][0].ToString()))
                {
                    Zong = decimal.Parse(whatTable.Rows[0][0].ToString());
                }
                return Zong;
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }
    }

}

/*
 * Reads TDLog rows one page at a time for a grid, along with the total row count for the same
 * filter. GetPageData and GetPageDataRecordCount switch on the search type, but every value falls
 * to the default branch. That branch filters by ProjectCode only and calls GetDataForDGV or
 * GetDataForDGVRecordCount.
 */
using com.PelraVo.Common;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace JXC.Models
{
    public class TDLogManage
    {

        public DataTable GetPageData(TSearchDataType searchDataType, string ProjectCode, string DateFrom, string DateTo, string remark, string UserName, string FormName, int Page, int PageSize)
        {

            DataTable dataTable = new DataTable();

            switch (searchDataType)
            {
                default :
                    dataTable = GetDataForDGV(ProjectCode, Page, PageSize);
                    break;
            }

            return dataTable;

        }



        public int GetPageDataRecordCount(TSearchDataType searchDataType, string ProjectCode, string DateFrom, string DateTo, string Remark, string UserName, string FormName)
        {
            int recordcount = 0;
            switch (searchDataType)
            {
                default:
                    recordcount = GetDataForDGVRecordCount(ProjectCode);
                    break;
            }

            return recordcount;
        }




        /// <summary>
        /// 日志页面显示数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetDataForDGV(string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Page is 1-based. With Page 3 and PageSize 20, NextRow is 40 and the query
                // returns row_num 41 to 60.
                int NextRow = (Page - 1) * PageSize;
                // The leading space joins "top" in the SQL below to the PageSize. The result reads
                // "select top 20 * from mytable where mytable.row_num > 40 ...".
                string Page_Row = " " + PageSize.ToString() + " * from mytable where mytable.row_num > " + NextRow.ToString() + " order by mytable.row_num";
                StringBuilder FormDataSql = new StringBuilder();

                // ROW_NUMBER is ordered by id descending, so page 1 holds the highest ids. The
                // project filter is applied before the rows are numbered, so row_num counts only
                // that project's rows.
                FormDataSql.Append(@"with mytable as ( Select *, ROW_NUMBER() OVER(ORDER BY id desc ) as row_num From TDLog with(nolock) Where projectcode = '" + EscapeSql(ProjectCode) + @"') select top" + Page_Row);

                return TDBManager.GetDataTable(FormDataSql.ToString());


            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 日志页面显示数据
        /// </summary>
        /// <returns></returns>
        public int GetDataForDGVRecordCount(string ProjectCode)
        {
            try
            {
                // Counts rows with the same projectcode filter as GetDataForDGV, so the number of
                // pages is this total divided by PageSize, rounded up.
                return int.Parse(TDBManager.GetDataTable("Select Count(*) TotalRecord From TDLog with(nolock) Where projectcode = '" + EscapeSql(ProjectCode) + "'").Rows[0][0].ToString());
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        private static string EscapeSql(string value)
        {
            // Doubles single quotes and maps null to an empty string, as TDLog.EscapeSql does.
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}

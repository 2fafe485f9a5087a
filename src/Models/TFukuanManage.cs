/*
 * Reads payment records from the tfukuan table and builds new payment codes. Each query is
 * assembled as SQL text. Every caller-supplied string goes through SqlText first, and the query is
 * run by TDBManager.GetDataTable. Results come back as a TFuKuan model, a single value, or a
 * DataTable for grid display. Paged grid data takes two calls that share one filter: GetPageData
 * returns one page and GetPageDataRecordCount returns the total for the same search type, name,
 * dates and project. The only instance state is the code prefix used by CreateCode.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using com.PelraVo.Common;
using com.PelraVo;
using System.Data.SQLite;

namespace JXC.Models
{
    /// <summary>
    /// 付款业务处理
    /// </summary>
    public class TFukuanManage
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TFukuanManage()
        {
            // The prefix defaults to "F". strBianMaqian is a public field, so a caller can replace
            // it before calling CreateCode to get codes with a different prefix.
            strBianMaqian = "F";
        }

        //转义SQL字符串中的单引号
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit between quotes in a SQL literal; for
            // example, a'b becomes a''b. Null becomes an empty string, so a null filter is matched
            // as an empty value and not as SQL NULL.
            return value == null ? "" : value.Replace("'", "''");
        }

        //产生付款编码
        public string strBianMaqian;
        /// <summary>
        /// Builds the code from the serial number that TUtil.CreateSerialNum derives from the
        /// database server's current time, not the local clock. Nothing here checks whether the
        /// code is already in use; Exists can be called for that.
        /// </summary>
        public string CreateCode()
        {
            try
            {

                string strNo;

                strNo = TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());


                // The prefix and the serial are joined directly, with no separator between them.
                strNo = strBianMaqian + strNo;
                return strNo;

            }
            catch (Exception err)
            {
                throw err;
            }
        }


        /// <summary>
        /// 判断付款是否存在
        /// </summary>
        /// <param name="yCode"></param>
        /// <returns></returns>
        public bool Exists(string yCode)
        {
            try
            {
                string strSql;
                // Any row with this code counts. The rows themselves are discarded and only their
                // count is tested.
                strSql = "select * from tfukuan where yCode='" + SqlText(yCode) + "'";
                DataTable dataTable;
                dataTable = TDBManager.GetDataTable(strSql);
                if (dataTable.Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 获取付款单据
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public static TFuKuan GetFukuanData(string Code)
        {
            try
            {
                DataTable dt = new DataTable();
                string strSql;

                // Columns are read back by position 0 to 12 below, so the column order in this
                // SELECT must stay in step with the initializer.
                strSql = "SELECT yCode, yDate, SupplyName, yZong, AccountName, yJingBanUser, yType,ymemo,AccountNo,yName,ProjectCode,yGuid,yShenHeUser  from tfukuan WHERE ( (yCode = '" + SqlText(Code) + "')) ";
                dt = TDBManager.GetDataTable(strSql);
                // A code with no match gives null rather than an exception, so callers must test
                // the result. When several rows share the code, only the first is used.
                if (dt.Rows.Count == 0)
                {
                    return null;
                }
                else
                {
                    // yZong goes through decimal.Parse on the cell's text, so a NULL or
                    // non-numeric total makes this throw. yType and yMemo pass through
                    // TUtil.reSpecialFlagConvert, while every other column is copied as plain
                    // text.
                    TFuKuan aModel = new TFuKuan()
                    {
                        yCode = dt.Rows[0][0].ToString(),
                        yDate = dt.Rows[0][1].ToString(),
                        SupplyName = dt.Rows[0][2].ToString(),
                        yZong = decimal.Parse(dt.Rows[0][3].ToString()),
                        AccountName = dt.Rows[0][4].ToString(),
                        yJingBanUser = dt.Rows[0][5].ToString(),
                        yType = TUtil.reSpecialFlagConvert(dt.Rows[0][6].ToString()),
                        yMemo = TUtil.reSpecialFlagConvert(dt.Rows[0][7].ToString()),
                        AccountNo = dt.Rows[0][8].ToString(),
                        yName = dt.Rows[0][9].ToString(),
                        ProjectCode = dt.Rows[0][10].ToString(),
                        yGuid = dt.Rows[0][11].ToString(),
                        yShenHeUser = dt.Rows[0][12].ToString(),
                    };

                    return aModel;
                }
                
            }
            catch (Exception err)
            {
                throw err;
            }
        }


        //取得采购付款单
        public static TFuKuan GetFukuanDataForCaigou(string RukuCode)
        {
            try
            {
                DataTable dt = new DataTable();
                string strSql;

                // Runs the same query and mapping as GetFukuanData. The argument is matched
                // against yCode, so the value passed must be a payment code.
                strSql = "SELECT yCode, yDate, SupplyName, yZong, AccountName, yJingBanUser, yType,ymemo,AccountNo,yName,ProjectCode,yGuid,yShenHeUser  from tfukuan WHERE ( (yCode = '" + SqlText(RukuCode) + "')) ";
                dt = TDBManager.GetDataTable(strSql);
                if (dt.Rows.Count == 0)
                {
                    return null;
                }
                else
                {
                    TFuKuan aModel = new TFuKuan()
                    {
                        yCode = dt.Rows[0][0].ToString(),
                        yDate = dt.Rows[0][1].ToString(),
                        SupplyName = dt.Rows[0][2].ToString(),
                        yZong = decimal.Parse(dt.Rows[0][3].ToString()),
                        AccountName = dt.Rows[0][4].ToString(),
                        yJingBanUser = dt.Rows[0][5].ToString(),
                        yType = TUtil.reSpecialFlagConvert(dt.Rows[0][6].ToString()),
                        yMemo = TUtil.reSpecialFlagConvert(dt.Rows[0][7].ToString()),
                        AccountNo = dt.Rows[0][8].ToString(),
                        yName = dt.Rows[0][9].ToString(),
                        ProjectCode = dt.Rows[0][10].ToString(),
                        yGuid = dt.Rows[0][11].ToString(),
                        yShenHeUser = dt.Rows[0][12].ToString(),
                    };

                    return aModel;
                }

            }
            catch (Exception err)
            {
                throw err;
            }

        }

        //取得付款单中的账户卡号
        public string GetFukuanAccountNo(string yCode)
        {
            try
            {
                string strSql;
                // Returns the AccountNo of the first row with this code. Because DBNull converts
                // to empty text, a NULL AccountNo also comes back as an empty string.
                strSql = "select AccountNo from tfukuan where yCode='" + SqlText(yCode) + "'";
                DataTable aTable;
                aTable = TDBManager.GetDataTable(strSql);
                if (aTable.Rows.Count > 0)
                {
                    return aTable.Rows[0][0].ToString();

                }
                // No matching payment gives an empty string instead of null.
                return "";
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 获取付款表的数据并加载进DataGridView中
        /// </summary>
        /// <param name="pageSize">每页容量记录数</param>
        /// <param name="Page">当前页</param>
        /// <returns></returns>
        public DataTable GetPageData(TSearchDataType searchDataType, string Name, string DateFrom, string DateTo, string ProjectCode, int Page, int PageSize)
        {
            DataTable aTable = new DataTable();

            // Chooses one of three queries by search type. SearchName filters by supplier name,
            // SearchDateInterval filters by date range, and any other value filters by project
            // only. Arguments that the chosen query does not use are ignored.
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:

                    aTable = GetFukuanDataForSearchNameForDGV(Name, ProjectCode, Page, PageSize);
                    break;

                case TSearchDataType.SearchDateInterval:
                    // The overload that takes Page and PageSize is the one called here, so the
                    // date search is paged like the other two branches.
                    aTable = GetFukuanDataForSearchForDGV(DateFrom, DateTo, ProjectCode, Page, PageSize);
                    break;

                default:
                    aTable = GetFukuanDataForDGV(ProjectCode, Page, PageSize);
                    break;
            }

            return aTable;

        }

        //返回数据总记录数
        public int GetPageDataRecordCount(TSearchDataType searchDataType, string Name, string DateFrom, string DateTo, string ProjectCode)
        {
            int iRecordCount = 0;
            // Takes the same branch as GetPageData for the same arguments, so the total describes
            // exactly the rows being paged.
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:

                    iRecordCount = GetFukuanDataForSearchNameForDGVRecordCount(Name, ProjectCode);
                    break;

                case TSearchDataType.SearchDateInterval:
                    iRecordCount = GetFukuanDataForSearchForDGVRecordCount(DateFrom, DateTo, ProjectCode);
                    break;

                default:
                    iRecordCount = GetFukuanDataForDGVRecordCount(ProjectCode);
                    break;
            }

            return iRecordCount;
        }



        //对于供方查询
        public DataTable GetFukuanDataForDGV(string ProjectCode, int Page, int PageSize)
        {
            try
            {

                // Page is counted from 1. With Page 3 and PageSize 20, the offset is (3 - 1) * 20
                // = 40, so rows 41 to 60 are returned. The LIMIT and OFFSET clause follows the
                // WHERE clause with no ORDER BY, so row order is whatever the database returns.
                int offset = (Page - 1) * PageSize;
                string str = " limit " + PageSize.ToString() + " offset " + offset.ToString();
                // A NULL yShenHeUser is replaced in the result by the literal text ShenheUser, so
                // grid code never sees NULL in that column.
                return TDBManager.GetDataTable("SELECT tfukuan.yCode, yDate,SupplyName,yZong,AccountName,yJingBanUser,yType,yMemo,IFNULL(yShenHeUser,'ShenheUser')as yShenHeUser FROM tfukuan WHERE ProjectCode='" + SqlText(ProjectCode) + "'" + str);

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        //对于供方查询记录
        public int GetFukuanDataForDGVRecordCount(string ProjectCode)
        {
            try
            {

                // COUNT(*) always yields one row, so reading Rows[0][0] is valid even when no
                // payment belongs to the project; in that case the result is 0.
                return int.Parse(TDBManager.GetDataTable("SELECT COUNT(*) FROM tfukuan WHERE ProjectCode='" + SqlText(ProjectCode) + "'").Rows[0][0].ToString());

            }
            catch (Exception err)
            {
                throw err;
            }
        }


        /// <summary>
        /// 取得加载每个供方的分页信息
        /// </summary>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        public DataTable GetFukuanDataForSearchNameForDGV(string SupplyName, string ProjectCode, int Page, int PageSize)
        {
            try
            {

                int offset = (Page - 1) * PageSize;
                string str = " limit " + PageSize.ToString() + " offset " + offset.ToString();
                // The name is matched anywhere in SupplyName through LIKE with % on both sides. An
                // empty name therefore matches every row of the project that has a non-null
                // SupplyName. This result has no yShenHeUser column, unlike the default grid
                // query.
                return TDBManager.GetDataTable("SELECT yCode, yDate,SupplyName,yZong,AccountName,yJingBanUser,yType,yMemo FROM tfukuan WHERE SupplyName LIKE '%" + SqlText(SupplyName) + "%' AND ProjectCode='" + SqlText(ProjectCode) + "'" + str);

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public int GetFukuanDataForSearchNameForDGVRecordCount(string SupplyName, string ProjectCode)
        {
            try
            {

                // Uses the same name and project filter as the paged query above but without
                // LIMIT, so the total covers every page.
                return int.Parse(TDBManager.GetDataTable("SELECT COUNT(*) FROM tfukuan WHERE SupplyName LIKE '%" + SqlText(SupplyName) + "%' AND ProjectCode='" + SqlText(ProjectCode) + "'").Rows[0][0].ToString());

            }
            catch (Exception err)
            {
                throw err;
            }
        }


        //对于付款日期进行查询
        public DataTable GetFukuanDataForSearchForDGV(string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {


                // Both date bounds are inclusive and are compared against yDate as quoted text.
                // This overload returns every match without paging.
                return TDBManager.GetDataTable("SELECT yCode, yDate,SupplyName,yZong,AccountName,yJingBanUser,yType,yMemo FROM tfukuan WHERE yDate>='" + SqlText(DateFrom) + "' and yDate<='" + SqlText(DateTo) + "' AND ProjectCode='" + SqlText(ProjectCode) + "'");

            }
            catch (Exception err)
            {
                throw err;
            }
        }


        //对于付款日期进行查询
        public DataTable GetFukuanDataForSearchForDGV(string DateFrom, string DateTo, string ProjectCode, int Page, int PageSize)
        {
            try
            {

                int offset = (Page - 1) * PageSize;
                string str = " limit " + PageSize.ToString() + " offset " + offset.ToString();
                // Adds the same LIMIT and OFFSET arithmetic as GetFukuanDataForDGV to the
                // date-range filter.
                return TDBManager.GetDataTable("SELECT yCode, yDate,SupplyName,yZong,AccountName,yJingBanUser,yType,yMemo FROM tfukuan WHERE yDate>='" + SqlText(DateFrom) + "' and yDate<='" + SqlText(DateTo) + "' AND ProjectCode='" + SqlText(ProjectCode) + "'" + str);

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public int GetFukuanDataForSearchForDGVRecordCount(string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {

                // Counts with the same inclusive date range and project filter as the paged date
                // query.
                return int.Parse(TDBManager.GetDataTable("SELECT COUNT(*) FROM tfukuan WHERE yDate>='" + SqlText(DateFrom) + "' and yDate<='" + SqlText(DateTo) + "' AND ProjectCode='" + SqlText(ProjectCode) + "'").Rows[0][0].ToString());

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public DataTable GetFukuanDataForDGV(string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {


                // An unpaged date-range query that, unlike the other date queries, also returns
                // yShenHeUser, with NULL replaced by ShenheUser.
                return TDBManager.GetDataTable("SELECT yCode, yDate,SupplyName,yZong,AccountName,yJingBanUser,yType,yMemo,IFNULL(yShenHeUser,'ShenheUser')as yShenHeUser FROM tfukuan WHERE yDate>='" + SqlText(DateFrom) + "' and yDate<='" + SqlText(DateTo) + "' AND ProjectCode='" + SqlText(ProjectCode) + "'");

            }
            catch (Exception err)
            {
                throw err;
            }
        }


        public DataTable GetFukuanDataForDGV(string SupplyNo, string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {


                // Narrows the date-range query to one supplier by SupplyNo within the project. No
                // paging is applied.
                return TDBManager.GetDataTable("SELECT yCode, yDate,SupplyName,yZong,AccountName,yJingBanUser,yType,yMemo FROM tfukuan " +
                                                "WHERE yDate>='" + SqlText(DateFrom) + "' and yDate<='" + SqlText(DateTo) +
                                                "' AND SupplyNo='" + SqlText(SupplyNo) + "'" +
                                                "AND ProjectCode='" + SqlText(ProjectCode) + "'");

            }
            catch (Exception err)
            {
                throw err;
            }
        }


        //获取一段时间内的付款总额
        public decimal GetOneDefineDateFukuanZong(string SupplyNo, string DateFrom, string DateTo)
        {
            try
            {
                // SUM always returns one row, and that row holds NULL when no payment matches. The
                // DBNull check therefore turns "no payments" into 0.
                string strSQL = "select sum(ymoney) from tFukuan where yDate>='" + SqlText(DateFrom) + "' and yDate<='" + SqlText(DateTo) + "' and SupplyNo='" + SqlText(SupplyNo) + "'";

                // The sum is over ymoney, not yZong. It spans every project because no ProjectCode
                // filter is applied.
                decimal dReturnJiesuanZong = 0;
                dReturnJiesuanZong = 0;

                DataTable aTable = TDBManager.GetDataTable(strSQL);
                int iRecordCount = aTable.Rows.Count;
                if (iRecordCount > 0)
                {
                    for (int i = 0; i < iRecordCount; i++)
                    {
                        if (aTable.Rows[i][0] == DBNull.Value)
                        {
                            continue;
                        }
                        // decimal.Parse works on the cell's text, so the summed value must convert
                        // to text that parses as a decimal in the current culture.
                        dReturnJiesuanZong += decimal.Parse(aTable.Rows[i][0].ToString());
                    }
                }

                return dReturnJiesuanZong;
            }
            catch (Exception err)
            {
                throw err;
            }
        }


        /// <summary>
        /// 这是根据项目的开工日期到界面中指定的年月止之间计算
        /// </summary>
        /// <param name="SupplyNo"></param>
        /// <param name="EndDate"></param>
        /// <returns></returns>
        public decimal GetOneDefineDateFukuanZong(string SupplyNo, string EndDate)
        {
            try
            {
                // There is no lower date bound, so this totals all of the supplier's ymoney up to
                // and including EndDate. A supplier with no payments yields 0 through the same
                // DBNull check as above.
                string strSQL = "select sum(ymoney) from tFukuan where yDate<='" + SqlText(EndDate) + "' and SupplyNo='" + SqlText(SupplyNo) + "'";
                decimal dReturnJiesuanZong = 0;
                dReturnJiesuanZong = 0;

                DataTable aTable = TDBManager.GetDataTable(strSQL);
                int iRecordCount = aTable.Rows.Count;
                if (iRecordCount > 0)
                {
                    for (int i = 0; i < iRecordCount; i++)
                    {
                        if (aTable.Rows[i][0] == DBNull.Value)
                        {
                            continue;
                        }
                        dReturnJiesuanZong += decimal.Parse(aTable.Rows[i][0].ToString());
                    }
                }

                return dReturnJiesuanZong;
            }
            catch (Exception err)
            {
                throw err;
            }

        }


        public DataTable GetAllFukuanDataForDGV(string SupplyNo, string DateFrom, string DateTo)
        {

            try
            {


                // Joins tfukuan with tFuKuanSupplyPrice on yCode and filters by Outid, so a
                // payment appears once for each matching tFuKuanSupplyPrice row. The supplier
                // argument is compared with Outid here, not with tfukuan.SupplyNo, and no
                // ProjectCode filter is applied.
                return TDBManager.GetDataTable("SELECT tfukuan.yCode, yDate,SupplyName,yZong,AccountName,yJingBanUser,yType,yMemo FROM tfukuan,tFuKuanSupplyPrice "
                    + "WHERE yDate>='" + SqlText(DateFrom) + "' and yDate<='"
                    + SqlText(DateTo) + "' and tfukuan.ycode=tfukuansupplyprice.ycode AND Outid='" + SqlText(SupplyNo) + "'"
                    );

            }
            catch (Exception err)
            {
                throw err;
            }
        }







    }
}

/*
 * Handles member records in T_MemberInfo: generating the next member code, checking whether a
 * member exists or is referenced by plans, and loading member lists for grids. Every query is
 * built as a SQL string with quotes doubled by EscapeSql and run through TDBManager.GetDataTable,
 * and exceptions are rethrown to the caller. CreateCode relies on strBianMaqian being two
 * characters long, since it reads the serial from position 2 of the top existing ID. The list
 * queries scope by ProjectCode and attach per-member totals from T_Out_Plan and T_In_Plan.
 */
using com.PelraVo.Common;
using System;
using System.Data;
using System.Data.SqlClient;

namespace JXC.Models
{
    //人员基本操作

    public class TMemberManage
    {
        /// <summary>
        /// Two-letter prefix prepended to every generated member code.
        /// </summary>
        public string strBianMaqian;
        /// <summary>
        /// Ten-digit serial used for the first code when the table has no members.
        /// </summary>
        public string strBianMaStart;

        public TMemberManage()
        {
            strBianMaqian = "TY";
            strBianMaStart = "0000000001";

        }
        #region 实体类 人员管理

        /// <summary>
        /// Same quote doubling as in the goods queries. Null becomes an empty literal, and % or _
        /// in the value keep their LIKE meaning.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the next member code from the MemberID on the first row when sorted by MemberID
        /// descending. Characters 2 to 11 are read as the serial and incremented, e.g. TY0000000041
        /// gives TY0000000042.
        /// </summary>
        public string CreateCode()
        {
            try
            {
                // Only the first row is read, so the descending sort decides which existing ID the
                // next serial is built from.
                DataTable dtTemp = TDBManager.GetDataTable("Select MemberID from T_MemberInfo ORDER BY MemberID DESC");
                int icount = dtTemp.Rows.Count;
                string bianma = "";
                if (icount > 0)
                {
                    bianma = dtTemp.Rows[0][0].ToString();
                    // An ID shorter than 12 characters makes Substring throw, and the exception
                    // leaves through the catch. Characters after position 11 are ignored.
                    bianma = bianma.Substring(2, 10);
                    long sendBianma = 0;
                    // A non-numeric serial restarts the count, so the result becomes the prefix
                    // plus 0000000001.
                    if (!long.TryParse(bianma, out sendBianma))
                    {
                        sendBianma = 0;
                    }
                    sendBianma++;
                    // PadLeft only widens a value. After 9999999999, the serial 10000000000 yields
                    // a 13-character code.
                    bianma = strBianMaqian + sendBianma.ToString().PadLeft(10, '0');
                }
                else
                {
                    bianma = strBianMaqian + strBianMaStart;
                }
                return bianma;

            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// A member can be deleted only when no outbound or inbound plan row refers to it. The
        /// outbound table is checked first, and a hit there skips the second query. LIKE without
        /// wildcards acts as equality here unless the ID itself contains % or _.
        /// </summary>
        public bool CanDelete(string MemberID)
        {
            try
            {
                if (TDBManager.GetDataTable("Select MemberID from T_Out_Plan where MemberID like '" + EscapeSql(MemberID) + "'").Rows.Count > 0)
                {
                    return false;
                }
                if (TDBManager.GetDataTable("Select MemberID from T_In_Plan where MemberID like '" + EscapeSql(MemberID) + "'").Rows.Count > 0)
                {
                    return false;
                }

                return true;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        public bool Exists(string MemberID)
        {
            try
            {
                // Existence is decided by the row count of matching member rows; the same
                // LIKE-as-equality rule as in CanDelete applies.
                if (TDBManager.GetDataTable("Select * from T_MemberInfo where MemberID like '" + EscapeSql(MemberID) + "'").Rows.Count > 0)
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

        public bool ExistsMemberName(string MemberName,string ProjectCode)
        {
            try
            {
                // Both sides are lower-cased, so "Abc" and "ABC" count as the same name within a
                // project. A null MemberName throws at ToLower, before any query runs.
                if (TDBManager.GetDataTable("Select * from T_MemberInfo where lower(MemberName) = '" + EscapeSql(MemberName.ToLower()) + "' and ProjectCode = '"+EscapeSql(ProjectCode)+"'").Rows.Count > 0)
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


        public DataTable GetMemberDataForSelectForDGV(string ProjectCode)
        {
            try
            {
                // Orders by MemberFlag descending, so members with a higher flag value come first.
                return TDBManager.GetDataTable("Select * from T_MemberInfo where ProjectCode = '"+ EscapeSql(ProjectCode) + "' order by MemberFlag DESC");

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public DataTable GetMemberDataForDGV(string ProjectCode)
        {
            try
            {
                // Each member row gets four correlated sums over that project's plans: outbound
                // and inbound GoodNum and GoodAllMoney. A member with no plan rows gets NULL, not
                // 0, in these columns. Row is numbered by MemberID descending while the rows come
                // back ordered by MemberFlag, so Row need not follow the displayed order.
                return TDBManager.GetDataTable("Select ROW_NUMBER() OVER(order by MemberID DESC) AS Row,*, "
                    + "(Select Sum(GoodNum) from T_Out_Plan where T_Out_Plan.MemberID = T_MemberInfo.MemberID and ProjectCode = '" + EscapeSql(ProjectCode) + "') as OutCount ,"
                    + "(Select Sum(GoodNum) from T_In_Plan where T_In_Plan.MemberID = T_MemberInfo.MemberID and ProjectCode = '" + EscapeSql(ProjectCode) + "') as InCount ,"
                    + "(Select Sum(GoodAllMoney) from T_Out_Plan where T_Out_Plan.MemberID = T_MemberInfo.MemberID and ProjectCode = '" + EscapeSql(ProjectCode) + "') as OutMoney, "
                    + "(Select Sum(GoodAllMoney) from T_In_Plan where T_In_Plan.MemberID = T_MemberInfo.MemberID and ProjectCode = '" + EscapeSql(ProjectCode) + "') as InMoney "
                    + " from T_MemberInfo where ProjectCode = '" + EscapeSql(ProjectCode) + "' order by MemberFlag desc");

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public DataTable GetMemberDataForDGV(string MemberName, string ProjectCode)
        {
            try
            {
                // Same totals as the project-wide overload, narrowed to names containing
                // MemberName anywhere.
                return TDBManager.GetDataTable("Select ROW_NUMBER() OVER(order by MemberID DESC) AS Row,*, "
                    + "(Select Sum(GoodNum) from T_Out_Plan where T_Out_Plan.MemberID = T_MemberInfo.MemberID and ProjectCode = '" + EscapeSql(ProjectCode) + "') as OutCount ,"
                    + "(Select Sum(GoodNum) from T_In_Plan where T_In_Plan.MemberID = T_MemberInfo.MemberID and ProjectCode = '" + EscapeSql(ProjectCode) + "') as InCount ,"
                    + "(Select Sum(GoodAllMoney) from T_Out_Plan where T_Out_Plan.MemberID = T_MemberInfo.MemberID and ProjectCode = '" + EscapeSql(ProjectCode) + "') as OutMoney, "
                    + "(Select Sum(GoodAllMoney) from T_In_Plan where T_In_Plan.MemberID = T_MemberInfo.MemberID and ProjectCode = '" + EscapeSql(ProjectCode) + "') as InMoney "
                    + " from T_MemberInfo where MemberName like '%" + EscapeSql(MemberName) + "%' and ProjectCode = '" + EscapeSql(ProjectCode) + "' order by MemberFlag desc");

            }
            catch (Exception err)
            {
                throw err;
            }
        }


        public DataTable GetMemberDataByFenLeiForDGV(string FenLeiNo, string ProjectCode)
        {
            try
            {
                // Same totals again, narrowed to members whose category number starts with
                // FenLeiNo.
                return TDBManager.GetDataTable("Select ROW_NUMBER() OVER(order by MemberID DESC) AS Row,*, "
                    + "(Select Sum(GoodNum) from T_Out_Plan where T_Out_Plan.MemberID = T_MemberInfo.MemberID and ProjectCode = '" + EscapeSql(ProjectCode) + "') as OutCount ,"
                    + "(Select Sum(GoodNum) from T_In_Plan where T_In_Plan.MemberID = T_MemberInfo.MemberID and ProjectCode = '" + EscapeSql(ProjectCode) + "') as InCount ,"
                    + "(Select Sum(GoodAllMoney) from T_Out_Plan where T_Out_Plan.MemberID = T_MemberInfo.MemberID and ProjectCode = '" + EscapeSql(ProjectCode) + "') as OutMoney, "
                    + "(Select Sum(GoodAllMoney) from T_In_Plan where T_In_Plan.MemberID = T_MemberInfo.MemberID and ProjectCode = '" + EscapeSql(ProjectCode) + "') as InMoney "
                    + " from T_MemberInfo where MemberFenLeiNo like '" + EscapeSql(FenLeiNo) + "%' and ProjectCode = '" + EscapeSql(ProjectCode) + "' order by MemberFlag desc");

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        #endregion
    }
}

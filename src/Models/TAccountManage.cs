/*
 * Serves the account screens from T_Account and related money tables: it issues the next account
 * number, answers yes/no checks on numbers and names, and returns DataTables for a grid, a combo
 * box and one account's ledger. Each method builds SQL text with inputs quoted through
 * TAccount.SqlText, runs it via TDBManager.GetDataTable and shapes the result. The only state is
 * the two code-format fields set in the constructor, which CreateCode combines with the last
 * stored dNo. Database exceptions are rethrown unchanged.
 */
using System;
using System.Data;
using System.Linq;
using com.PelraVo.Common;

namespace JXC.Models
{
    public class TAccountManage
    {

        /// <summary>
        /// Prefix and zero template for new account numbers; CreateCode uses the template's length,
        /// 10, as the digit width.
        /// </summary>
        public string strBianMaqian = null;
        public string strBianMaStart = null;
        public TAccountManage()
        {
            strBianMaqian = "YH";
            strBianMaStart = "0000000000";
        }

        public string CreateCode()
        {
            try
            {
                // Ordering dNo as text finds the largest number only because codes share the
                // prefix and a zero-padded width.
                DataTable dt = TDBManager.GetDataTable("Select dNo from T_Account order by dNo desc Limit 1");
                int Num = dt.Rows.Count;
                string strBianMa = "";

                if (Num > 0)
                {
                    strBianMa = dt.Rows[0][0].ToString();
                    // Needs a dNo of at least 12 characters; a shorter one throws here. A tail
                    // that is not a number falls back to 0, giving YH0000000001.
                    strBianMa = strBianMa.Substring(2, 10);
                    long lg = 0;
                    if (!long.TryParse(strBianMa, out lg))
                    {
                        lg = 0;
                    }

                    lg = lg + 1;

                    // Example: last code YH0000000041 gives the digits 0000000041, which parse to
                    // 41, become 42 and pad back to YH0000000042.
                    strBianMa = strBianMaqian + lg.ToString().PadLeft(strBianMaStart.Length, '0');

                }
                else
                {
                    // With an empty table the first code issued is YH0000000000.
                    strBianMa = strBianMaqian + strBianMaStart;
                }

                return strBianMa;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 判断账户编号是否已被使用
        /// </summary>
        /// <param name="AccountNo"></param>
        /// <returns></returns>
        public bool Exists(string AccountNo)
        {
            try
            {
                // No ProjectCode filter is applied, so a number used in any project counts as
                // taken.
                DataTable dt = TDBManager.GetDataTable("Select 1 from T_Account where dNO='" + TAccount.SqlText(AccountNo) + "'");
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




        /// <summary>
        /// 判斷是否可刪除
        /// </summary>
        /// <param name="AccountNo"></param>
        /// <returns></returns>
        public bool CanDelete(string AccountNo)
        {
            try
            {
                // An account can be deleted only if no row in T_StockInMoney, T_StockOutMoney or
                // T_AccountDetail refers to it; the first table with a hit returns false without
                // querying the rest.
                DataTable dt = TDBManager.GetDataTable("Select 1 from T_StockInMoney where dChoiceAccount='" + TAccount.SqlText(AccountNo) + "'");
                if (dt.Rows.Count > 0)
                {
                    return false;
                }

                dt = TDBManager.GetDataTable("Select 1 from T_StockOutMoney where dChoiceAccount='" + TAccount.SqlText(AccountNo) + "'");
                if (dt.Rows.Count > 0)
                {
                    return false;
                }

                dt = TDBManager.GetDataTable("Select 1 from T_AccountDetail where dNO='" + TAccount.SqlText(AccountNo) + "'");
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

        /// <summary>
        /// 获取 指定项目 账户 的全部数据
        /// </summary>

        public DataTable GetAllAccountDataForDGV(string ProjectCode)
        {
            try
            {
                // The aliases become the grid's column headings; only accounts of the given
                // project are returned.
                DataTable ds = TDBManager.GetDataTable(@"Select dNO as 账户编号,dName as 账户名称, dAccount as 账户余额, dAccountNumber as 账号, 
dMemo as 备注, dUpdateUser as 更新人员,dUpdateDate as 更新日期 from T_Account Where ProjectCode='" + TAccount.SqlText(ProjectCode) + "'");

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取ComboBox用账户数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetAccountDataForCMB(string ProjectCode)
        {
            try
            {
                // ZhangHu carries the account number for the combo's value, dName the text shown.
                DataTable ds = TDBManager.GetDataTable("Select dNO as ZhangHu,dName as dName  from T_Account Where ProjectCode='" + TAccount.SqlText(ProjectCode) + "'");

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 判斷是否有重複記錄
        /// </summary>
        /// <param name="AccountName"></param>
        /// <returns></returns>
        public bool HasAccountName(string AccountName, string ProjectCode)
        {
            try
            {
                // Both sides are lower-cased, so names differing only in letter case count as
                // duplicates within one project; a null AccountName throws on ToLower before any
                // query runs.
                DataTable dt = TDBManager.GetDataTable("Select 1 from T_Account where lower(dName)='" + TAccount.SqlText(AccountName.ToLower()) + "' and ProjectCode ='" + TAccount.SqlText(ProjectCode) + "'");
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



        /// <summary>
        /// 根据账户No,获取名字,注意:唯一!
        /// </summary>
        /// <param name="AccountNo"></param>
        /// <returns></returns>
        public string GetAccountName(string AccountNo)
        {
            try
            {
                // Select * with index 1 takes the second column of T_Account's column order, so
                // reordering the table's columns changes what this returns; an unknown number
                // gives an empty string.
                DataTable dt = TDBManager.GetDataTable("Select * from T_Account where dNO='" + TAccount.SqlText(AccountNo) + "'");

                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0][1].ToString();
                }
                else
                {
                    return "";
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 获取某个账户的明细
        /// </summary>
        /// <param name="AccountNo"></param>
        /// <returns></returns>
        public static DataTable GetOneAccountDetail(string AccountNo, string DateFrom, string DateTo)
        {
            try
            {
                // Builds the ledger from three queries with identical column aliases, so ImportRow
                // can place rows from the later tables into this first one by column name. BETWEEN
                // includes both the DateFrom and DateTo bounds.
                string strSql = @"Select * from ";
                // The 支出 column is 0 in all three queries; every amount is carried in 收入.
                strSql = strSql + "(Select dRecordDate as dBillDate, dMakeNo, dBillNo, dUnitPrice as 收入, 0 as 支出 ,dMemo from T_StockInMoney";
                strSql = strSql + " Where dRecordDate between '" + TAccount.SqlText(DateFrom) + "' and '" + TAccount.SqlText(DateTo) + "' and dChoiceAccount = '" + TAccount.SqlText(AccountNo) + "')";

                DataTable dt = TDBManager.GetDataTable(strSql);

                strSql = @"Select * from ";
                // Outgoing payments start as 0 - dUnitPrice, so their sign is already flipped
                // before the loop below looks at it.
                strSql = strSql + "(Select dRecordDate as dBillDate, dMakeNo, '无' as dBillNo, 0 - dUnitPrice as 收入, 0 as 支出,dMemo from T_StockOutMoney";
                strSql = strSql + " Where dRecordDate between '" + TAccount.SqlText(DateFrom) + "' and '" + TAccount.SqlText(DateTo) + "' and dChoiceAccount = '" + TAccount.SqlText(AccountNo) + "')";
                DataTable dtOut = TDBManager.GetDataTable(strSql);
                //针对支出或者退货的，需要把数值变为正数且与数据库格式一样
                for (int i = 0; i < dtOut.Rows.Count; i++)
                {
                    // Example: a stored dUnitPrice of 50 arrives as -50 and becomes 50 through
                    // Math.Abs; a stored -20 arrives as 20 and is rewritten as the text +20.
                    decimal decTemp = decimal.Parse(dtOut.Rows[i][3].ToString());
                    if (decTemp >= 0)
                    {
                        //如果实际转账金额大于0，说明是支出。
                        dtOut.Rows[i][3] = "+" + dtOut.Rows[i][3].ToString();
                    }
                    else
                    {
                        //如果实际转账金额小于0，说明是退款。  转为正数
                        dtOut.Rows[i][3] = Math.Abs(decTemp);
                    }
                }


                // Out rows are appended after all income rows and other-income rows after those;
                // the combined table is not sorted by date.
                foreach (DataRow dr in dtOut.Rows)
                {
                    dt.ImportRow(dr);
                }

                strSql = @"Select * from ";
                // Other income keeps dUnitPrice unchanged and shows 无 as its bill number.
                strSql = strSql + "(Select dRecordDate as dBillDate, dMakeNo, '无' as dBillNo, dUnitPrice as 收入, 0 as 支出 ,dMemo from  T_OtherIn";
                strSql = strSql + " Where dRecordDate between '" + TAccount.SqlText(DateFrom) + "' and '" + TAccount.SqlText(DateTo) + "' and dChoiceAccount = '" + TAccount.SqlText(AccountNo) + "')";
                DataTable dtOtherIn = TDBManager.GetDataTable(strSql);
                foreach (DataRow dr in dtOtherIn.Rows)
                {
                    dt.ImportRow(dr);
                }

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

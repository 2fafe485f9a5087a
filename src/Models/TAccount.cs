/*
 * Maps one row of the T_Account table to properties and turns them into SQL text that
 * TDBManager.ExeSQL runs. Add, Update and Delete read the current property values, so those must
 * be set first; Update and Delete find the row by dNO alone. The static methods act on sets of
 * rows: every row, the rows of one ProjectCode, or SQLite's sqlite_sequence counter for T_Account.
 * Text values are quoted through SqlText and the decimal balance is written in invariant form. Any
 * exception from the database layer is rethrown to the caller.
 */
using System;
using System.Linq;
using System.Text;
using System.Globalization;
using com.PelraVo.Common;

namespace JXC.Models
{
    public class TAccount
    {

        /// <summary>
        /// _dGuid is not written or read by any SQL built in this class.
        /// </summary>
        private string _dGuid;
        public string dGuid
        {
            set
            {
                _dGuid = value;

            }
            get
            {
                return _dGuid;

            }

        }



        private string _dNO;
        public string dNO
        {
            set
            {
                _dNO = value;

            }
            get
            {
                return _dNO;

            }

        }

        private string _dName;
        public string dName
        {
            set
            {
                _dName = value;

            }
            get
            {
                return _dName;

            }

        }

        /// <summary>
        /// Balance of the account; Add and Update write it unquoted as a number, and the two reset
        /// methods set it to 0.
        /// </summary>
        private decimal _dAccount;
        public decimal dAccount
        {
            set
            {
                _dAccount = value;

            }
            get
            {
                return _dAccount;

            }

        }

        private string _dAccountNumber;
        public string dAccountNumber
        {
            set
            {
                _dAccountNumber = value;

            }
            get
            {
                return _dAccountNumber;

            }

        }

        private string _dMemo;
        public string dMemo
        {
            set
            {
                _dMemo = value;

            }
            get
            {
                return _dMemo;

            }
        }


        private string _dUpdateUser;
        public string dUpdateUser
        {
            set
            {
                _dUpdateUser = value;

            }
            get
            {
                return _dUpdateUser;

            }
        }



        /// <summary>
        /// Kept as text and inserted as given, so its format is whatever the caller supplies.
        /// </summary>
        private string _dUpdateDate;
        public string dUpdateDate
        {
            set
            {
                _dUpdateDate = value;

            }
            get
            {
                return _dUpdateDate;

            }
        }

        private string _ProjectCode;
        public string ProjectCode
        {
            set
            {
                _ProjectCode = value;

            }
            get
            {
                return _ProjectCode;

            }
        }


        private string _CreateUser;
        public string CreateUser
        {
            set
            {
                _CreateUser = value;

            }
            get
            {
                return _CreateUser;

            }
        }


        private string _CreateDate;
        public string CreateDate
        {
            set
            {
                _CreateDate = value;
            }
            get
            {
                return _CreateDate;

            }

        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        internal static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' literal, e.g. O'Neil
            // becomes O''Neil. Null stays null, and because concatenating null in C# adds nothing,
            // a null property ends up stored as the empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }



        /// <summary>
        /// 添加
        /// </summary>
        /// <returns></returns>
        public int Add()
        {

            // The VALUES list below must stay in the same order as the ten column names, since
            // columns and values are matched by position.
            StringBuilder SB = new StringBuilder();


            SB.Append("INSERT INTO ");
            SB.Append("T_Account ");
            SB.Append(" ( ");
            SB.Append(" dNO, ");
            SB.Append("dName, ");
            SB.Append("dAccount, ");
            SB.Append("dAccountNumber,");
            SB.Append("dMemo,");
            SB.Append("ProjectCode,");
            SB.Append("dUpdateUser,");
            SB.Append("dUpdateDate,");
            SB.Append("CreateUser,");
            SB.Append("CreateDate)");
            SB.Append(" VALUES ");
            SB.Append(" ( ");

            SB.Append(" '" + SqlText(this.dNO) + "', ");
            SB.Append(" '" + SqlText(this.dName) + "', ");
            // Invariant culture keeps a dot as the decimal separator whatever the machine's
            // locale, so 1234.5 is written as 1234.5 rather than 1234,5, which SQL would read as
            // two values.
            SB.Append(dAccount.ToString(CultureInfo.InvariantCulture) + ", ");
            SB.Append("'" + SqlText(this.dAccountNumber) + "',");
            SB.Append("'" + SqlText(this.dMemo) + "',");
            SB.Append("'" + SqlText(this.ProjectCode) + "',");
            SB.Append("'" + SqlText(this.dUpdateUser) + "',");
            SB.Append("'" + SqlText(this.dUpdateDate) + "',");
            // The create columns take dUpdateUser and dUpdateDate, so on a new row both pairs hold
            // the same values; the CreateUser and CreateDate properties are not read here.
            SB.Append("'" + SqlText(this.dUpdateUser) + "',");
            SB.Append("'" + SqlText(this.dUpdateDate) + "'");

            SB.Append(" )");

            try
            {
                // Returns whatever ExeSQL returns for the single INSERT.
                return TDBManager.ExeSQL(SB.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public int Update()
        {
            // Rewrites name, balance, account number, memo and the update fields of the matching
            // row; dNO, ProjectCode and the create columns keep their stored values.
            StringBuilder SB = new StringBuilder();

            SB.Append("UPDATE ");
            SB.Append("T_Account ");
            SB.Append(" SET ");
            SB.Append(" dName = '" + SqlText(this.dName) + "', ");
            SB.Append("dAccount = " + dAccount.ToString(CultureInfo.InvariantCulture) + ", ");
            SB.Append("dAccountNumber=" + "'" + SqlText(this.dAccountNumber) + "',");
            SB.Append("dMemo=" + "'" + SqlText(this.dMemo) + "',");
            SB.Append(" dUpdateUser = '" + SqlText(this.dUpdateUser) + "', ");
            SB.Append(" dUpdateDate = '" + SqlText(this.dUpdateDate) + "'");
            // The dNO set on this object decides which row is changed; if no row has it, nothing
            // is updated.
            SB.Append(" Where dNO = '" + SqlText(this.dNO) + "'");
            

            try
            {
                return TDBManager.ExeSQL(SB.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 重置所有期初账户余额为0
        /// </summary>
        /// <returns></returns>
        public static int ResetAndInitAccountJieYu()
        {
            StringBuilder SB = new StringBuilder();

            // No WHERE clause, so every row in every project gets a balance of 0.
            SB.Append("UPDATE ");
            SB.Append("T_Account ");
            SB.Append(" SET ");
            SB.Append(" dAccount = 0 ");

            try
            {
                return TDBManager.ExeSQL(SB.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

     

        public static int InitOneProjectData(string ProjectCode)
        {
            StringBuilder SB = new StringBuilder();

            SB.Append("UPDATE ");
            SB.Append("T_Account ");
            SB.Append(" SET ");
            SB.Append(" dAccount = 0 ");
            // Only rows of the given project are zeroed; other projects keep their balances.
            SB.Append(" Where ProjectCode ='" + SqlText(ProjectCode) + "'");

            try
            {
                return TDBManager.ExeSQL(SB.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


       
        public int Delete()
        {
            StringBuilder SB = new StringBuilder();

            SB.Append("DELETE FROM ");
            SB.Append("T_Account ");
            // Whether the account may be deleted is not checked here; TAccountManage.CanDelete
            // performs that check.
            SB.Append(" Where dNO= '" + SqlText(this.dNO) + "'");
            
            try
            {
                return TDBManager.ExeSQL(SB.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public static int DeleteOneProjectData(string ProjectCode)
        {
            StringBuilder SB = new StringBuilder();

            SB.Append("DELETE FROM ");
            SB.Append("T_Account ");
            // Removes every account of one project; the sqlite_sequence counter is left unchanged.
            SB.Append(" Where ProjectCode= '" + SqlText(ProjectCode) + "'");

            try
            {
                return TDBManager.ExeSQL(SB.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        //删除表全部
        public static int DeleteAllAndRebuildID()
        {

            StringBuilder SB = new StringBuilder();

            // Rows are deleted first, and only then is T_Account's entry removed from SQLite's
            // sqlite_sequence table, so the next AUTOINCREMENT id starts again from 1.
            SB.Append("Delete  from  T_Account");
            try
            {
                TDBManager.ExeSQL(SB.ToString());
                // The value returned comes from this second statement, not from the row delete.
                return TDBManager.ExeSQL("delete  from sqlite_sequence where name='T_Account'");//重建
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void RebuildID()
        {
            try
            {
                StringBuilder SB = new StringBuilder();
                SB.Append("select count(*) from T_Account");
                // The count comes from the first cell of the first row; the counter reset below
                // runs only when that count is 0.
                int Num = int.Parse(TDBManager.GetDataTable(SB.ToString()).Rows[0][0].ToString());
                //判断数据库记录   为0时
                if (Num <= 0)
                    TDBManager.ExeSQL("delete  from sqlite_sequence where name='T_Account'");//重建

            }
            catch (Exception ex)
            {
                throw ex;
            }
         
        }

    }
}

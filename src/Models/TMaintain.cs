/*
 * Maps a row of the TMaintain table to a set of string properties and writes it back through SQL
 * text that is built by concatenation and run by TDBManager. Each instance method reads the
 * current property values, quotes them with SqlText and sends one statement. Update,
 * UpdateComplete and Delete all match rows on mID, so mID must be set before calling them. The
 * static methods act on groups of rows: by project code, by order date, or the whole table. Two of
 * the static methods reset the table's identity seed once the table is empty, and errors from the
 * database layer reach the caller.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// One maintenance record. Every field, dates included, is held as a string and written into
    /// SQL as a quoted literal, so its format is whatever the caller supplies.
    /// </summary>
    public class TMaintain
    {
        private string _mGuid; public string mGuid { get { return _mGuid; } set { _mGuid = value; } }
        private string _mID; public string mID { get { return _mID; } set { _mID = value; } }
        private string _mDate; public string mDate { get { return _mDate; } set { _mDate = value; } }
        private string _mCustomerNo; public string mCustomerNo { get { return _mCustomerNo; } set { _mCustomerNo = value; } }
        private string _mContactMan; public string mContactMan { get { return _mContactMan; } set { _mContactMan = value; } }
        private string _mPhone; public string mPhone { get { return _mPhone; } set { _mPhone = value; } }
        private string _mAddress; public string mAddress { get { return _mAddress; } set { _mAddress = value; } }
        private string _mProductNo; public string mProductNo { get { return _mProductNo; } set { _mProductNo = value; } }
        private string _mProdectName; public string mProdectName { get { return _mProdectName; } set { _mProdectName = value; } }
        private string _mErrorContent; public string mErrorContent { get { return _mErrorContent; } set { _mErrorContent = value; } }
        private string _mMaintainContent; public string mMaintainContent { get { return _mMaintainContent; } set { _mMaintainContent = value; } }
        private string _mOrderDate; public string mOrderDate { get { return _mOrderDate; } set { _mOrderDate = value; } }
        private string _mMaintainMan; public string mMaintainMan { get { return _mMaintainMan; } set { _mMaintainMan = value; } }
        private string _mStatus; public string mStatus { get { return _mStatus; } set { _mStatus = value; } }
        private string _mUpdateUser; public string mUpdateUser { get { return _mUpdateUser; } set { _mUpdateUser = value; } }
        private string _mUpdateDate; public string mUpdateDate { get { return _mUpdateDate; } set { _mUpdateDate = value; } }
        /// <summary>
        /// Exposed as ProjectCode, without the m prefix. Add writes it to the ProjectCode column
        /// and the project-wide deletes filter on that column, but Update and UpdateComplete leave
        /// the stored value unchanged.
        /// </summary>
        private string _mProjectCode; public string ProjectCode { get { return _mProjectCode; } set { _mProjectCode = value; } }
        private string _mMemo; public string mMemo { get { return _mMemo; } set { _mMemo = value; } }

        private string _mJingbanren; public string mJingbanren { get { return _mJingbanren; } set { _mJingbanren = value; } }
        private string _mEndDate; public string mEndDate { get { return _mEndDate; } set { _mEndDate = value; } }
        private string _mCreateUser; public string CreateUser { get { return _mCreateUser; } set { _mCreateUser = value; } }
        private string _mCreateDate; public string CreateDate { get { return _mCreateDate; } set { _mCreateDate = value; } }

        /// <summary>
        /// Turns a value into the body of a single-quoted SQL literal. Null becomes an empty
        /// string, and each apostrophe is doubled, so it's becomes it''s and the literal closes at
        /// the intended quote. Every statement in the class routes its values through here.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        #region 方法
        /// <summary>
        /// 新增数据
        /// </summary>
        public int Add()
        {
            // Builds one INSERT that names 20 columns followed by 20 values, and the two lists
            // must stay in the same order when a column is added or removed. A null property is
            // stored as an empty string, not NULL, and mGuid and mEndDate are not written. The
            // method returns whatever TDBManager.ExeSQL gives back for the statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Insert Into TMaintain (");
            strSql.Append("[mID],");
            strSql.Append("[mDate],");
            strSql.Append("[mCustomerNo],");
            strSql.Append("[mContactMan],");
            strSql.Append("[mPhone],");
            strSql.Append("[mAddress],");
            strSql.Append("[mProductNo],");
            strSql.Append("[mProdectName],");
            strSql.Append("[mErrorContent],");
            strSql.Append("[mMaintainContent],");
            strSql.Append("[mOrderDate],");
            strSql.Append("[mMaintainMan],");
            strSql.Append("[mStatus],");
            strSql.Append("[mUpdateUser],");
            strSql.Append("[mUpdateDate],");
            strSql.Append("[mCreateUser],");
            strSql.Append("[mCreateDate],");
            strSql.Append("[mMemo],");
            strSql.Append("[mJingbanren],");
            strSql.Append("ProjectCode	");
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append("'" + SqlText(this.mID) + "',");
            strSql.Append("'" + SqlText(this.mDate) + "',");
            strSql.Append("'" + SqlText(this.mCustomerNo) + "',");
            strSql.Append("'" + SqlText(this.mContactMan) + "',");
            strSql.Append("'" + SqlText(this.mPhone) + "',");
            strSql.Append("'" + SqlText(this.mAddress) + "',");
            strSql.Append("'" + SqlText(this.mProductNo) + "',");
            strSql.Append("'" + SqlText(this.mProdectName) + "',");
            strSql.Append("'" + SqlText(this.mErrorContent) + "',");
            strSql.Append("'" + SqlText(this.mMaintainContent) + "',");
            strSql.Append("'" + SqlText(this.mOrderDate) + "',");
            strSql.Append("'" + SqlText(this.mMaintainMan) + "',");
            strSql.Append("'" + SqlText(this.mStatus) + "',");
            strSql.Append("'" + SqlText(this.mUpdateUser) + "',");
            strSql.Append("'" + SqlText(this.mUpdateDate) + "',");
            // The create-user and create-date columns take mUpdateUser and mUpdateDate, so a new
            // record starts with matching create and update stamps. Set those two properties
            // before calling Add.
            strSql.Append("'" + SqlText(this.mUpdateUser) + "',");
            strSql.Append("'" + SqlText(this.mUpdateDate) + "',");
            strSql.Append("'" + SqlText(this.mMemo) + "',");
            strSql.Append("'" + SqlText(this.mJingbanren) + "',");
            strSql.Append("'" + SqlText(this.ProjectCode) + "'");
            strSql.Append(")");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception err) { throw (err); }
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        public int Update()
        {
            // Rewrites 15 columns of every row whose mID equals this.mID. The key, ProjectCode,
            // mJingbanren, mEndDate and the create stamps keep their stored values. A property
            // left null overwrites its column with an empty string, so load the whole record
            // before changing part of it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update TMaintain set ");
            strSql.Append("mDate='" + SqlText(this.mDate) + "',");
            strSql.Append("mCustomerNo='" + SqlText(this.mCustomerNo) + "',");
            strSql.Append("mContactMan='" + SqlText(this.mContactMan) + "',");
            strSql.Append("mPhone='" + SqlText(this.mPhone) + "',");
            strSql.Append("mAddress='" + SqlText(this.mAddress) + "',");
            strSql.Append("mProductNo='" + SqlText(this.mProductNo) + "',");
            strSql.Append("mProdectName='" + SqlText(this.mProdectName) + "',");
            strSql.Append("mErrorContent='" + SqlText(this.mErrorContent) + "',");
            strSql.Append("mMaintainContent='" + SqlText(this.mMaintainContent) + "',");
            strSql.Append("mOrderDate='" + SqlText(this.mOrderDate) + "',");
            strSql.Append("mMaintainMan='" + SqlText(this.mMaintainMan) + "',");
            strSql.Append("mStatus='" + SqlText(this.mStatus) + "',");
            strSql.Append("mUpdateUser='" + SqlText(this.mUpdateUser) + "',");
            strSql.Append("mMemo='" + SqlText(this.mMemo) + "',");
            // This last assignment has no trailing comma because the WHERE clause follows it
            // directly.
            strSql.Append("mUpdateDate='" + SqlText(this.mUpdateDate) + "'");
            strSql.Append(" where mID='" + SqlText(this.mID) + "'");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception err) { throw (err); }
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        public int UpdateComplete()
        {
            // Writes only the closing fields (maintenance content, end date, status, update stamp
            // and memo) for rows that match mID. Customer and product details are left untouched,
            // so an instance holding just these values and the key is enough.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update TMaintain set ");
            strSql.Append("mMaintainContent='" + SqlText(this.mMaintainContent) + "',");
            strSql.Append("mEndDate='" + SqlText(this.mEndDate) + "',");
            strSql.Append("mStatus='" + SqlText(this.mStatus) + "',");
            strSql.Append("mUpdateUser='" + SqlText(this.mUpdateUser) + "',");
            strSql.Append("mMemo='" + SqlText(this.mMemo) + "',");
            strSql.Append("mUpdateDate='" + SqlText(this.mUpdateDate) + "'");
            strSql.Append(" where mID='" + SqlText(this.mID) + "'");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception err) { throw (err); }
        }
        /// <summary>
        /// 删除
        /// </summary>
        public int Delete()
        {
            // Removes every row whose mID matches. If mID is null, the filter becomes mID='' and
            // only rows with an empty key are removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Delete From TMaintain ");
            strSql.Append(" where mID='" + SqlText(this.mID) + "'");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception err) { throw (err); }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteDataBeforeTheDate(string ProjectCode, string EndDate)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Delete From TMaintain ");
            // Removes rows of one project whose mOrderDate compares less than or equal to EndDate,
            // so rows on the end date itself are included. The comparison follows the database's
            // rules for the column's type.
            strSql.Append(" where mOrderDate<='" + SqlText(EndDate) + "' and ProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception err) { throw (err); }
        }

        /// <summary> 
        /// 删除一个项目的所有TMaintain数据
        /// </summary>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            // Clears one project's rows but, unlike DeleteAllAndRebuildID, leaves the identity
            // seed as it is.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Delete From TMaintain ");
            strSql.Append(" where ProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception err) { throw (err); }
        }

        /// <summary>
        /// 删除所有TMaintain表数据并重建自动编号
        /// </summary>
        public static int DeleteAllAndRebuildID()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Delete From TMaintain ");
            try
            {
                // The DELETE runs first so the table is empty when the seed is reset. Its result
                // is discarded, and the method returns the ExeSQL result of the DBCC command
                // instead.
                TDBManager.ExeSQL(strSql.ToString());
                // On SQL Server, reseeding to 0 a table that has held rows makes the next inserted
                // row get 0 plus the identity increment; with an increment of 1, that is 1.
                return TDBManager.ExeSQL("DBCC CHECKIDENT(TMaintain,reseed,0)");
            }
            catch (Exception err) { throw (err); }
        }

        /// <summary>
        /// 检查TMaintain表数据为空重建自动编号
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select count(1) from TMaintain");

                // count(1) returns one row with one column, which is read as text and parsed. Only
                // a count of zero leads to the reseed.
                DataTable dt = TDBManager.GetDataTable(strSql.ToString());
                if (int.Parse(dt.Rows[0][0].ToString()) <= 0)
                {
                    // The seed is reset only when the table is empty, so new identity values never
                    // restart below rows that still exist. When rows remain, the method does
                    // nothing.
                    TDBManager.ExeSQL("DBCC CHECKIDENT(TMaintain,reseed,0)");
                }
            }
            catch (Exception err) { throw (err); }
        }
        #endregion
    }
}

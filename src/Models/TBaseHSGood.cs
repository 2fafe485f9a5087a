/*
 * Maps rows of the t_base_HSGood table, keyed by Code and GoodCode, to an object, and writes or
 * deletes them with hand-built SQL statements. The instance methods read the object's properties,
 * so the caller fills in the properties a statement needs before calling it. Each text value
 * passes through SqlText before it is placed between single quotes, and decimals are written in
 * invariant format. Each method runs its statement through TDBManager.ExeSQL and returns that
 * call's int result; the catch blocks hand any exception back to the caller.
 */
using System;
using com.PelraVo.Common;
using System.Windows.Forms;
using System.Text;
using System.Globalization;

namespace JXC.Models
{
    public class TBaseHSGood
    {
        private string _guid;
        /// <summary>
        /// Dates, user names and flags are kept as strings and are sent to SQL as quoted text, so
        /// their format is whatever the caller sets.
        /// </summary>
        private string _ddate;
        private string _baseno;
        private string _goodcode;
        /// <summary>
        /// Quantity, unit price and total are decimals and are written into SQL as unquoted
        /// numbers.
        /// </summary>
        private decimal _goodnum;
        private decimal _price;
        private decimal _zongjine;
        private string _code;
        private string _isok;
        private string _issun;
        private string _projectcode;
        private string _updatedate;
        private string _updateuser;
        private string _createdate;
        private string _createuser;
        private string _goodname;
        private string _goodtype;
        private string _gooddanwei;
        private string _goodguige;
        private string _goodweightdanwei;
        private string _goodsizedanwei;
        private string _goodcolor;
        private string _goodhuohao;
        private string _goodstoragenum;
        private string _basename;

        public string Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        public string dDate
        {
            get { return _ddate; }
            set { _ddate = value; }
        }

        public string BaseNo
        {
            get { return _baseno; }
            set { _baseno = value; }
        }

        public string GoodCode
        {
            get { return _goodcode; }
            set { _goodcode = value; }
        }

        public decimal GoodNum
        {
            get { return _goodnum; }
            set { _goodnum = value; }
        }

        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }

        public decimal ZongJinE
        {
            get { return _zongjine; }
            set { _zongjine = value; }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string IsOk
        {
            get { return _isok; }
            set { _isok = value; }
        }

        public string IsSun
        {
            get { return _issun; }
            set { _issun = value; }
        }

        public string ProjectCode
        {
            get { return _projectcode; }
            set { _projectcode = value; }
        }

        public string UpdateDate
        {
            get { return _updatedate; }
            set { _updatedate = value; }
        }

        public string UpdateUser
        {
            get { return _updateuser; }
            set { _updateuser = value; }
        }

        public string CreateDate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }

        public string CreateUser
        {
            get { return _createuser; }
            set { _createuser = value; }
        }

        public string GoodName
        {
            get { return _goodname; }
            set { _goodname = value; }
        }

        public string GoodType
        {
            get { return _goodtype; }
            set { _goodtype = value; }
        }

        public string GoodDanWei
        {
            get { return _gooddanwei; }
            set { _gooddanwei = value; }
        }

        public string GoodGuiGe
        {
            get { return _goodguige; }
            set { _goodguige = value; }
        }

        public string GoodWeightDanWei
        {
            get { return _goodweightdanwei; }
            set { _goodweightdanwei = value; }
        }

        public string GoodSizeDanWei
        {
            get { return _goodsizedanwei; }
            set { _goodsizedanwei = value; }
        }

        public string GoodColor
        {
            get { return _goodcolor; }
            set { _goodcolor = value; }
        }

        public string GoodHuoHao
        {
            get { return _goodhuohao; }
            set { _goodhuohao = value; }
        }

        public string GoodStorageNum
        {
            get { return _goodstoragenum; }
            set { _goodstoragenum = value; }
        }

        public string BaseName
        {
            get { return _basename; }
            set { _basename = value; }
        }

        /// <summary>
        /// Doubles each backslash and each single quote, so a value can sit between single quotes
        /// in a SQL literal: O'Brien becomes O''Brien and a\b becomes a\\b. Backslashes are doubled
        /// because backslash is an escape character in MySQL, whose auto_increment syntax appears
        /// below. A null returns null, and concatenating null adds nothing, so a null property is
        /// sent as ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Inserts one row from fourteen of the properties; the rest, such as Guid, GoodName and
        /// BaseName, are not written. The column list and the values list must stay in the same
        /// order, because values are matched to columns by position.
        /// </summary>
        public int Add()
        {
            StringBuilder StrSql = new StringBuilder();
            StrSql.Append("Insert into t_base_HSGood(");
            StrSql.Append("ddate,BaseNo,GoodCode,GoodNum,Price,ZongJinE,Code,IsOk,ProjectCode,UpdateDate,UpdateUser,CreateDate,CreateUser,IsSun");
            StrSql.Append(")");
            StrSql.Append(" values (");
            StrSql.Append("'" + SqlText(dDate) + "',");
            StrSql.Append("'" + SqlText(BaseNo) + "',");
            StrSql.Append("'" + SqlText(GoodCode) + "',");
            // Numbers go in unquoted, formatted with the invariant culture so GoodNum, Price and
            // ZongJinE turn into valid SQL numeric literals.
            StrSql.Append(GoodNum.ToString(CultureInfo.InvariantCulture) + ",");
            StrSql.Append(Price.ToString(CultureInfo.InvariantCulture) + ",");
            StrSql.Append(ZongJinE.ToString(CultureInfo.InvariantCulture) + ",");
            StrSql.Append("'" + SqlText(Code) + "',");
            StrSql.Append("'" + SqlText(IsOk) + "',");
            StrSql.Append("'" + SqlText(ProjectCode) + "',");
            StrSql.Append("'" + SqlText(UpdateDate) + "',");
            StrSql.Append("'" + SqlText(UpdateUser) + "',");
            StrSql.Append("'" + SqlText(UpdateDate) + "',");
            StrSql.Append("'" + SqlText(UpdateUser) + "',");
            StrSql.Append("'" + SqlText(IsSun) + "'");
            StrSql.Append(")");
            try
            {
                // ExeSQL's result is returned as it is, and an exception from it reaches the
                // caller.
                return TDBManager.ExeSQL(StrSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites the quantity, price, IsSun flag, update stamp and total of the row that
        /// matches both Code and GoodCode.
        /// </summary>
        public int Update()
        {
            StringBuilder StrSql = new StringBuilder();
            StrSql.Append("Update t_base_HSGood set ");
            StrSql.Append("GoodNum=" + GoodNum.ToString(CultureInfo.InvariantCulture) + ",");
            StrSql.Append("Price=" + Price.ToString(CultureInfo.InvariantCulture) + ",");
            StrSql.Append("IsSun='" + SqlText(IsSun) + "',");
            StrSql.Append("UpdateDate='" + SqlText(UpdateDate) + "',");
            StrSql.Append("UpdateUser='" + SqlText(UpdateUser) + "',");
            // ZongJinE is stored as given. Nothing here derives it from GoodNum and Price, so the
            // caller must set it to match them.
            StrSql.Append("ZongJinE=" + ZongJinE.ToString(CultureInfo.InvariantCulture));
            StrSql.Append(" where Code='" + SqlText(Code) + "' and GoodCode='" + SqlText(GoodCode) + "'");
            try
            {
                return TDBManager.ExeSQL(StrSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sets ddate from dDate on the rows matched by Code.
        /// </summary>
        public int UpdateGoodDate()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update t_base_HSGood set ");
            strSql.Append("ddate='" + SqlText(dDate) + "'");
            // Only Code is matched, so every goods line under this code gets the same date,
            // whatever its GoodCode.
            strSql.Append(" where Code='" + SqlText(Code) + "'");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Changes only the IsOk flag of the single row that matches Code and GoodCode, leaving
        /// quantities and update stamps as they are.
        /// </summary>
        public int UpdateIsOkByCodeAndGoodCode()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update t_base_HSGood set ");
            strSql.Append("IsOk='" + SqlText(IsOk) + "'");
            strSql.Append(" where Code='" + SqlText(Code) + "'" + " and GoodCode='" + SqlText(GoodCode) + "'");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Deletes this project's rows that are older than dDate.
        /// </summary>
        public int DeleteDataBeforeTheDate()
        {
            string StrSql = "";
            // The comparison is strict, so rows dated exactly at the cutoff are kept. The cutoff
            // is sent as a quoted string, so it must use a format the database compares correctly
            // against the ddate column.
            StrSql = "Delete from t_base_HSGood Where ddate<'" + SqlText(dDate) + "' and ProjectCode='" + SqlText(ProjectCode) + "'";
            try
            {
                return TDBManager.ExeSQL(StrSql);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Deletes every row with this Code, whatever its GoodCode, while Delete removes one Code
        /// and GoodCode pair.
        /// </summary>
        public int DeleteByCode()
        {
            string StrSql = "";
            StrSql = "Delete from t_base_HSGood Where Code='" + SqlText(Code) + "'";
            try
            {
                return TDBManager.ExeSQL(StrSql);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Deletes the single row identified by both Code and GoodCode.
        /// </summary>
        public int Delete()
        {
            string StrSql = "";
            StrSql = "Delete from t_base_HSGood Where Code='" + SqlText(Code) + "' and GoodCode='" + SqlText(GoodCode) + "'";
            try
            {
                return TDBManager.ExeSQL(StrSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Static, so it uses the ProjectCode parameter rather than any instance property. It
        /// deletes every row of that project.
        /// </summary>
        public static int DeleteOneProjectData(string ProjectCode)
        {
             StringBuilder StrSql = new StringBuilder();
            StrSql.Append("Delete from t_base_HSGood ");
            StrSql.Append("where ProjectCode='" + SqlText(ProjectCode) + "'");

            try
            {
                return TDBManager.ExeSQL(StrSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Empties the whole table with no condition, then resets the auto-increment counter, so
        /// the next inserted row is numbered from 1 again.
        /// </summary>
        public static int DeleteAllAndRebuildID()
        {
            StringBuilder StrSql = new StringBuilder();
            StrSql.Append("Delete from t_base_HSGood ");
            try
            {
                TDBManager.ExeSQL(StrSql.ToString());
                // This returns the result of the ALTER statement, not that of the DELETE. The
                // DELETE's result is discarded.
                return TDBManager.ExeSQL("alter table t_base_HSGood auto_increment=1");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Resets the auto-increment counter only when the table is empty, so ids of existing rows
        /// cannot be reused.
        /// </summary>
        public static void RebuildID()
        {
            try
            {
            StringBuilder StrSql = new StringBuilder();
            StrSql.Append("Select Count(*) FROM t_base_HSGood ");
                // The single COUNT(*) cell is read as text and parsed into an int. A count of 0
                // triggers the reset, and any positive count leaves the counter as it is.
                if (int.Parse(TDBManager.GetDataTable(StrSql.ToString()).Rows[0][0].ToString()) <= 0)
                {
                    // Only reached on an empty table, where restarting at 1 cannot collide with an
                    // existing id.
                    TDBManager.ExeSQL("alter table t_base_HSGood auto_increment=1");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

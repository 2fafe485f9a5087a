/*
 * Holds one row of the T_XiaoShouGood table as properties and writes it to SQL Server by building
 * SQL text from those properties and passing it to TDBManager.ExeSQL, whose integer result each
 * method returns. The caller sets the properties a method reads before calling it. Add uses most
 * fields. Update, Delete and the narrower Update variants find their row by xGuid, while other
 * methods match on xCode, or on xGoodDate together with ProjectCode. The static methods delete by
 * project or empty the table and reset its identity counter. Every string goes through Esc before
 * it is quoted, and every decimal is written unquoted in invariant-culture form.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;
using com.PelraVo.Common;

namespace JXC.Models
{
    public class TXiaoShouGood
    {
        private string _xGoodIsXiaoshou;//1是已出库0未出库
        private string _xGuid;
        private string _xCode;
        private string _xGoodCode;
        private decimal _xGoodSellPrice;
        private decimal _xGoodZongJia;
        private decimal _xGoodNum;
        /// <summary>
        /// Kept as text and put into SQL as a quoted literal, so the database column's type decides
        /// how DeleteDataBeforeTheDate's less-or-equal test compares it.
        /// </summary>
        private string _xGoodDate;
        private string _xGoodMemo;
        private string _xGoodLeibie;
        private string _xGoodIsOk;
        /// <summary>
        /// Exposed through the ProjectCode property but written to and matched against the column
        /// xProjectCode.
        /// </summary>
        private string _xProjectCode;
        private decimal _xGoodWeight;
        private decimal _xGoodSize;
        private string _UpdateDate;
        private string _UpdateUser;
        private string _CreateDate;
        private string _CreateUser;
        private decimal _Rate;
        private string _BatchNo;
        /// <summary>
        /// The fields from here to _GoodStorageNum are not written by any insert, update or delete
        /// in this class; they live only on the object.
        /// </summary>
        private string _GoodName;
        private string _GoodType;
        private string _GoodDanWei;
        private string _GoodColor;
        private string _GoodHuoHao;
        private string _GoodGuiGe;
        private string _GoodWeightDanWei;
        private string _GoodSizeDanWei;
        private string _GoodStorageNum;
        #region
        public string xGoodIsXiaoshou
        {
            get { return _xGoodIsXiaoshou; }
            set { _xGoodIsXiaoshou = value; }
        }
        public string xGuid
        {
            get { return _xGuid; }
            set { _xGuid = value; }
        }

        public string xCode
        {
            get { return _xCode; }
            set { _xCode = value; }
        }

        public string xGoodCode
        {
            get { return _xGoodCode; }
            set { _xGoodCode = value; }
        }

        public decimal xGoodSellPrice
        {
            get { return _xGoodSellPrice; }
            set { _xGoodSellPrice = value; }
        }

        public decimal xGoodZongJia
        {
            get { return _xGoodZongJia; }
            set { _xGoodZongJia = value; }
        }

        public decimal xGoodNum
        {
            get { return _xGoodNum; }
            set { _xGoodNum = value; }
        }

        public string xGoodDate
        {
            get { return _xGoodDate; }
            set { _xGoodDate = value; }
        }

        public string xGoodMemo
        {
            get { return _xGoodMemo; }
            set { _xGoodMemo = value; }
        }

        public string xGoodLeibie
        {
            get { return _xGoodLeibie; }
            set { _xGoodLeibie = value; }
        }

        public string xGoodIsOk
        {
            get { return _xGoodIsOk; }
            set { _xGoodIsOk = value; }
        }

        /// <summary>
        /// Unlike its neighbours, this property drops the x prefix; the SQL in this class still
        /// uses the column name xProjectCode.
        /// </summary>
        public string ProjectCode
        {
            get { return _xProjectCode; }
            set { _xProjectCode = value; }
        }

        public decimal xGoodWeight
        {
            get { return _xGoodWeight; }
            set { _xGoodWeight = value; }
        }

        public decimal xGoodSize
        {
            get { return _xGoodSize; }
            set { _xGoodSize = value; }
        }
        public string UpdateDate
        {
            get { return _UpdateDate; }
            set { _UpdateDate = value; }
        }
        public string UpdateUser
        {
            get { return _UpdateUser; }
            set { _UpdateUser = value; }
        }
        public string CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        public string CreateUser
        {
            get { return _CreateUser; }
            set { _CreateUser = value; }
        }
        public decimal Rate
        {
            get { return _Rate; }
            set { _Rate = value; }
        }

        public string BatchNo
        {
            get { return _BatchNo; }
            set { _BatchNo = value; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string GoodName
        {
            get { return _GoodName; }
            set { _GoodName = value; }
        }
        /// <summary>
        /// 类型
        /// </summary>
        public string GoodType
        {
            get { return _GoodType; }
            set { _GoodType = value; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        public string GoodDanWei
        {
            get { return _GoodDanWei; }
            set { _GoodDanWei = value; }
        }
        /// <summary>
        /// 颜色
        /// </summary>
        public string GoodColor
        {
            get { return _GoodColor; }
            set { _GoodColor = value; }
        }
        /// <summary>
        /// 货号
        /// </summary>
        public string GoodHuoHao
        {
            get { return _GoodHuoHao; }
            set { _GoodHuoHao = value; }
        }
        /// <summary>
        /// 规格\型号
        /// </summary>
        public string GoodGuiGe
        {
            get { return _GoodGuiGe; }
            set { _GoodGuiGe = value; }
        }

        /// <summary>
        /// 重量单位
        /// </summary>
        public string GoodWeightDanWei
        {
            get { return _GoodWeightDanWei; }
            set { _GoodWeightDanWei = value; }
        }

        /// <summary>
        /// 体积单位
        /// </summary>
        public string GoodSizeDanWei
        {
            get { return _GoodSizeDanWei; }
            set { _GoodSizeDanWei = value; }
        }
        /// <summary>
        /// 库位
        /// </summary>
        public string GoodStorageNum
        {
            get { return _GoodStorageNum; }
            set { _GoodStorageNum = value; }
        }
        #endregion

        /// <summary>
        /// 增加
        /// </summary>
        public int Add()
        {
            // Builds one INSERT whose 19 column names and 19 values must stay in the same order.
            // Adding a column means adding its name and its value at the same position. xGuid is
            // not in the list, so this method never sets it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_XiaoShouGood (");
            strSql.Append("xCode,");
            strSql.Append("xGoodCode,");
            strSql.Append("xGoodLeibie,");
            strSql.Append("xGoodZongJia,");
            strSql.Append("xGoodSellPrice,");
            strSql.Append("Rate,");
            strSql.Append("xGoodNum,");
            strSql.Append("xGoodDate,");
            strSql.Append("xGoodMemo,");
            strSql.Append("UpdateDate,");
            strSql.Append("UpdateUser,");
            strSql.Append("CreateDate,");
            strSql.Append("CreateUser,");
            strSql.Append("xGoodIsOk,");
            strSql.Append("xProjectCode,");
            strSql.Append("xGoodIsXiaoshou,");
            strSql.Append("BatchNo,");
            strSql.Append("xGoodWeight,");
            strSql.Append("xGoodSize)");
            strSql.Append(" values (");
            // A null string property comes back from Esc as null, and concatenating it gives ''
            // here, so unset text is stored as an empty string rather than SQL NULL.
            strSql.Append("'" + Esc(xCode) + "',");
            strSql.Append("'" + Esc(xGoodCode) + "',");
            strSql.Append("'" + Esc(xGoodLeibie) + "',");
            // Numeric values are written unquoted, formatted with the invariant culture.
            strSql.Append("" + xGoodZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            // Without the invariant culture, a culture that uses a comma separator would render
            // 12.5 as 12,5. SQL would read that as two values and shift every later column.
            strSql.Append("" + xGoodSellPrice.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("" + Rate.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("" + xGoodNum.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("'" + Esc(xGoodDate) + "',");
            strSql.Append("'" + Esc(xGoodMemo) + "',");
            strSql.Append("'" + Esc(UpdateDate) + "',");
            strSql.Append("'" + Esc(UpdateUser) + "',");
            // When CreateDate or CreateUser has not been set, the update stamp doubles as the
            // creation stamp, so a fresh object only needs UpdateDate and UpdateUser filled in.
            strSql.Append("'" + Esc(CreateDate ?? UpdateDate) + "',");
            strSql.Append("'" + Esc(CreateUser ?? UpdateUser) + "',");
            strSql.Append("'" + Esc(xGoodIsOk) + "',");
            strSql.Append("'" + Esc(ProjectCode) + "',");
            strSql.Append("'" + Esc(xGoodIsXiaoshou) + "',");
            strSql.Append("'" + Esc(BatchNo) + "',");
            strSql.Append("" + xGoodWeight.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("" + xGoodSize.ToString(CultureInfo.InvariantCulture) + ")");
            try
            {
                // The value from TDBManager.ExeSQL is handed back as is; the catch only rethrows,
                // so the caller sees any database error.
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Rewrites the editable columns of the single row whose xGuid matches. xCode, xGoodCode,
        /// xGoodDate, xProjectCode and the Create stamps are left as stored. A null xGuid becomes
        /// where xGuid='', which only matches rows holding an empty key.
        /// </summary>
        public int Update()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_XiaoShouGood set ");
            strSql.Append("xGoodZongJia=" + xGoodZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("xGoodSellPrice=" + xGoodSellPrice.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("Rate=" + Rate.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("xGoodNum=" + xGoodNum.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("xGoodLeibie='" + Esc(xGoodLeibie) + "',");
            strSql.Append("xGoodMemo='" + Esc(xGoodMemo) + "',");
            strSql.Append("UpdateDate='" + Esc(UpdateDate) + "',");
            strSql.Append("UpdateUser='" + Esc(UpdateUser) + "',");
            strSql.Append("xGoodIsXiaoshou='" + Esc(xGoodIsXiaoshou) + "',");
            strSql.Append("BatchNo='" + Esc(BatchNo) + "',");
            strSql.Append("xGoodWeight=" + xGoodWeight.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("xGoodSize=" + xGoodSize.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("xGoodIsOk='" + Esc(xGoodIsOk) + "'");
            // The row is chosen by xGuid alone, so the object must carry the key of a row that
            // already exists, normally one read back from the table after Add.
            strSql.Append(" where xGuid='" + Esc(xGuid) + "'");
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
        /// Removes only the row with this xGuid; DeleteOnlyXiaohouCode is the variant that clears
        /// every row of one xCode.
        /// </summary>
        public int Delete()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Delete from T_XiaoShouGood");
            strSql.Append(" where xGuid='" + Esc(xGuid) + "'");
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
        /// Changes xGoodIsOk and nothing else, not even UpdateDate or UpdateUser.
        /// </summary>
        public int UpdateIsCompletedMarkOnlyOneGoodCode()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_XiaoShouGood set ");
            strSql.Append("xGoodIsOk='" + Esc(xGoodIsOk) + "'");
            strSql.Append(" where xGuid='" + Esc(xGuid) + "'");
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
        /// Sets quantity, unit price, total, Rate, weight, size and the update stamp for one row.
        /// Other fields such as xGoodMemo, xGoodLeibie and the status flags keep their stored
        /// values.
        /// </summary>
        public int UpdateGoodNumAndPrice()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_XiaoShouGood set ");
            strSql.Append("xGoodZongJia=" + xGoodZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("xGoodSellPrice=" + xGoodSellPrice.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("Rate=" + Rate.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("xGoodWeight=" + xGoodWeight.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("xGoodSize=" + xGoodSize.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("UpdateDate='" + Esc(UpdateDate) + "',");
            strSql.Append("UpdateUser='" + Esc(UpdateUser) + "',");
            strSql.Append("xGoodNum=" + xGoodNum.ToString(CultureInfo.InvariantCulture) + "");
            strSql.Append(" where xGuid='" + Esc(xGuid) + "'");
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
        /// Same as UpdateGoodNumAndPrice, except xGoodWeight and xGoodSize are not touched, so
        /// stored weight and size survive even if the object's values are zero.
        /// </summary>
        public int UpdateGoodNumAndPriceOnly()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_XiaoShouGood set ");
            strSql.Append("xGoodZongJia=" + xGoodZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("Rate=" + Rate.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("xGoodSellPrice=" + xGoodSellPrice.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("UpdateDate='" + Esc(UpdateDate) + "',");
            strSql.Append("UpdateUser='" + Esc(UpdateUser) + "',");
            // The last assignment carries no trailing comma; moving it up or adding a column after
            // it needs the commas adjusted, or the statement fails.
            strSql.Append("xGoodNum=" + xGoodNum.ToString(CultureInfo.InvariantCulture) + "");
            strSql.Append(" where xGuid='" + Esc(xGuid) + "'");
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
        /// Matches on xCode rather than xGuid, so every row sharing that code gets the same
        /// xGoodDate in one statement.
        /// </summary>
        public int UpdateXiaoshouDate()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_XiaoShouGood set ");
            strSql.Append("xGoodDate='" + Esc(xGoodDate) + "'");
            strSql.Append(" where xCode='" + Esc(xCode) + "'");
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
        /// Deletes every row whose xCode matches. A null or empty xCode matches rows whose xCode is
        /// an empty string.
        /// </summary>
        public int DeleteOnlyXiaohouCode()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Delete from T_XiaoShouGood");
            strSql.Append(" where xCode='" + Esc(xCode) + "'");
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
        /// Removes rows of one project dated on or before xGoodDate; the bound is inclusive, and
        /// rows of other projects with the same dates stay.
        /// </summary>
        public int DeleteDataBeforeTheDate()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Delete from T_XiaoShouGood");
            // Both conditions are joined with and, so both ProjectCode and xGoodDate must be set
            // on the object before the call.
            strSql.Append(" where xGoodDate<='" + Esc(xGoodDate) + "' and xProjectCode='"+ Esc(ProjectCode) + "'");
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
        /// Static, so it reads its parameter, which shares its name with the instance property,
        /// instead of any object's state.
        /// </summary>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Delete from T_XiaoShouGood");
            strSql.Append(" where xProjectCode='"+ Esc(ProjectCode) +"'");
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
        /// 清空本表的全部数据后，重建ID
        /// </summary>
        /// <returns></returns>
        public static int DeleteAllAndRebuildID()
        {
            // Deletes all rows first and then resets the identity seed to 0 with DBCC CHECKIDENT,
            // a SQL Server command.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Delete from T_XiaoShouGood");
            try
            {
                TDBManager.ExeSQL(strSql.ToString());
                // Runs after the delete so the reseed applies to an empty table. The method
                // returns this second call's result, not the delete's result.
                return TDBManager.ExeSQL("DBCC CHECKIDENT (T_XiaoShouGood," + "RESEED," + "0)");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 如果表中已经为空 重建ID
        /// </summary>
        /// <returns></returns>
        public static void RebuildID()
        {
            // Resets the identity seed only when the table already holds no rows. Unlike
            // DeleteAllAndRebuildID, it never deletes anything.
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select count(1) from T_XiaoShouGood");
                DataTable dtCurrent = TDBManager.GetDataTable(strSql.ToString());
                // count(1) yields a single row with a single column, so cell [0][0] is the row
                // count. For example, 0 passes the test and triggers the reseed, while 5 skips it.
                if (int.Parse(dtCurrent.Rows[0][0].ToString()) <= 0)
                {
                     TDBManager.ExeSQL("DBCC CHECKIDENT (T_XiaoShouGood," + "RESEED," + "0)");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string Esc(string value)
        {
            // Doubles each single quote so the text stays inside its quoted literal, for example
            // a'b becomes a''b. Null is returned as null, which the callers' concatenation then
            // turns into empty text.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}

/*
 * Maps one row of the TWTOutGoodSrc table to properties and writes it back through hand-built SQL
 * statements. Each method reads the current property values, joins them into an INSERT, UPDATE,
 * DELETE or DBCC statement, and passes the text to TDBManager.ExeSQL, returning that call's
 * integer result unchanged. String values go through SqlText so embedded single quotes are
 * doubled, and decimals are formatted with the invariant culture. The single-row methods find
 * their row by xGuid, while the by-code and by-project methods affect every row sharing xCode or
 * ProjectCode. None of the methods loads data first, so callers must set every property a method
 * reads before calling it.
 */
using System;
using System.Globalization;
using System.Text;
namespace JXC.Models
{
    public class TWTOutGoodSrc
    {
        /// <summary>
        /// Backing fields for the properties below. Unset decimals stay 0 and unset strings stay
        /// null, so Add and Update write them as 0 and as the empty literal '' respectively.
        /// </summary>
        private String _xGoodIsXiaoshou;
        private String _xGuid;
        private String _xCode;
        private String _xGoodCode;
        private decimal _xGoodSellPrice;
        private decimal _xGoodZongJia;
        private decimal _xGoodNum;
        private String _xGoodDate;
        private String _xGoodMemo;
        private String _xGoodIsOk;
        private String _ProjectCode;
        private decimal _xGoodWeight;
        private decimal _xGoodSize;
        private String _UpdateDate;
        private String _UpdateUser;
        private String _CreateDate;
        private String _CreateUser;
        private decimal _Rate;
        private String _BatchNo;
        private String _GoodName;
        private String _GoodType;
        private String _GoodDanWei;

        private String _GoodColor;
        private String _GoodHuoHao;
        private String _GoodGuiGe;
        private String _GoodWeightDanWei;
        private String _GoodSizeDanWei;
        private String _GoodStorageNum;
        #region Model
        /// <summary>
        /// These properties do no validation; whatever value is assigned is exactly what the SQL
        /// methods later write.
        /// </summary>
        public String xGoodIsXiaoshou
        {
            set { _xGoodIsXiaoshou = value; }
            get { return _xGoodIsXiaoshou; }
        }
        public String xGuid
        {
            set { _xGuid = value; }
            get { return _xGuid; }
        }
        public String xCode
        {
            set { _xCode = value; }
            get { return _xCode; }
        }
        public String xGoodCode
        {
            set { _xGoodCode = value; }
            get { return _xGoodCode; }
        }
        public decimal xGoodSellPrice
        {
            set { _xGoodSellPrice = value; }
            get { return _xGoodSellPrice; }
        }
        public decimal xGoodZongJia
        {
            set { _xGoodZongJia = value; }
            get { return _xGoodZongJia; }
        }
        public decimal xGoodNum
        {
            set { _xGoodNum = value; }
            get { return _xGoodNum; }
        }
        public String xGoodDate
        {
            set { _xGoodDate = value; }
            get { return _xGoodDate; }
        }
        public String xGoodMemo
        {
            set { _xGoodMemo = value; }
            get { return _xGoodMemo; }
        }
        public String xGoodIsOk
        {
            set { _xGoodIsOk = value; }
            get { return _xGoodIsOk; }
        }
        public String ProjectCode
        {
            set { _ProjectCode = value; }
            get { return _ProjectCode; }
        }
        public decimal xGoodWeight
        {
            set { _xGoodWeight = value; }
            get { return _xGoodWeight; }
        }
        public decimal xGoodSize
        {
            set { _xGoodSize = value; }
            get { return _xGoodSize; }
        }
        public String UpdateDate
        {
            set { _UpdateDate = value; }
            get { return _UpdateDate; }
        }
        public String UpdateUser
        {
            set { _UpdateUser = value; }
            get { return _UpdateUser; }
        }
        public String CreateDate
        {
            set { _CreateDate = value; }
            get { return _CreateDate; }
        }
        public String CreateUser
        {
            set { _CreateUser = value; }
            get { return _CreateUser; }
        }
        public decimal Rate
        {
            set { _Rate = value; }
            get { return _Rate; }
        }
        public String BatchNo
        {
            set { _BatchNo = value; }
            get { return _BatchNo; }
        }
        public String GoodName
        {
            set { _GoodName = value; }
            get { return _GoodName; }
        }
        public String GoodType
        {
            set { _GoodType = value; }
            get { return _GoodType; }
        }
        public String GoodDanWei
        {
            set { _GoodDanWei = value; }
            get { return _GoodDanWei; }
        }

        public String GoodColor
        {
            set { _GoodColor = value; }
            get { return _GoodColor; }
        }
        public String GoodHuoHao
        {
            set { _GoodHuoHao = value; }
            get { return _GoodHuoHao; }
        }
        public String GoodGuiGe
        {
            set { _GoodGuiGe = value; }
            get { return _GoodGuiGe; }
        }
        public String GoodWeightDanWei
        {
            set { _GoodWeightDanWei = value; }
            get { return _GoodWeightDanWei; }
        }
        public String GoodSizeDanWei
        {
            set { _GoodSizeDanWei = value; }
            get { return _GoodSizeDanWei; }
        }
        public String GoodStorageNum
        {
            set { _GoodStorageNum = value; }
            get { return _GoodStorageNum; }
        }
        #endregion Model
        #region >>常用方法實現<<
        /// <summary>
        /// 轉義SQL字串中的單引號
        /// </summary>
        private static String SqlText(String value)
        {
            // Doubling quotes keeps a value such as it's inside its literal, as 'it''s'. A null
            // input returns null, and concatenating null adds nothing, so a null property is
            // written as ''.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 成員法::新增一筆TWTOutGoodSrc資料
        /// </summary>	
        public int Add()
        {
            // Builds one INSERT naming eighteen columns. xGuid is not among them, so any xGuid set
            // on this object is ignored by this method.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into TWTOutGoodSrc(");
            strSql.Append("xCode,xGoodCode,xGoodZongJia,xGoodSellPrice,Rate,xGoodNum,xGoodDate,xGoodMemo,UpdateDate,UpdateUser,CreateDate,CreateUser,xGoodIsOk,ProjectCode,xGoodIsXiaoshou,BatchNo,xGoodWeight,xGoodSize)");
            // The VALUES list is matched to the column list by position, so both lists must keep
            // the same order and the same count when a column is added.
            strSql.Append(" values (");
            strSql.Append("'" + SqlText(this.xCode) + "',");
            strSql.Append("'" + SqlText(this.xGoodCode) + "',");
            // Invariant formatting writes 12.5 as 12.5 rather than 12,5; a culture comma would
            // split one number into two values in the comma-separated list.
            strSql.Append(this.xGoodZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append(this.xGoodSellPrice.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append(this.Rate.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append(this.xGoodNum.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("'" + SqlText(this.xGoodDate) + "',");
            strSql.Append("'" + SqlText(this.xGoodMemo) + "',");
            strSql.Append("'" + SqlText(this.UpdateDate) + "',");
            strSql.Append("'" + SqlText(this.UpdateUser) + "',");
            // The CreateDate and CreateUser columns receive the UpdateDate and UpdateUser values,
            // so those two properties must be set before inserting; the CreateDate and CreateUser
            // properties are not read here.
            strSql.Append("'" + SqlText(this.UpdateDate) + "',");
            strSql.Append("'" + SqlText(this.UpdateUser) + "',");
            strSql.Append("'" + SqlText(this.xGoodIsOk) + "',");

            strSql.Append("'" + SqlText(this.ProjectCode) + "',");
            strSql.Append("'" + SqlText(this.xGoodIsXiaoshou) + "',");
            strSql.Append("'" + SqlText(this.BatchNo) + "',");
            strSql.Append(this.xGoodWeight.ToString(CultureInfo.InvariantCulture) + ",");
            // The last value carries no trailing comma, so a new column has to be placed before it
            // or the comma moved.
            strSql.Append(this.xGoodSize.ToString(CultureInfo.InvariantCulture) + "");
            strSql.Append(")");
            // Exceptions from ExeSQL are rethrown to the caller here and in every method below;
            // nothing is handled or retried.
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 成員法::按主鍵更新一筆TWTOutGoodSrc資料
        /// </summary>	
        public int Update()
        {
            // Overwrites twelve columns of the row whose xGuid matches. xCode, xGoodCode,
            // xGoodDate, ProjectCode and the create fields keep their stored values.
            StringBuilder strSql = new StringBuilder();
            // begin tran and commit tran are sent in the same batch, so the transaction spans only
            // this one UPDATE.
            strSql.Append("begin tran ");
            strSql.Append(" update TWTOutGoodSrc set ");
            strSql.Append("xGoodZongJia=" + this.xGoodZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("xGoodSellPrice=" + this.xGoodSellPrice.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("Rate=" + this.Rate.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("xGoodNum=" + this.xGoodNum.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("xGoodMemo='" + SqlText(this.xGoodMemo) + "',");
            strSql.Append("UpdateDate='" + SqlText(this.UpdateDate) + "',");
            strSql.Append("UpdateUser='" + SqlText(this.UpdateUser) + "',");
            strSql.Append("xGoodIsXiaoshou='" + SqlText(xGoodIsXiaoshou) + "',");
            strSql.Append("BatchNo='" + SqlText(BatchNo) + "',");
            strSql.Append("xGoodWeight=" + xGoodWeight.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("xGoodSize=" + xGoodSize.ToString(CultureInfo.InvariantCulture) + ",");
            // xGoodIsOk is last in the SET list and has no trailing comma, so reordering the
            // assignments means moving the comma as well.
            strSql.Append("xGoodIsOk='" + SqlText(this.xGoodIsOk) + "'");
            // A null xGuid turns into xGuid='', so only rows whose key is an empty string could
            // match.
            strSql.Append(" where xGuid='" + SqlText(this.xGuid) + "'");
            strSql.Append(" commit tran ");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 成員法::按主鍵更新單據是否已經完成（只用於單個商品生產完成后修改狀態）
        /// </summary>	
        public int UpdateIsCompletedMarkOnlyOneGoodCode()
        {
            // Changes only xGoodIsOk on the row keyed by xGuid. Every other column stays
            // untouched, including UpdateDate and UpdateUser.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("begin tran ");
            strSql.Append(" update TWTOutGoodSrc set ");
            strSql.Append("xGoodIsOk='" + SqlText(this.xGoodIsOk) + "'");
            strSql.Append(" where xGuid='" + SqlText(this.xGuid) + "'");
            strSql.Append(" commit tran ");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 成員法::刪除一筆TWTOutGoodSrc資料
        /// </summary>	
        public int Delete()
        {
            // Removes the row keyed by xGuid. With a null xGuid the filter becomes xGuid=''.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from TWTOutGoodSrc ");
            strSql.Append(" where xGuid='" + SqlText(this.xGuid) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 成員法::按主鍵更新一筆TWTOutGoodSrc資料的數量和價格
        /// </summary>	
        public int UpdateGoodNumAndPriceOnly()
        {
            // Writes the total, rate, price, quantity and update stamp for one row by xGuid. Each
            // value is written as set; nothing here derives one value from another.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("begin tran ");
            strSql.Append(" update TWTOutGoodSrc set ");
            strSql.Append("xGoodZongJia=" + this.xGoodZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("Rate=" + this.Rate.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("xGoodSellPrice=" + this.xGoodSellPrice.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("UpdateDate='" + SqlText(this.UpdateDate) + "',");
            strSql.Append("UpdateUser='" + SqlText(this.UpdateUser) + "',");
            // xGoodNum is the last assignment, so it carries no trailing comma before the WHERE
            // clause.
            strSql.Append("xGoodNum=" + this.xGoodNum.ToString(CultureInfo.InvariantCulture));
            strSql.Append(" where xGuid='" + SqlText(this.xGuid) + "'");
            strSql.Append(" commit tran ");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 成員法::按編號更新出貨單的日期
        /// </summary>	
        public int UpdateInputDate()
        {
            // Filters on xCode rather than xGuid, so one statement gives every row of that
            // outgoing document the same xGoodDate.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("begin tran ");
            strSql.Append(" update TWTOutGoodSrc set ");
            strSql.Append("xGoodDate='" + SqlText(this.xGoodDate) + "'");
            strSql.Append(" where xCode='" + SqlText(this.xCode) + "'");
            strSql.Append(" commit tran ");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 根據編號修改出貨單完成標記
        /// </summary>
        public int UpdateIsCompletedMarkByCode()
        {
            // Keyed by xCode, so every row sharing that code receives the same xGoodIsOk value in
            // one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("begin tran ");
            strSql.Append(" update TWTOutGoodSrc set ");
            strSql.Append("xGoodIsOk='" + SqlText(this.xGoodIsOk) + "'");
            strSql.Append(" where xCode='" + SqlText(this.xCode) + "'");
            strSql.Append(" commit tran ");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 根據編號刪除一個出貨單的所有商品
        /// </summary>
        public int DeleteByCode()
        {
            // Deletes all rows sharing xCode, not only the row this object represents.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from TWTOutGoodSrc ");
            strSql.Append(" where xCode='" + SqlText(this.xCode) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 刪除指定工程在指定日期之前的所有出貨資訊
        /// </summary>
        public int DeleteDataBeforeTheDate()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from TWTOutGoodSrc ");
            // The comparison is strict, so rows dated exactly xGoodDate are kept. Both xGoodDate
            // and ProjectCode must be set, because a null in either becomes '' in the filter.
            strSql.Append(" where xGoodDate<'" + SqlText(xGoodDate) + "' and ProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 清除指定工程的數據
        /// </summary>
        public static int DeleteOneProjectData(String ProjectCode)
        {
            // This method is static, so it reads the ProjectCode parameter and not any instance's
            // property. Every row of that project is removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from TWTOutGoodSrc ");
            strSql.Append(" where ProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 清除所有數據
        /// </summary>
        public static int DeleteAllAndRebuildID()
        {
            // Empties the whole table, then reseeds the identity to 0 so numbering restarts from
            // the seed instead of continuing from the last value used.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from TWTOutGoodSrc ");
            try
            {
                // The delete and the reseed run as separate ExeSQL calls with no enclosing
                // transaction, so a failed reseed leaves the rows already deleted. The value
                // returned comes from the reseed call, not from the delete.
                com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
                return com.PelraVo.Common.TDBManager.ExeSQL("DBCC CHECKIDENT (TWTOutGoodSrc, RESEED, 0) WITH NO_INFOMSGS");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 如果該數據表沒有記錄,則重置ID從1開始
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                // count(*) comes back as a one-row, one-column table whose single cell holds the
                // row count.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select count(*) rows from  TWTOutGoodSrc ");
                // The cell is converted to text and parsed as an int. A count of 0 triggers the
                // reseed, and any positive count leaves the identity unchanged.
                if (int.Parse(com.PelraVo.Common.TDBManager.GetDataTable(strSql.ToString()).Rows[0][0].ToString()) <= 0)
                {
                    // Reseeds only when the table is empty, so existing rows never collide with
                    // restarted numbers. NO_INFOMSGS suppresses the informational messages that
                    // DBCC would otherwise return.
                    com.PelraVo.Common.TDBManager.ExeSQL("DBCC CHECKIDENT (TWTOutGoodSrc, RESEED, 0) WITH NO_INFOMSGS");
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion
    }
}

/*
 * Maps one row of the TWT_InGood table and writes it back through TDBManager using SQL strings
 * built by hand. Instance methods read the object's current property values, so callers must set
 * the key fields first. That is rgGuid for Update, Delete and the partial updates, rgCode for
 * UpdateInputDate and DeleteByCode, and ProjectCode plus a day count in rgGoodDate for
 * DeleteDataBeforeTheDate. Every text value passes through SqlText and is wrapped in single
 * quotes, while decimals are written bare in invariant culture. The static methods clear one
 * project or the whole table and run SQLite's VACUUM, and database exceptions are caught and
 * thrown again.
 */
using System;
using System.Linq;
using System.Text;
using com.PelraVo.Common;
using System.Data;
using System.Globalization;

namespace JXC.Models
{
    /// <summary>
    /// Each instance is a mutable record of one goods-entry line, and no method checks that the
    /// fields its SQL needs have been set.
    /// </summary>
    public class TWTInGood
    {
        /// <summary>
        /// 是否是采购
        /// </summary>
        public string rgGoodIsCaigou { get; set; }
        /// <summary>
        /// 是否入库
        /// </summary>
        public string rgGoodIsOk { get; set; }
        /// <summary>
        /// 主键
        /// </summary>
        public string rgGuid { get; set; }
        /// <summary>
        /// 唯一订单编号
        /// </summary>
        public string rgCode { get; set; }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string rgGoodCode { get; set; }
        /// <summary>
        /// 商品总价
        /// </summary>
        public decimal rgGoodZongJia { get; set; }
        /// <summary>
        /// 商品单价
        /// </summary>
        public decimal rgGoodBuyPrice { get; set; }
        /// <summary>
        /// 购入数量
        /// </summary>
        public decimal rgGoodNum { get; set; }
        /// <summary>
        /// 入库日期
        /// </summary>
        public string rgGoodDate { get; set; }
        /// <summary>
        /// 入库备注
        /// </summary>
        public string rgGoodMemo { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateDate { get; set; }
        /// <summary>
        /// 更新人员
        /// </summary>
        public string UpdateUser { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateDate { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateUser { get; set; }
        /// <summary>
        /// 项目编号
        /// </summary>
        public string ProjectCode { get; set; }
        /// <summary>
        /// 购买汇率
        /// </summary>
        public decimal Rate { get; set; }
        /// <summary>
        /// 批次号
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// 商品重量
        /// </summary>
        public decimal rgGoodWeight { get; set; }
        /// <summary>
        /// 商品上架尺寸
        /// </summary>
        public decimal rgGoodSize { get; set; }

        #region
        /// <summary>
        /// These display fields never appear in the SQL built below, so setting them has no effect
        /// on Add, Update or any delete.
        /// </summary>
        public string GoodName { get; set; }
        public string GoodType { get; set; }
        public string GoodDanWei { get; set; }
        public string GoodGuiGe { get; set; }
        public string GoodWeightDanWei { get; set; }
        public string GoodSizeDanWei { get; set; }
        public string GoodColor { get; set; }
        public string GoodHuoHao { get; set; }
        public string GoodStorageNum { get; set; }
        #endregion

        /// <summary>
        /// SQL 字符串转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubling each quote keeps a value like O'Neil inside its literal as 'O''Neil'. A
            // null is returned as is, and "'" + null + "'" concatenates to '', so null text fields
            // are stored as empty strings.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 新增
        /// </summary>
        public int Add()
        {
            // Builds one INSERT with 18 columns, and the column list and the value list below must
            // stay in the same order. rgGuid is not among the columns written.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("insert into TWT_InGood(");
            strSql.Append("rgCode,");//0
            strSql.Append("rgGoodCode,");//0
            strSql.Append("rgGoodZongJia,");//0
            strSql.Append("rgGoodBuyPrice,");//0
            strSql.Append("Rate,");//0
            strSql.Append("rgGoodNum,");//0
            strSql.Append("rgGoodDate,");//0
            strSql.Append("rgGoodMemo,");//0
            strSql.Append("UpdateDate,");//0
            strSql.Append("UpdateUser,");//1
            strSql.Append("CreateDate,");//1
            strSql.Append("CreateUser,");//1
            strSql.Append("rgGoodIsOk,");//1
            strSql.Append("ProjectCode,");//2
            strSql.Append("rgGoodIsCaigou,");
            strSql.Append("BatchNo,rgGoodWeight,rgGoodSize) values (");

            strSql.Append("'" + SqlText(rgCode) + "',"); //0
            strSql.Append("'" + SqlText(rgGoodCode) + "',"); //0
            // Numeric columns go in unquoted, formatted with the invariant culture.
            strSql.Append("" + rgGoodZongJia.ToString(CultureInfo.InvariantCulture) + ","); //0
            strSql.Append("" + rgGoodBuyPrice.ToString(CultureInfo.InvariantCulture) + ","); //0
            strSql.Append("" + Rate.ToString(CultureInfo.InvariantCulture) + ","); //0
            // Invariant formatting writes 1234.5m as 1234.5. A culture with a comma decimal
            // separator would give 1234,5, which the statement would read as two values, breaking
            // the column count.
            strSql.Append("" + rgGoodNum.ToString(CultureInfo.InvariantCulture) + ","); //0
            strSql.Append("'" + SqlText(rgGoodDate) + "',"); //0
            strSql.Append("'" + SqlText(rgGoodMemo) + "',"); //0
            strSql.Append("'" + SqlText(UpdateDate) + "',"); //0
            strSql.Append("'" + SqlText(UpdateUser) + "',"); //1
            // CreateDate and CreateUser are filled from UpdateDate and UpdateUser, so after an
            // insert both pairs hold the same values, and the object's own CreateDate and
            // CreateUser are not used.
            strSql.Append("'" + SqlText(UpdateDate) + "',"); //1
            strSql.Append("'" + SqlText(UpdateUser) + "',"); //1
            strSql.Append("'" + SqlText(rgGoodIsOk) + "',"); //1
            strSql.Append("'" + SqlText(ProjectCode) + "',"); //2
            strSql.Append("'" + SqlText(rgGoodIsCaigou) + "',"); //2
            strSql.Append("'" + SqlText(BatchNo) + "'"); //2
            strSql.Append(","+rgGoodWeight.ToString(CultureInfo.InvariantCulture)+","); //2
            strSql.Append(""+rgGoodSize.ToString(CultureInfo.InvariantCulture)??""+"" ); //2
            strSql.Append(")");
            try
            {
                // The int returned is whatever TDBManager.ExeSQL gives back for this statement.
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 更新
        /// </summary>
        public int Update()
        {
            // Rewrites the editable columns of the row whose rgGuid matches. rgCode, rgGoodCode,
            // rgGoodDate, ProjectCode and the Create columns are left as stored, and if no row has
            // that rgGuid nothing changes.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("update TWT_InGood set ");

            strSql.Append("rgGoodZongJia =" + rgGoodZongJia.ToString(CultureInfo.InvariantCulture) + ","); //0
            strSql.Append("rgGoodBuyPrice =" + rgGoodBuyPrice.ToString(CultureInfo.InvariantCulture) + ","); //0
            strSql.Append("Rate =" + Rate.ToString(CultureInfo.InvariantCulture) + ","); //0
            strSql.Append("rgGoodNum=" + rgGoodNum.ToString(CultureInfo.InvariantCulture) + ","); //0
            strSql.Append("rgGoodMemo='" + SqlText(rgGoodMemo) + "',"); //0
            strSql.Append("UpdateDate='" + SqlText(UpdateDate) + "',"); //0
            strSql.Append("UpdateUser='" + SqlText(UpdateUser) + "',"); //1
            strSql.Append("rgGoodIsCaigou='" + SqlText(rgGoodIsCaigou) + "',"); //2
            strSql.Append("BatchNo='" + SqlText(BatchNo) + "',"); //2
            strSql.Append("rgGoodWeight=" + rgGoodWeight.ToString(CultureInfo.InvariantCulture) + ","); //2
            strSql.Append("rgGoodSize=" + rgGoodSize.ToString(CultureInfo.InvariantCulture) + ","); //2
            // This is the last SET item, so it has no trailing comma; a column appended after it
            // must add a comma here.
            strSql.Append("rgGoodIsOk='" + SqlText(rgGoodIsOk) + "'"); //2
            strSql.Append(" where rgGuid='" + SqlText(rgGuid) + "'"); 
            try
            {

                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        public int Delete()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("delete from TWT_InGood ");
            strSql.Append("where rgGuid='" + SqlText(rgGuid) + "'"); //0
            try
            {

                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Changes only the rgGoodIsOk flag of the row with this rgGuid, leaving prices, counts and
        /// update info untouched.
        /// </summary>
        public int UpdateIsCompletedMarkOnlyOneGoodCode()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("update TWT_InGood set ");

            strSql.Append("rgGoodIsOk='" + SqlText(rgGoodIsOk) + "'"); //2
            strSql.Append(" where rgGuid='" + SqlText(rgGuid) + "'"); //0
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 采购时，入库出库对方的库存
        /// </summary>
        public int UpdateGoodNumAndPrice()
        {
            // Writes total, unit price, weight, size, count and update info but leaves Rate as
            // stored. UpdateGoodNumAndPriceOnly is the variant that writes Rate and skips weight
            // and size.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("update TWT_InGood set ");
            strSql.Append("rgGoodZongJia =" + rgGoodZongJia.ToString(CultureInfo.InvariantCulture) + ","); //0
            strSql.Append("rgGoodBuyPrice =" + rgGoodBuyPrice.ToString(CultureInfo.InvariantCulture) + ","); //0
            strSql.Append("rgGoodWeight =" + rgGoodWeight.ToString(CultureInfo.InvariantCulture) + ","); //0
            strSql.Append("rgGoodSize =" + rgGoodSize.ToString(CultureInfo.InvariantCulture) + ","); //0
            strSql.Append("UpdateDate='" + SqlText(UpdateDate) + "'," ); //0
            strSql.Append("UpdateUser='" + SqlText(UpdateUser) + "'," ); //0
            // rgGoodNum is the last SET item and so carries no trailing comma before the WHERE
            // clause.
            strSql.Append("rgGoodNum=" + rgGoodNum.ToString(CultureInfo.InvariantCulture)); //0
            strSql.Append(" where rgGuid='" + SqlText(rgGuid) + "'"); //0
            try
            {

                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 更新产品数量和单价
        /// </summary>
        public int UpdateGoodNumAndPriceOnly()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("update TWT_InGood set ");
            strSql.Append("rgGoodZongJia =" + rgGoodZongJia.ToString(CultureInfo.InvariantCulture) + ","); //0
            strSql.Append("rgGoodBuyPrice =" + rgGoodBuyPrice.ToString(CultureInfo.InvariantCulture) + "," ); //0
            strSql.Append("Rate =" + Rate.ToString(CultureInfo.InvariantCulture) + ","); //0
            strSql.Append("UpdateDate='" + SqlText(UpdateDate) + "',"); //0
            strSql.Append("UpdateUser='" + SqlText(UpdateUser) + "',"); //0
            // Same rgGuid match as UpdateGoodNumAndPrice; only total, unit price, Rate, count and
            // update info change here.
            strSql.Append("rgGoodNum=" + rgGoodNum.ToString(CultureInfo.InvariantCulture));//0
            strSql.Append(" where rgGuid='" + SqlText(rgGuid) + "'"); //0
            try
            {

                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 更新日期 用出库单编号
        /// </summary>
        public int UpdateInputDate()
        {
            // Matches on rgCode rather than rgGuid, so every row sharing this code gets the new
            // rgGoodDate.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("update TWT_InGood set ");

            strSql.Append("rgGoodDate='" + SqlText(rgGoodDate) + "'"); //0
            strSql.Append(" where rgCode='" + SqlText(rgCode) + "'"); //0
            try
            {

                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 删除指定日期以前的数据
        /// </summary>
        public int DeleteDataBeforeTheDate()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("delete from TWT_InGood ");

            // In this method rgGoodDate holds a day count, not a date. Trim then Parse with
            // NumberStyles.Number accepts input like " 30 " or "1,000" (read as 1000). A null
            // rgGoodDate throws before any SQL runs, and non-numeric text throws FormatException.
            decimal days = decimal.Parse(rgGoodDate.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture);
            // A row is removed only when POwerDate(Now(), rgGoodDate) is greater than the count
            // and its ProjectCode matches. With days = 30, rows whose value is exactly 30 or less
            // are kept.
            strSql.Append(" where POwerDate(Now(),rgGoodDate)>" + days.ToString(CultureInfo.InvariantCulture) + " and ProjectCode='" + SqlText(ProjectCode) + "'"); //0
            try
            {

                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 按编号删除
        /// </summary>
        public int DeleteByCode()
        {
            // Removes every row carrying this rgCode, not a single line.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("delete from TWT_InGood ");

            strSql.Append(" where rgCode='" + SqlText(rgCode) + "'"); //0
            try
            {

                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Static, so the parameter selects the project; every row of that project is removed
        /// regardless of any instance.
        /// </summary>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("delete from TWT_InGood ");

            strSql.Append(" where ProjectCode='" + SqlText(ProjectCode) + "'"); //0
            try
            {

                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 删除旧的所有数据并重置自增长ID
        /// </summary>
        public static int DeleteAllAndRebuildID()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("delete from TWT_InGood ");
            try
            {
                // The DELETE's result is discarded, and the method returns the result of VACUUM,
                // which rebuilds the SQLite database file after the rows are gone.
                TDBManager.ExeSQL(strSql.ToString());
                return TDBManager.ExeSQL(@"Vacuum;");
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 重置自增长ID
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                System.Text.StringBuilder strSql = new System.Text.StringBuilder();
                // COUNT(1) yields exactly one row even when nothing matches, so Rows[0][0] always
                // exists for the check below.
                strSql.Append("SELECT COUNT(1) [count] FROM sqlite_master WHERE type = 'table' AND name = 'TWT_RuKu'");
                DataTable dt = TDBManager.GetDataTable(strSql.ToString());
                // VACUUM runs only when no table named TWT_RuKu exists in sqlite_master; if that
                // table exists the method does nothing.
                if (int.Parse(dt.Rows[0][0].ToString()) <= 0)
                {
                    TDBManager.ExeSQL(@"Vacuum;");
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}

/*
 * Maps one row of T_WT_InGoodSrc to properties and writes changes back through TDBManager by
 * building SQL text. Each instance method reads the current property values, splices them into an
 * INSERT, UPDATE or DELETE, and hands the string to TDBManager.ExeSQL, returning its result. Text
 * values pass through SqlText first, and decimals are printed with the invariant culture.
 * Single-row changes match on rgGuid and order-wide changes match on rgCode, while the static
 * methods act on a whole project or the whole table. Any exception raised inside a method's try
 * block is rethrown to the caller.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// 商品表（T_WT_InGoodSrc）
    /// </summary>
    public class TWTInGoodSrc
    {
        /// <summary>
        /// Flag fields are held as text and written inside quotes, so whatever string the caller
        /// sets is exactly what the database receives.
        /// </summary>
        public string rgGoodIsCaigou { get; set; }//是否采购
        public string rgGoodIsOk { get; set; }//是否完成
        public string rgGuid { get; set; }//rgGuid
        public string rgCode { get; set; }//订单编号
        public string rgGoodCode { get; set; }//商品编号
        public decimal rgGoodZongJia { get; set; }//商品总价
        public decimal rgGoodBuyPrice { get; set; }//商品单价
        public decimal rgGoodNum { get; set; }//商品数量
        /// <summary>
        /// Kept as a string. Add and UpdateInputDate write it quoted, and DeleteDataBeforeTheDate
        /// leaves the comparison with the stored column to the database.
        /// </summary>
        public string rgGoodDate { get; set; }//商品日期
        public string rgGoodMemo { get; set; }//商品备注
        public string ProjectCode { get; set; }//ProjectCode
        public decimal rgGoodWeight { get; set; }//商品重量
        public decimal rgGoodSize { get; set; }//商品大小
        public string UpdateDate { get; set; }//UpdateDate
        public string UpdateUser { get; set; }//UpdateUser
        public string CreateDate { get; set; }//CreateDate
        public string CreateUser { get; set; }//CreateUser
        public decimal Rate { get; set; }//Rate
        public string BatchNo { get; set; }//登记批次号
        public string GoodName { get; set; }//商品名称
        public string GoodType { get; set; }//商品类型
        public string GoodDanWei { get; set; }//商品单位
        public string GoodGuiGe { get; set; }//商品规格
        public string GoodWeightDanWei { get; set; }//重量单位
        public string GoodSizeDanWei { get; set; }//大小单位
        public string GoodColor { get; set; }//商品颜色
        public string GoodHuoHao { get; set; }//商品货号
        public string GoodStorageNum { get; set; }//商品箱数

        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal; for
            // example, a'b becomes a''b. Null stays null, and because C# concatenation treats null
            // as empty, a null property is written as ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 添加商品
        /// </summary>
        /// <returns></returns>
        public int Add()
        {
            // The column list and the VALUES list are built in the same order, so a new column
            // must be added at the same position in both halves. rgGuid is not among the columns
            // written here.
            StringBuilder sb = new StringBuilder();
            sb.Append("INSERT INTO T_WT_InGoodSrc(");
            sb.Append("rgCode,");
            sb.Append("rgGoodCode,");
            sb.Append("rgGoodZongJia,");
            sb.Append("rgGoodBuyPrice,");
            sb.Append("Rate,");
            sb.Append("rgGoodNum,");
            sb.Append("rgGoodDate,");
            sb.Append("rgGoodMemo,");
            sb.Append("UpdateDate,");
            sb.Append("UpdateUser,");
            sb.Append("CreateDate,");
            sb.Append("CreateUser,");
            sb.Append("rgGoodIsOk,");
            sb.Append("ProjectCode,");
            sb.Append("rgGoodIsCaigou,");
            sb.Append("BatchNo,");
            sb.Append("rgGoodWeight,");
            sb.Append("rgGoodSize");
            sb.Append(") VALUES (");
            sb.Append("'" + SqlText(rgCode) + "',");
            sb.Append("'" + SqlText(rgGoodCode) + "',");
            // Decimals go in unquoted, formatted with the invariant culture.
            sb.Append("" + rgGoodZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            sb.Append("" + rgGoodBuyPrice.ToString(CultureInfo.InvariantCulture) + ",");
            sb.Append("" + Rate.ToString(CultureInfo.InvariantCulture) + ",");
            sb.Append("" + rgGoodNum.ToString(CultureInfo.InvariantCulture) + ",");
            sb.Append("'" + SqlText(rgGoodDate) + "',");
            sb.Append("'" + SqlText(rgGoodMemo) + "',");
            sb.Append("'" + SqlText(UpdateDate) + "',");
            sb.Append("'" + SqlText(UpdateUser) + "',");
            // The CreateDate and CreateUser columns receive the UpdateDate and UpdateUser values,
            // so both pairs start out equal and the CreateDate and CreateUser properties are never
            // read.
            sb.Append("'" + SqlText(UpdateDate) + "',");
            sb.Append("'" + SqlText(UpdateUser) + "',");
            sb.Append("'" + SqlText(rgGoodIsOk) + "',");
            sb.Append("'" + SqlText(ProjectCode) + "',");
            sb.Append("'" + SqlText(rgGoodIsCaigou) + "',");
            sb.Append("'" + SqlText(BatchNo) + "',");
            sb.Append("" + rgGoodWeight.ToString(CultureInfo.InvariantCulture) + ",");
            sb.Append("" + rgGoodSize.ToString(CultureInfo.InvariantCulture) + "");
            sb.Append(")"); 
            try
            {
                // Returns whatever TDBManager.ExeSQL reports for the statement; errors pass
                // through to the caller.
                return TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新商品
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            // Overwrites every listed column of the one row matched by rgGuid. rgCode, rgGoodCode,
            // rgGoodDate, ProjectCode and the create columns keep their stored values. Properties
            // the caller left unset still get written, as 0 for decimals and '' for null text.
            StringBuilder sb = new StringBuilder();
            sb.Append("UPDATE T_WT_InGoodSrc SET  ");
            sb.Append("rgGoodZongJia=" + rgGoodZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            sb.Append("rgGoodBuyPrice=" + rgGoodBuyPrice.ToString(CultureInfo.InvariantCulture) + ",");
            sb.Append("Rate=" + Rate.ToString(CultureInfo.InvariantCulture) + ",");
            sb.Append("rgGoodNum=" + rgGoodNum.ToString(CultureInfo.InvariantCulture) + ",");
            sb.Append("rgGoodMemo='" + SqlText(rgGoodMemo) + "',");
            sb.Append("UpdateDate='" + SqlText(UpdateDate) + "',");
            sb.Append("UpdateUser='" + SqlText(UpdateUser) + "',");
            sb.Append("rgGoodIsCaigou='" + SqlText(rgGoodIsCaigou) + "',");
            sb.Append("BatchNo='" + SqlText(BatchNo) + "',");
            sb.Append("rgGoodWeight=" + rgGoodWeight.ToString(CultureInfo.InvariantCulture) + ",");
            sb.Append("rgGoodSize=" + rgGoodSize.ToString(CultureInfo.InvariantCulture) + ",");
            sb.Append("rgGoodIsOk='" + SqlText(rgGoodIsOk) + "'");
            // If rgGuid is null, the filter becomes rgGuid='' and matches only rows whose stored
            // value is empty.
            sb.Append(" WHERE rgGuid='" + SqlText(rgGuid) + "'");
            try
            {
                return TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 删除商品
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            // Removes the single row whose rgGuid equals this instance's value.
            StringBuilder sb = new StringBuilder();
            sb.Append("DELETE FROM T_WT_InGoodSrc WHERE rgGuid='" + SqlText(rgGuid) + "'");
            try
            {
                return TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 标记商品是否送货完毕
        /// </summary>
        /// <returns></returns>
        public int UpdateIsCompletedMarkOnlyOneGoodCode()
        {
            // Changes only rgGoodIsOk, and only on the row matched by rgGuid.
            // UpdateIsCompletedMarkByCode sets the same flag on every row that carries the order's
            // rgCode.
            StringBuilder sb = new StringBuilder();
            sb.Append("UPDATE T_WT_InGoodSrc SET  ");
            sb.Append("rgGoodIsOk='" + SqlText(rgGoodIsOk) + "'");
            sb.Append(" WHERE rgGuid='" + SqlText(rgGuid) + "'");
            try
            {
                return TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 只更新商品数量和价格
        /// </summary>
        /// <returns></returns>
        public int UpdateGoodNumAndPriceOnly()
        {
            // A narrower form of Update that changes only the prices, Rate, quantity and the
            // update stamp. rgGoodNum comes last, so no comma sits before WHERE.
            StringBuilder sb = new StringBuilder();
            sb.Append("UPDATE T_WT_InGoodSrc SET  ");
            sb.Append("rgGoodZongJia=" + rgGoodZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            sb.Append("rgGoodBuyPrice=" + rgGoodBuyPrice.ToString(CultureInfo.InvariantCulture) + ",");
            sb.Append("Rate=" + Rate.ToString(CultureInfo.InvariantCulture) + ",");
            sb.Append("UpdateDate='" + SqlText(UpdateDate) + "',");
            sb.Append("UpdateUser='" + SqlText(UpdateUser) + "',");
            sb.Append("rgGoodNum=" + rgGoodNum.ToString(CultureInfo.InvariantCulture));
            sb.Append(" WHERE rgGuid='" + SqlText(rgGuid) + "'");
            try
            {
                return TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新录入日期
        /// </summary>
        /// <returns></returns>
        public int UpdateInputDate()
        {
            // Sets rgGoodDate on every row that shares rgCode, so all goods of one order get the
            // same date in a single statement.
            StringBuilder sb = new StringBuilder();
            sb.Append("UPDATE T_WT_InGoodSrc SET  ");
            sb.Append("rgGoodDate='" + SqlText(rgGoodDate) + "'");
            sb.Append(" WHERE rgCode='" + SqlText(rgCode) + "'");
            try
            {
                return TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 标记商品是否送货完毕
        /// </summary>
        /// <returns></returns>
        public int UpdateIsCompletedMarkByCode()
        {
            // The order-wide counterpart of UpdateIsCompletedMarkOnlyOneGoodCode: each row with
            // this rgCode receives the same rgGoodIsOk value.
            StringBuilder sb = new StringBuilder();
            sb.Append("UPDATE T_WT_InGoodSrc SET  ");
            sb.Append("rgGoodIsOk='" + SqlText(rgGoodIsOk) + "'");
            sb.Append(" WHERE rgCode='" + SqlText(rgCode) + "'");
            try
            {
                return TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除商品
        /// </summary>
        /// <returns></returns>
        public int DeleteDataBeforeTheDate()
        {
            // Deletes the rows of one project whose rgGoodDate is at or before the given date.
            // Both properties must be set; with ProjectCode null, the filter becomes
            // ProjectCode='' and only matches rows with an empty project code.
            StringBuilder sb = new StringBuilder();
            sb.Append("DELETE FROM T_WT_InGoodSrc");
            sb.Append(" WHERE rgGoodDate<='" + SqlText(rgGoodDate) + "'  And ProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除商品
        /// </summary>
        /// <returns></returns>
        public int DeleteByCode()
        {
            // Removes every goods row of one order, matched by rgCode.
            StringBuilder sb = new StringBuilder();
            sb.Append("DELETE FROM T_WT_InGoodSrc");
            sb.Append(" WHERE rgCode='" + SqlText(rgCode) + "'");
            try
            {
                return TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除商品
        /// </summary>
        /// <returns></returns>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            // The parameter shares its name with the ProjectCode property. In this static method
            // only the argument is used, so it alone decides which project's rows are removed.
            StringBuilder sb = new StringBuilder();
            sb.Append("DELETE FROM T_WT_InGoodSrc");
            sb.Append(" WHERE ProjectCode='" +  SqlText(ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除商品
        /// </summary>
        /// <returns></returns>
        public static int DeleteAllAndRebuildID()
        {
            // Empties the table and then reseeds its identity column with the SQL Server command
            // DBCC CHECKIDENT, so numbering restarts. The order matters, because reseeding while
            // rows remain could make new identities repeat existing ones.
            StringBuilder sb = new StringBuilder();
            sb.Append("DELETE FROM T_WT_InGoodSrc");
            try
            {
                TDBManager.ExeSQL(sb.ToString());
                // The method returns the result of the reseed call, not that of the DELETE. After
                // RESEED 0 on a table that has held rows, the next insert gets 0 plus the
                // increment, for example 1.
                return TDBManager.ExeSQL("DBCC CHECKIDENT ('T_WT_InGoodSrc', RESEED, 0) ");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 商品表为空时重置自增长ID
        /// </summary>
        /// <returns></returns>
        public static void RebuildID()
        {
            try
            {
                // Reseeds only when the table is already empty, which leaves existing rows'
                // identities untouched. Unlike DeleteAllAndRebuildID, this method deletes nothing.
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append("SELECT  count(*)  FROM T_WT_InGoodSrc");
                DataTable dt = TDBManager.GetDataTable(sb.ToString());
                // COUNT(*) yields one row with one cell, which is read here as text and parsed. A
                // count of 0 is the only value that passes the check below.
                int nu = int.Parse(dt.Rows[0][0].ToString());
                if (nu <= 0)
                {
                    TDBManager.ExeSQL("DBCC CHECKIDENT ('T_WT_InGoodSrc', RESEED, 0) ");
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

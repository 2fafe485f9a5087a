/*
 * Maps one row of the TOtherRukuGood table onto properties and writes it back through
 * TDBManager.ExeSQL as hand-built SQL text. Each method assembles its statement in a StringBuilder
 * from the current property values, so callers must fill every property a statement reads before
 * calling it. String values pass through SqlText and are wrapped in single quotes, while decimals
 * are appended unquoted. Single-line changes match rows on rgCode together with rgGoodCode. Bulk
 * changes match on rgCode alone, or on a date cut-off plus ProjectCode. Each method returns the
 * integer ExeSQL gives back and rethrows whatever it raises.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SQLite;
using System.Globalization;
using System.Windows.Forms;
using com.PelraVo.Common;
namespace JXC.Models
{
    public class TOtherRukuGood
    {
        #region 字段
        public string rgGoodIsCaigou { get; set; }
        public string rgGoodIsOk { get; set; }
        public string rgGuid { get; set; }
        public string rgCode { get; set; }
        public string rgGoodCode { get; set; }
        public decimal rgGoodZongJia { get; set; }
        public decimal rgGoodBuyPrice { get; set; }
        public decimal rgGoodNum { get; set; }
        /// <summary>
        /// Written by Add and UpdateRukuDate, and used as the exclusive cut-off by
        /// DeleteDataBeforeTheDate.
        /// </summary>
        public string rgGoodDate { get; set; }
        public string rgGoodMemo { get; set; }
        public string ProjectCode { get; set; }
        public decimal rgGoodWeight { get; set; }
        public decimal rgGoodSize { get; set; }
        public string UpdateDate { get; set; }
        public string UpdateUser { get; set; }
        public string CreateDate { get; set; }
        public string CreateUser { get; set; }
        public decimal Rate { get; set; }
        /// <summary>
        /// GoodName, GoodType, GoodDanWei, GoodGuiGe, GoodWeightDanWei, GoodSizeDanWei, GoodColor
        /// and GoodHuoHao are persisted only by Add, each into the matching rg-prefixed column
        /// (GoodName into rgGoodName, and so on), and no update method here changes them
        /// afterwards.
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
        /// Doubles every single quote, so a'b becomes a''b and stays one SQL string literal once
        /// the caller wraps it in quotes. Null is returned unchanged, and because C# string
        /// concatenation treats null as empty, a null property ends up in the SQL as the empty
        /// literal ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        #region Add
        /// <summary>
        /// 根据表的模型添加一条新记录
        /// </summary>
        public int Add()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("insert into TOtherRukuGood(");
            // The twenty-five column names here pair one for one, by position, with the values
            // appended below, so a new column needs its value inserted at the same position or
            // every later value shifts into the wrong column.
            strSql.Append("rgCode,rgGoodCode,rgGoodZongJia,rgGoodBuyPrice,Rate,rgGoodNum,rgGoodDate,rgGoodMemo,UpdateDate,UpdateUser,CreateDate,CreateUser,rgGoodIsOk,ProjectCode,rgGoodIsCaigou,rgGoodWeight,rgGoodSize,rgGoodName,rgGoodHuoHao,rgGoodType,rgGoodGuiGe,rgGoodColor,rgGoodDanWei,rgGoodWeightDanWei,rgGoodSizeDanWei");
            strSql.Append(") values (");
            strSql.Append("'" + SqlText(this.rgCode) + "'");
            strSql.Append(",'" + SqlText(this.rgGoodCode) + "'");
            // Decimals are appended unquoted and formatted with the invariant culture, so SQL reads
            // them as numeric literals.
            strSql.Append("," + this.rgGoodZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append(this.rgGoodBuyPrice.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append(this.Rate.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append(this.rgGoodNum.ToString(CultureInfo.InvariantCulture) + ",");
            // No leading comma here because the rgGoodNum piece above already ended with one. The
            // same hand-off happens around rgGoodWeight and rgGoodSize, where the number pieces
            // supply the separators.
            strSql.Append("'" + SqlText(this.rgGoodDate) + "'");
            strSql.Append(",'" + SqlText(this.rgGoodMemo) + "'");
            strSql.Append(",'" + SqlText(this.UpdateDate) + "'");
            strSql.Append(",'" + SqlText(this.UpdateUser) + "'");
            strSql.Append(",'" + SqlText(this.UpdateDate) + "'");
            strSql.Append(",'" + SqlText(this.UpdateUser) + "'");
            strSql.Append(",'" + SqlText(this.rgGoodIsOk) + "'");
            strSql.Append(",'" + SqlText(this.ProjectCode) + "'");
            strSql.Append(",'" + SqlText(this.rgGoodIsCaigou) + "'");
            strSql.Append("," + this.rgGoodWeight.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append(this.rgGoodSize.ToString(CultureInfo.InvariantCulture));
            // These eight values follow the column order rgGoodName, rgGoodHuoHao, rgGoodType, and
            // so on, which differs from the order the properties are declared in, so keep this
            // sequence aligned with the column list rather than with the properties.
            strSql.Append(",'" + SqlText(this.GoodName) + "','" + SqlText(this.GoodHuoHao) + "','" + SqlText(this.GoodType) + "','" + SqlText(this.GoodGuiGe) + "','" + SqlText(this.GoodColor) + "','" + SqlText(this.GoodDanWei) + "','" + SqlText(this.GoodWeightDanWei) + "','" + SqlText(this.GoodSizeDanWei) + "'");
            strSql.Append(")");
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
        /// Overwrites the amounts, rate, quantity, memo, update stamp, both flags, weight and size
        /// of every row matching this rgCode and rgGoodCode pair. rgGoodDate, ProjectCode and the
        /// descriptive columns keep their stored values.
        /// </summary>
        public int Update()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("UPDATE TOtherRukuGood set ");
            strSql.Append("rgGoodZongJia=" + this.rgGoodZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("rgGoodBuyPrice=" + this.rgGoodBuyPrice.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("Rate=" + this.Rate.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("rgGoodNum=" + this.rgGoodNum.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("rgGoodMemo='" + SqlText(this.rgGoodMemo) + "'");
            strSql.Append(",UpdateDate='" + SqlText(this.UpdateDate) + "'");
            strSql.Append(",UpdateUser='" + SqlText(this.UpdateUser) + "'");
            strSql.Append(",rgGoodIsCaigou='" + SqlText(this.rgGoodIsCaigou) + "'");
            strSql.Append(",rgGoodWeight=" + this.rgGoodWeight.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("rgGoodSize=" + this.rgGoodSize.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("rgGoodIsOk='" + SqlText(this.rgGoodIsOk) + "'");
            // The constant true condition lets each key filter be appended the same way, as " and
            // column='value'".
            strSql.Append(" where 1=1 ");
            strSql.Append(" and rgCode='" + SqlText(this.rgCode) + "'");
            strSql.Append(" and rgGoodCode='" + SqlText(this.rgGoodCode) + "'");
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
        /// Uses the same key as Update but writes only the amounts, rate, weight, size, quantity
        /// and update stamp, leaving the memo and both flags untouched.
        /// </summary>
        public int UpdateGoodNumAndPrice()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("UPDATE TOtherRukuGood set ");
            strSql.Append("rgGoodZongJia=" + this.rgGoodZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("rgGoodBuyPrice=" + this.rgGoodBuyPrice.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("Rate=" + this.Rate.ToString(CultureInfo.InvariantCulture) + ",");

            strSql.Append("rgGoodWeight=" + this.rgGoodWeight.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("rgGoodSize=" + this.rgGoodSize.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("UpdateDate='" + SqlText(this.UpdateDate) + "'");
            strSql.Append(",UpdateUser='" + SqlText(this.UpdateUser) + "'");
            // rgGoodNum is the last assignment, so it carries no trailing comma before the where
            // clause. Moving it requires moving the separators with it.
            strSql.Append(",rgGoodNum=" + this.rgGoodNum.ToString(CultureInfo.InvariantCulture) + "");
            strSql.Append(" where 1=1 ");
            strSql.Append(" and rgCode='" + SqlText(this.rgCode) + "'");
            strSql.Append(" and rgGoodCode='" + SqlText(this.rgGoodCode) + "'");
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
        /// Same as UpdateGoodNumAndPrice except rgGoodWeight and rgGoodSize are not written, so
        /// those two columns keep whatever they held.
        /// </summary>
        public int UpdateGoodNumAndPriceOnly()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("UPDATE TOtherRukuGood set ");
            strSql.Append("rgGoodZongJia=" + this.rgGoodZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("rgGoodBuyPrice=" + this.rgGoodBuyPrice.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("Rate=" + this.Rate.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("UpdateDate='" + SqlText(this.UpdateDate) + "'");
            strSql.Append(",UpdateUser='" + SqlText(this.UpdateUser) + "'");
            strSql.Append(",rgGoodNum=" + this.rgGoodNum.ToString(CultureInfo.InvariantCulture) + "");
            strSql.Append(" where 1=1 ");
            strSql.Append(" and rgCode='" + SqlText(this.rgCode) + "'");
            strSql.Append(" and rgGoodCode='" + SqlText(this.rgGoodCode) + "'");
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
        /// Matches on rgCode alone, so every goods row under that code receives the same
        /// rgGoodDate, whatever rgGoodCode is set to.
        /// </summary>
        public int UpdateRukuDate()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("UPDATE TOtherRukuGood set ");
            strSql.Append("rgGoodDate='" + SqlText(this.rgGoodDate) + "'");
            strSql.Append(" where 1=1 ");
            strSql.Append(" and rgCode='" + SqlText(this.rgCode) + "'");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        ///根据单号更新该订单是否完成标记
        public int UpdateIsCompletedMarkOnlyOneGoodCode()
        {
            // The filter uses rgGoodCode as well as rgCode, so only the one matching goods line of
            // the order gets the new rgGoodIsOk value, and other lines under the same rgCode keep
            // theirs.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("UPDATE TOtherRukuGood set ");
            strSql.Append("rgGoodIsOk='" + SqlText(this.rgGoodIsOk) + "'");
            strSql.Append(" where 1=1 ");
            strSql.Append(" and rgCode='" + SqlText(this.rgCode) + "'");
            strSql.Append(" and rgGoodCode='" + SqlText(this.rgGoodCode) + "'");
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
        /// Removes the rows for one rgCode and rgGoodCode pair. DeleteOnlyRukuCode removes every
        /// goods row of the rgCode instead.
        /// </summary>
        public int Delete()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("Delete from  TOtherRukuGood  where 1=1 ");
            strSql.Append(" and rgCode='" + SqlText(this.rgCode) + "'");
            strSql.Append(" and rgGoodCode='" + SqlText(this.rgGoodCode) + "'");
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
        /// Removes rows whose rgGoodDate sorts strictly before this rgGoodDate, limited to the
        /// current ProjectCode. A row dated exactly at the cut-off is kept, and other projects are
        /// never touched.
        /// </summary>
        public int DeleteDataBeforeTheDate()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("Delete from  TOtherRukuGood  where 1=1 ");
            // The cut-off is sent as a quoted string, so the comparison follows the form in which
            // dates are stored in the column.
            strSql.Append(" and rgGoodDate<'" + SqlText(this.rgGoodDate) + "'");
            strSql.Append(" and ProjectCode='" + SqlText(this.ProjectCode) + "'");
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
        /// Removes every row with this rgCode whatever its rgGoodCode. A null rgCode becomes ''
        /// through SqlText and concatenation, so it would match rows stored with an empty code.
        /// </summary>
        public int DeleteOnlyRukuCode()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("Delete from  TOtherRukuGood  where 1=1 ");
            strSql.Append(" and rgCode='" + SqlText(this.rgCode) + "'");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion



    }
}

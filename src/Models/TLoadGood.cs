/*
 * Represents one row of the rgGood table as a set of plain properties, and builds literal SQL text
 * from those properties for an insert and several kinds of delete. Each statement is handed to
 * TDBManager.ExeSQL, and RebuildID also reads a row count through TDBManager.GetDataTable. Callers
 * set the properties first, then call an instance method such as Add or DeleteOnlyCode. The static
 * methods take their inputs as arguments or use none. String values are quoted through EscapeSql,
 * and decimals are written with the invariant culture so the SQL text is the same on every machine
 * locale.
 */
using System;
using com.PelraVo.Common;
using System.Text;
using System.Globalization;

namespace JXC.Models
{
    /// <summary>
    /// Instances are mutable holders with no validation in the setters, so any value set, including
    /// null, reaches the SQL built below.
    /// </summary>
    public class TLoadGood
    {

        private string rgGoodIsCaigouValue;

        private string rgGoodIsOkValue;

        private string rgGuidValue;

        private string rgCodeValue;

        private string rgGoodCodeValue;

        /// <summary>
        /// These decimal fields are written into SQL unquoted, formatted with the invariant
        /// culture, so they always use a period as the decimal separator.
        /// </summary>
        private decimal rgGoodZongJiaValue;

        private decimal rgGoodBuyPriceValue;

        private decimal rgGoodNumValue;

        /// <summary>
        /// Kept as a string rather than a DateTime; Add stores it as given, and
        /// DeleteDataBeforeTheDate uses it as the cutoff in a less-than comparison.
        /// </summary>
        private string rgGoodDateValue;

        private string rgGoodMemoValue;

        private string projectCodeValue;

        private decimal rgGoodWeightValue;

        private decimal rgGoodSizeValue;

        private string updateDateValue;

        private string updateUserValue;

        private string createDateValue;

        private string createUserValue;

        private decimal rateValue;

        /// <summary>
        /// The fields from here through goodStorageNumValue, along with rgGuidValue, are exposed as
        /// properties, but Add does not write them and no delete method here filters on them.
        /// </summary>
        private string goodNameValue;

        private string goodTypeValue;

        private string goodDanWeiValue;

        private string goodGuiGeValue;

        private string goodWeightDanWeiValue;

        private string goodSizeDanWeiValue;

        private string goodColorValue;

        private string goodHuoHaoValue;

        private string goodStorageNumValue;

        /// <summary>
        /// 是否采购
        /// </summary>
        public string rgGoodIsCaigou
        {
            get
            {
                return this.rgGoodIsCaigouValue;
            }
            set
            {
                this.rgGoodIsCaigouValue = value;
            }
        }
        public string rgGoodIsOk
        {
            get
            {
                return this.rgGoodIsOkValue;
            }
            set
            {
                this.rgGoodIsOkValue = value;
            }
        }
        public string rgGuid
        {
            get
            {
                return this.rgGuidValue;
            }
            set
            {
                this.rgGuidValue = value;
            }
        }
        public string rgCode
        {
            get
            {
                return this.rgCodeValue;
            }
            set
            {
                this.rgCodeValue = value;
            }
        }
        public string rgGoodCode
        {
            get
            {
                return this.rgGoodCodeValue;
            }
            set
            {
                this.rgGoodCodeValue = value;
            }
        }

        /// <summary>
        /// 总价
        /// </summary>
        public decimal rgGoodZongJia
        {
            // Add stores this as set; nothing in this class derives it from rgGoodBuyPrice and
            // rgGoodNum, so keeping the three consistent is up to the caller.
            get
            {
                return this.rgGoodZongJiaValue;
            }
            set
            {
                this.rgGoodZongJiaValue = value;
            }
        }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal rgGoodBuyPrice
        {
            get
            {
                return this.rgGoodBuyPriceValue;
            }
            set
            {
                this.rgGoodBuyPriceValue = value;
            }
        }
        public decimal rgGoodNum
        {
            get
            {
                return this.rgGoodNumValue;
            }
            set
            {
                this.rgGoodNumValue = value;
            }
        }
        public string rgGoodDate
        {
            get
            {
                return this.rgGoodDateValue;
            }
            set
            {
                this.rgGoodDateValue = value;
            }
        }
        public string rgGoodMemo
        {
            get
            {
                return this.rgGoodMemoValue;
            }
            set
            {
                this.rgGoodMemoValue = value;
            }
        }
        public string ProjectCode
        {
            get
            {
                return this.projectCodeValue;
            }
            set
            {
                this.projectCodeValue = value;
            }
        }
        public decimal rgGoodWeight
        {
            get
            {
                return this.rgGoodWeightValue;
            }
            set
            {
                this.rgGoodWeightValue = value;
            }
        }
        public decimal rgGoodSize
        {
            get
            {
                return this.rgGoodSizeValue;
            }
            set
            {
                this.rgGoodSizeValue = value;
            }
        }
        public string UpdateDate
        {
            get
            {
                return this.updateDateValue;
            }
            set
            {
                this.updateDateValue = value;
            }
        }
        public string UpdateUser
        {
            get
            {
                return this.updateUserValue;
            }
            set
            {
                this.updateUserValue = value;
            }
        }
        public string CreateDate
        {
            get
            {
                return this.createDateValue;
            }
            set
            {
                this.createDateValue = value;
            }
        }
        public string CreateUser
        {
            get
            {
                return this.createUserValue;
            }
            set
            {
                this.createUserValue = value;
            }
        }
        public decimal Rate
        {
            get
            {
                return this.rateValue;
            }
            set
            {
                this.rateValue = value;
            }
        }
        public string GoodName
        {
            get
            {
                return this.goodNameValue;
            }
            set
            {
                this.goodNameValue = value;
            }
        }
        public string GoodType
        {
            get
            {
                return this.goodTypeValue;
            }
            set
            {
                this.goodTypeValue = value;
            }
        }
        public string GoodDanWei
        {
            get
            {
                return this.goodDanWeiValue;
            }
            set
            {
                this.goodDanWeiValue = value;
            }
        }
        public string GoodGuiGe
        {
            get
            {
                return this.goodGuiGeValue;
            }
            set
            {
                this.goodGuiGeValue = value;
            }
        }
        public string GoodWeightDanWei
        {
            get
            {
                return this.goodWeightDanWeiValue;
            }
            set
            {
                this.goodWeightDanWeiValue = value;
            }
        }
        public string GoodSizeDanWei
        {
            get
            {
                return this.goodSizeDanWeiValue;
            }
            set
            {
                this.goodSizeDanWeiValue = value;
            }
        }
        public string GoodColor
        {
            get
            {
                return this.goodColorValue;
            }
            set
            {
                this.goodColorValue = value;
            }
        }
        public string GoodHuoHao
        {
            get
            {
                return this.goodHuoHaoValue;
            }
            set
            {
                this.goodHuoHaoValue = value;
            }
        }
        /// <summary>
        /// 货位号
        /// </summary>
        public string GoodStorageNum
        {
            get
            {
                return this.goodStorageNumValue;
            }
            set
            {
                this.goodStorageNumValue = value;
            }
        }
        /// <summary>
        /// Doubles each single quote so a value stays inside its quoted SQL literal, for example
        /// it's becomes it''s. A null input comes back as null, and string concatenation turns that
        /// into an empty string, so a null property ends up stored as '' rather than SQL NULL.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Inserts one rgGood row from the current property values and returns whatever
        /// TDBManager.ExeSQL returns for the statement. rgGuid and the Good* descriptive properties
        /// are not part of the insert.
        /// </summary>
        public int Add()
        {
            StringBuilder str = new StringBuilder();
            // The seventeen column names here pair by position with the seventeen values appended
            // below. Adding, removing or reordering a column means changing the value list in
            // exactly the same spot.
            str.Append("insert into rgGood(");
            str.Append("rgCode,");
            str.Append("rgGoodCode,");
            str.Append("rgGoodZongJia,");
            str.Append("rgGoodBuyPrice,");
            str.Append("Rate,");
            str.Append("rgGoodNum,");
            str.Append("rgGoodDate,");
            str.Append("rgGoodMemo,");
            str.Append("UpdateDate,");
            str.Append("UpdateUser,");
            str.Append("CreateDate,");
            str.Append("CreateUser,");
            str.Append("rgGoodIsOk,");
            str.Append("ProjectCode,");
            str.Append("rgGoodIsCaigou,");
            str.Append("rgGoodWeight,");
            str.Append("rgGoodSize)");
            str.Append(" values (");
            // Text values are wrapped in single quotes after escaping, so a null rgCode produces
            // '' in the statement.
            str.Append("'" + EscapeSql(this.rgCode) + "',");
            str.Append("'" + EscapeSql(this.rgGoodCode) + "',");
            // The invariant culture keeps the decimal point a period. For example, 1234.5 is
            // written as 1234.5 rather than 1234,5, which under a comma-decimal culture would add
            // an extra item to the comma-separated value list.
            str.Append(this.rgGoodZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            str.Append(this.rgGoodBuyPrice.ToString(CultureInfo.InvariantCulture) + ",");
            str.Append(this.Rate.ToString(CultureInfo.InvariantCulture) + ",");
            str.Append(this.rgGoodNum.ToString(CultureInfo.InvariantCulture) + ",");
            str.Append("'" + EscapeSql(this.rgGoodDate) + "',");
            str.Append("'" + EscapeSql(this.rgGoodMemo) + "',");
            str.Append("'" + EscapeSql(this.UpdateDate) + "',");
            str.Append("'" + EscapeSql(this.UpdateUser) + "',");
            str.Append("'" + EscapeSql(this.UpdateDate) + "',");
            str.Append("'" + EscapeSql(this.UpdateUser) + "',");
            str.Append("'" + EscapeSql(this.rgGoodIsOk) + "',");
            str.Append("'" + EscapeSql(this.ProjectCode) + "',");
            str.Append("'" + EscapeSql(this.rgGoodIsCaigou) + "',");
            str.Append(this.rgGoodWeight.ToString(CultureInfo.InvariantCulture) + ",");
            str.Append(this.rgGoodSize.ToString(CultureInfo.InvariantCulture));
            str.Append(")");
            int result;
            try
            {
                // Exceptions from the database call pass to the caller unchanged in type, so a
                // failed insert surfaces as the exception thrown by ExeSQL.
                result = TDBManager.ExeSQL(str.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// 删除指定日期前的数据，为了优化数据库空间。
        /// </summary>
        public int DeleteDataBeforeTheDate()
        {
            StringBuilder str = new StringBuilder();
            // Removes rows of the current ProjectCode whose rgGoodDate is less than this
            // instance's rgGoodDate. The comparison is done by the database on the stored values,
            // so for text dates it matches chronological order only when dates are stored in a
            // fixed-width, year-first form. Rows of other projects are untouched.
            str.Append("delete from rgGood where rgGoodDate <'" + EscapeSql(this.rgGoodDate) + "' and ProjectCode='" + EscapeSql(this.ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(str.ToString());
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Deletes every row whose rgCode equals this instance's rgCode, not a single row, and
        /// returns ExeSQL's result. A null rgCode becomes '' and so matches rows with an empty
        /// code.
        /// </summary>
        public int DeleteOnlyCode()
        {
            StringBuilder str = new StringBuilder();
            str.Append("delete from rgGood");
            str.Append(" where rgCode ='" + EscapeSql(this.rgCode) + "'");
            int result;
            try
            {
                result = TDBManager.ExeSQL(str.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// 删除该项目的数据（完结项目时用到）
        /// </summary>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            StringBuilder str = new StringBuilder();
            str.Append("delete from rgGood");
            str.Append(" where ProjectCode ='" + EscapeSql(ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(str.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除所有数据（迁移时用到）
        /// </summary>
        public static int DeleteAllAndRebuildID()
        {
            StringBuilder str = new StringBuilder();
            str.Append("delete from rgGood");
            try
            {
                TDBManager.ExeSQL(str.ToString());
                // The value returned is from the VACUUM call, not the delete, so the number of
                // deleted rows is not passed back to the caller.
                return TDBManager.ExeSQL("VACUUM");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs vacuum only when the table is empty; when any rows remain it does nothing and
        /// returns without error.
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                StringBuilder str = new StringBuilder();
                str.Append("select count(*) from rgGood");
                // select count(*) yields a single row with a single column, so Rows[0][0] holds
                // the count. It is turned into text and parsed as an int, and a count of zero
                // takes the branch.
                if (int.Parse(TDBManager.GetDataTable(str.ToString()).Rows[0][0].ToString()) <= 0)
                {
                    TDBManager.ExeSQL("vacuum");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

/*
 * Maps one row of the TOtherRuku table to properties and writes it back as SQL text built by
 * string concatenation, each statement run through TDBManager.ExeSQL, whose result is returned
 * unchanged. Text values pass through Esc and are wrapped in single quotes, while decimals are
 * written unquoted in invariant culture. Add inserts a whole row, and the update methods each
 * rewrite a different set of columns for the rows whose rCode matches. Delete removes rows by
 * rCode, and DeleteDataBeforeTheDate removes them by date and project. Each statement reads the
 * current property values, so callers must set rCode and every field the chosen method writes
 * before calling it.
 */
using com.PelraVo.Common;
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
namespace JXC.Models
{
    public class TOtherRuku
    {
        /// <summary>
        /// Only Add writes this column; none of the update methods change it after insertion.
        /// </summary>
        public string rIsCaigou { get; set; }
        /// <summary>
        /// This is the match key in the WHERE clause of every update method and of Delete, so every
        /// row holding the same rCode is changed or removed together.
        /// </summary>
        public string rCode { get; set; }

        private static string Esc(string value)
        {
            // Doubling each single quote lets the value sit inside a quoted SQL literal, so a'b is
            // written as 'a''b'. A null comes back as null, and concatenation turns it into an
            // empty string, so the column receives '' rather than SQL NULL.
            return value == null ? null : value.Replace("'", "''");
        }

        public int Add()
        {
            StringBuilder strSql = new StringBuilder();
            // The column list and the values appended below are matched only by position, so
            // adding or reordering a column means changing both in step.
            strSql.Append("INSERT INTO TOtherRuku(");
            strSql.Append("rCode,rDanhao,rZongJia,Rate,rMemo,rDate,jingbanren");
            strSql.Append(",rSupplyNo,rShenHeMark,rShenHeUser,rShenHeDate,CreateUser");
            strSql.Append(",CreateDate,rUpdateUser,rUpdateDate,rIsCaigou,rTuihuoMark,ProjectCode,rBaseNo)");
            strSql.Append("values (");
            strSql.Append("'" + Esc(this.rCode) + "'");
            strSql.Append(",'" + Esc(this.rDanhao) + "'");
            // Invariant culture always writes a dot as the decimal separator. Under a culture that
            // uses a comma, 12.5 would become 12,5, which would add an extra value to the VALUES
            // list.
            strSql.Append("," + this.rZongJia.ToString(CultureInfo.InvariantCulture) + "");
            strSql.Append("," + this.Rate.ToString(CultureInfo.InvariantCulture) + "");
            strSql.Append(",'" + Esc(this.rMemo) + "'");
            strSql.Append(",'" + Esc(this.rDate) + "'");
            strSql.Append(",'" + Esc(this.jingbanren) + "'");

            // The CreateUser and CreateDate columns take their positions in this run of values;
            // the CreateUser and CreateDate properties themselves are never read here.
            strSql.Append(",'" + Esc(this.rSupplyNo) + "'");
            strSql.Append(",'" + Esc(this.rShenHeMark) + "'");
            strSql.Append(",'" + Esc(this.rShenHeUser) + "'");
            strSql.Append(",'" + Esc(this.rShenHeDate) + "'");
            strSql.Append(",'" + Esc(this.rUpdateUser) + "'");
            strSql.Append(",'" + Esc(this.rUpdateDate) + "'");
            strSql.Append(",'" + Esc(this.rUpdateUser) + "'");
            strSql.Append(",'" + Esc(this.rUpdateDate) + "'");

            strSql.Append(",'" + Esc(this.rIsCaigou) + "'");
            strSql.Append(",'" + Esc(this.rTuihuoMark) + "'");
            strSql.Append(",'" + Esc(this.ProjectCode) + "'");
            strSql.Append(",'" + Esc(this.rBaseNo) + "'");
            strSql.Append(");");
            try
            {
                // Any exception from ExeSQL reaches the caller; nothing is caught and handled in
                // this method.
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Rewrites only the total and the last-modified stamps, so the other columns keep their
        /// stored values.
        /// </summary>
        public int UpdateZongjine()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TOtherRuku set ");
            strSql.Append("rZongJia=" + this.rZongJia.ToString(CultureInfo.InvariantCulture) + "");
            strSql.Append(",rUpdateDate='" + Esc(this.rUpdateDate) + "'");
            strSql.Append(",rUpdateUser='" + Esc(this.rUpdateUser) + "'");
            strSql.Append("where rCode='" + Esc(this.rCode) + "';");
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
        /// Despite the name, this also overwrites rMemo, so rMemo must hold the intended text. A
        /// null rMemo would blank the stored memo to ''.
        /// </summary>
        public int UpdateBaseNoAndDate()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TOtherRuku set ");
            strSql.Append("rDate='" + Esc(this.rDate) + "'");
            strSql.Append(",rUpdateDate='" + Esc(this.rUpdateDate) + "'");
            strSql.Append(",rUpdateUser='" + Esc(this.rUpdateUser) + "'");
            strSql.Append(",rMemo='" + Esc(this.rMemo) + "'");
            strSql.Append(",rBaseNo='" + Esc(this.rBaseNo) + "'");
            strSql.Append("where rCode='" + Esc(this.rCode) + "';");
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
        /// The last-modified date and user are stamped with the reviewer's date and user, so the
        /// rUpdateDate and rUpdateUser properties are ignored here.
        /// </summary>
        public int UpdateShenHe()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TOtherRuku set ");
            strSql.Append("rShenHeDate='" + Esc(this.rShenHeDate) + "'");
            strSql.Append(",rShenHeMark='" + Esc(this.rShenHeMark) + "'");
            strSql.Append(",rShenHeUser='" + Esc(this.rShenHeUser) + "'");
            // Reusing rShenHeDate and rShenHeUser keeps the last-modified stamp equal to the
            // review stamp after an audit.
            strSql.Append(",rUpdateDate='" + Esc(this.rShenHeDate) + "'");
            strSql.Append(",rUpdateUser='" + Esc(this.rShenHeUser) + "'");
            strSql.Append("where rCode='" + Esc(this.rCode) + "';");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public decimal rZongJia { get; set; }

        public string rDanhao { get; set; }

        /// <summary>
        /// Rewrites the editable header fields. It leaves the audit fields, rIsCaigou, rTuihuoMark,
        /// ProjectCode and the creation columns untouched, so those change only through Add or
        /// UpdateShenHe.
        /// </summary>
        public int Update()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TOtherRuku set ");
            strSql.Append("rDanhao='" + Esc(this.rDanhao) + "'");
            strSql.Append(",rZongJia=" + this.rZongJia.ToString(CultureInfo.InvariantCulture) + "");
            strSql.Append(",Rate=" + this.Rate.ToString(CultureInfo.InvariantCulture) + "");
            strSql.Append(",rMemo='" + Esc(this.rMemo) + "'");
            strSql.Append(",rDate='" + Esc(this.rDate) + "'");
            strSql.Append(",jingbanren='" + Esc(this.jingbanren) + "'");
            strSql.Append(",rSupplyNo='" + Esc(this.rSupplyNo) + "'");
            strSql.Append(",rUpdateUser='" + Esc(this.rUpdateUser) + "'");
            strSql.Append(",rUpdateDate='" + Esc(this.rUpdateDate) + "'");
            strSql.Append(",rBaseNo='" + Esc(this.rBaseNo) + "'");
            // There is no space before where, but the closing quote of the previous value still
            // separates the tokens.
            strSql.Append("where rCode='" + Esc(this.rCode) + "';");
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
        /// Matches on rCode alone, without ProjectCode, so a matching row is removed whatever its
        /// project.
        /// </summary>
        public int Delete()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from TOtherRuku ");
            // With a null rCode the condition becomes rCode = '', which deletes only rows stored
            // with an empty code.
            strSql.Append("where rCode ='" + Esc(this.rCode) + "';");

            try {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 删除指定日期前的所有数据
        /// </summary>
        public int DeleteDataBeforeTheDate()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from TOtherRuku ");
            // rDate is compared as text and the bound is exclusive, so rows dated exactly rDate
            // are kept; the cut-off is right only for a date format whose text order
            // matches date order, such as yyyy-MM-dd. Only rows of this ProjectCode are removed.
            strSql.Append("where rDate <'" + Esc(this.rDate) + "' and ProjectCode='"+ Esc(this.ProjectCode) +"';");

            try
            {
                // The count of rows removed depends on the current rDate and ProjectCode values,
                // so both must be set before the call.
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public string rGuid { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        public string rDate { get; set; }

        /// <summary>
        /// 退还标记
        /// </summary>
        public string rTuihuoMark { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string rMemo { get; set; }

        /// <summary>
        /// 审核标记
        /// </summary>
        public string rShenHeMark { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        public string rShenHeUser { get; set; }

        /// <summary>
        /// 审核日期
        /// </summary>
        public string rShenHeDate { get; set; }

        /// <summary>
        /// 最后修改人
        /// </summary>
        public string rUpdateUser { get; set; }

        /// <summary>
        /// 最后修改日期
        /// </summary>
        public string rUpdateDate { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateUser { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public string CreateDate { get; set; }

        /// <summary>
        /// 工程代码
        /// </summary>
        public string ProjectCode { get; set; }

        /// <summary>
        /// 经办人
        /// </summary>
        public string jingbanren { get; set; }

        /// <summary>
        /// 汇率
        /// </summary>
        public decimal Rate { get; set; }
        
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplyName { get; set; }
        /// <summary>
        /// 供应商编码
        /// </summary>
        public string rSupplyNo { get; set; }
        /// <summary>
        /// 基地名称
        /// </summary>
        public string BaseName { get; set; }
        /// <summary>
        /// 基地编码
        /// </summary>
        public string rBaseNo { get; set; }

    }
}

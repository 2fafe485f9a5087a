/*
 * Manages supply-area records and load records kept in the T_SupplyArea and T_Load tables,
 * building each SQL statement as text and passing it to TDBManager. TSupplyAreaManage issues new
 * area codes, checks whether an area is still referenced or a name is already taken, and reads
 * areas for grid and tree display. TLoad is a record whose properties the caller fills in; Add
 * then writes them as a row, while Delete and DeleteDataBeforeTheDate use them as keys. Its static
 * methods clear rows by project or clear the whole table and reset its auto-increment counter.
 * Each string value goes through a local SqlText helper before being placed inside quotes, and
 * exceptions are rethrown to the caller.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// Holds no database state of its own; each call runs one or two queries, and its two code
    /// fields decide the format CreateCode produces.
    /// </summary>
    public class TSupplyAreaManage
    {
        /// <summary>
        /// Prefix of every generated area code; CreateCode strips this many characters before
        /// parsing the number, so changing it while older codes remain in the table would misparse
        /// them.
        /// </summary>
        public string strBianMaqian = "AR";
        /// <summary>
        /// Only its length and its use as the first code matter: its length of 8 is the padding
        /// width of the numeric part, and the prefix plus this string is the code issued for an
        /// empty table.
        /// </summary>
        public string strBianMaStart = "00000001";

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal, e.g. a'b becomes
        /// a''b; null becomes the empty string, so a null argument is queried or stored as ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 生成编码
        /// </summary>
        /// <returns></returns>
        public string CreateCode()
        {
            // Reads the largest NO across the whole table, not per project, and returns the next
            // one. Because max() compares strings, this relies on every code having the same
            // prefix and width. Example: max "AR00000041" → "00000041" → 41 → 42 → padded to
            // "AR00000042".
            try
            {
                // The subquery finds the maximum NO and the outer query returns the row or rows
                // holding it; only the first is read.
                string strSql = "select A.NO from T_SupplyArea as A where A.NO=(select max(NO) from T_SupplyArea)";
                DataTable MaxDataTable = TDBManager.GetDataTable(strSql);
                int intMaxRow = MaxDataTable.Rows.Count;
                string strMaxNo = "";
                if (intMaxRow > 0)
                {
                    strMaxNo = MaxDataTable.Rows[0][0].ToString();
                    // Throws ArgumentOutOfRangeException when the stored NO is shorter than the
                    // prefix, and that exception is rethrown.
                    strMaxNo = strMaxNo.Substring(strBianMaqian.Length);
                    int intID = 0;
                    // If the remainder is not an integer, numbering restarts, so the result
                    // becomes "AR00000001".
                    if (!int.TryParse(strMaxNo, out intID))
                    {
                        intID = 0;
                    }
                    intID = intID + 1;
                    // PadLeft only pads and never truncates, so a number above 99999999 yields a
                    // code longer than the usual width.
                    strMaxNo = strBianMaqian + intID.ToString().PadLeft(strBianMaStart.Length, '0');
                }
                else
                {
                    strMaxNo = strBianMaqian + strBianMaStart;
                }
                return strMaxNo;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool CanDelete(string No)
        {
            try
            {
                // Returns false as soon as either view holds a row for this area number, so the
                // second query runs only when the first finds nothing; true means neither view
                // references it.
                string strSql = "select * from V_Material_Base_Area where AreaNo='" + SqlText(No) + "'";
                DataTable dtReceiveTable = TDBManager.GetDataTable(strSql);
                if (dtReceiveTable.Rows.Count > 0)
                {
                    return false;
                }

                strSql = "select * from V_CirculateOut_Base_Area where AreaNo='" + SqlText(No) + "'";
                DataTable dtCirculateTable = TDBManager.GetDataTable(strSql);
                if (dtCirculateTable.Rows.Count > 0)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetAllAreaDataForDGV(string ProjectCode)
        {
            try
            {
                // All columns of one project's areas in ascending NO order, for binding to a grid.
                string strSql = "select * from T_SupplyArea where ProjectCode='" + SqlText(ProjectCode) + "' order by No asc ";
                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetAllAreaDataForTree(string ProjectCode)
        {
            try
            {
                // Columns are aliased to MyValue, DispLayText and ParentID for tree binding; the
                // row whose NO is "AR00000001", the code CreateCode issues first, is left out.
                string strSql = "select NO as MyValue,Name as DispLayText,ParentID from T_SupplyArea where NO<>'AR00000001' and ProjectCode='" + SqlText(ProjectCode) + "' order by No asc ";
                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool Exists(string Name,string ProjectCode)
        {
            try
            {
                // Name matching ignores case within one project: the argument is lowercased in C#
                // and the column with lower() in SQL. A null Name throws NullReferenceException
                // before any query runs.
                string strSql = "select * from T_SupplyArea where lower(Name)='"+ SqlText(Name.ToLower()) + "' and ProjectCode='"+ SqlText(ProjectCode) + "'";
                if (TDBManager.GetDataTable(strSql).Rows.Count>0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public TSupplyArea GetArea(string AreaNo)
        {
            try
            {
                // The query uses the trimmed number, but No is later set to the argument as given,
                // so surrounding spaces stay in the returned object. A null AreaNo throws.
                string strSql = "select * from T_SupplyArea where No='"+ SqlText(AreaNo.Trim()) + "'";
                DataTable dt=TDBManager.GetDataTable(strSql);
                if (dt.Rows.Count>0)
                {
                    TSupplyArea supplyArea = new TSupplyArea();
                    supplyArea.No = AreaNo;
                    // Columns are read by position 1, 2 and 3, so this depends on T_SupplyArea
                    // holding Name, ParentID and ProjectCode in that order after its first column.
                    supplyArea.Name = dt.Rows[0][1].ToString();
                    supplyArea.ParentID = dt.Rows[0][2].ToString();
                    supplyArea.ProjectCode = dt.Rows[0][3].ToString();
                    return supplyArea;
                }
                // null means no area with that number exists.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


    }

    /// <summary>
    /// The instance methods read the current property values, so the relevant properties must be
    /// set before Add, Delete or DeleteDataBeforeTheDate is called.
    /// </summary>
    public class TLoad
    {
        private string _rIsCaigou;
        private string _rBaseNo;
        private string _rSupplyNo;
        private string _rDate;
        private string _rTuihuoMark;
        private string _rGuid;
        private string _rCode;
        private string _rDanhao;
        private decimal _rZongJia;
        private string _rMemo;
        private string _rShenHeMark;
        private string _rShenHeUser;
        private string _rShenHeDate;
        private string _rUpdateUser;
        private string _createUser;
        private string _createDate;
        private string _rUpdateDate;
        private string _projectCode;
        private string _jingbanren;
        private decimal _rate;
        private string _goodCode;
        private decimal _goodNum;
        private string _baseName;

        /// <summary>
        /// Same quote-doubling helper as in TSupplyAreaManage; null properties end up stored as ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        public string rIsCaigou
        {
            get { return this._rIsCaigou; }
            set { this._rIsCaigou = value; }
        }
        public string rBaseNo
        {
            get { return this._rBaseNo; }
            set { this._rBaseNo = value; }
        }
        public string rSupplyNo
        {
            get { return this._rSupplyNo; }
            set { this._rSupplyNo = value; }
        }
        public string rDate
        {
            get { return this._rDate; }
            set { this._rDate = value; }
        }
        public string rTuihuoMark
        {
            get { return this._rTuihuoMark; }
            set { this._rTuihuoMark = value; }
        }
        public string rGuid
        {
            get { return this._rGuid; }
            set { this._rGuid = value; }
        }
        public string rCode
        {
            get { return this._rCode; }
            set { this._rCode = value; }
        }
        public string rDanhao
        {
            get { return this._rDanhao; }
            set { this._rDanhao = value; }
        }
        public decimal rZongJia
        {
            get { return this._rZongJia; }
            set { this._rZongJia = value; }
        }
        public string rMemo
        {
            get { return this._rMemo; }
            set { this._rMemo = value; }
        }
        public string rShenHeMark
        {
            get { return this._rShenHeMark; }
            set { this._rShenHeMark = value; }
        }
        public string rShenHeUser
        {
            get { return this._rShenHeUser; }
            set { this._rShenHeUser = value; }
        }
        public string rShenHeDate
        {
            get { return this._rShenHeDate; }
            set { this._rShenHeDate = value; }
        }
        public string rUpdateUser
        {
            get { return this._rUpdateUser; }
            set { this._rUpdateUser = value; }
        }
        public string CreateUser
        {
            get { return this._createUser; }
            set { this._createUser = value; }
        }
        public string CreateDate
        {
            get { return this._createDate; }
            set { this._createDate = value; }
        }
        public string rUpdateDate
        {
            get { return this._rUpdateDate; }
            set { this._rUpdateDate = value; }
        }
        public string ProjectCode
        {
            get { return this._projectCode; }
            set { this._projectCode = value; }
        }
        public string jingbanren
        {
            get { return this._jingbanren; }
            set { this._jingbanren = value; }
        }
        public decimal Rate
        {
            get { return this._rate; }
            set { this._rate = value; }
        }
        public string GoodCode
        {
            get { return this._goodCode; }
            set { this._goodCode = value; }
        }
        public decimal GoodNum
        {
            get { return this._goodNum; }
            set { this._goodNum = value; }
        }
        public string BaseName
        {
            get { return this._baseName; }
            set { this._baseName = value; }
        }
        /// <summary>
        /// 添加主表
        /// </summary>
        /// <returns></returns>
        public int Add()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_Load (");
            // The column list and the values appended below must stay in the same order; adding a
            // column needs a matching Append at the same position.
            strSql.Append("rCode,rDanhao,rZongJia,Rate,rMemo,rDate,jingbanren,rSupplyNo,rShenHeMark,rShenHeUser,rShenHeDate,rUpdateUser,rUpdateDate,CreateUser,CreateDate,rIsCaigou,rTuihuoMark,ProjectCode,GoodCode,GoodNum,rBaseNo");
            strSql.Append(") values (");
            strSql.Append("'" + SqlText(this.rCode) + "',");
            strSql.Append("'" + SqlText(this.rDanhao) + "',");
            // Decimals are written unquoted, formatted with the invariant culture.
            strSql.Append(this.rZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append(this.Rate.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("'" + SqlText(this.rMemo) + "',");
            strSql.Append("'" + SqlText(this.rDate) + "',");
            strSql.Append("'" + SqlText(this.jingbanren) + "',");
            strSql.Append("'" + SqlText(this.rSupplyNo) + "',");
            strSql.Append("'" + SqlText(this.rShenHeMark) + "',");
            strSql.Append("'" + SqlText(this.rShenHeUser) + "',");
            strSql.Append("'" + SqlText(this.rShenHeDate) + "',");
            strSql.Append("'" + SqlText(this.rUpdateUser) + "',");
            strSql.Append("'" + SqlText(this.rUpdateDate) + "',");
            // When CreateUser or CreateDate is null, rUpdateUser and rUpdateDate are stored in
            // their place, so a new record can set only those two.
            strSql.Append("'" + SqlText(this.CreateUser ?? this.rUpdateUser) + "',");
            strSql.Append("'" + SqlText(this.CreateDate ?? this.rUpdateDate) + "',");
            strSql.Append("'" + SqlText(this.rIsCaigou) + "',");
            strSql.Append("'" + SqlText(this.rTuihuoMark) + "',");
            strSql.Append("'" + SqlText(this.ProjectCode) + "',");
            strSql.Append("'" + SqlText(this.GoodCode) + "',");
            strSql.Append(this.GoodNum.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("'" + SqlText(this.rBaseNo) + "'");
            strSql.Append(")");
            try
            {
                // Returns whatever ExeSQL returns for the insert.
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除主表
        /// </summary>
        public int Delete()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_Load ");
            // Removes every T_Load row with this rCode in any project; all other properties are
            // ignored.
            strSql.Append(" where rCode='" + SqlText(this.rCode) + "' ");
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
        /// 清空日期之前的数据
        /// </summary>
        /// <returns></returns>
        public int DeleteDataBeforeTheDate()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_Load ");
            // Deletion includes rows dated exactly rDate and is limited to one project; rDate is
            // passed as a quoted string, so it must be in a form the database compares correctly
            // against the stored dates.
            strSql.Append(" where rDate<='" + SqlText(this.rDate) + "' and ProjectCode='" + SqlText(this.ProjectCode) + "' ");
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
        /// 删除指定项目的数据
        /// </summary>
        /// <returns></returns>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_Load ");
            // Static, so no instance is needed; a null code deletes the rows whose ProjectCode is
            // ''.
            strSql.Append(" where ProjectCode='" + SqlText(ProjectCode) + "'");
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
        /// Deletes every row across all projects, then resets the auto-increment counter; the
        /// returned value comes from the alter statement, not from the delete.
        /// </summary>
        public static int DeleteAllAndRebuildID()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_Load ");
            try
            {
                TDBManager.ExeSQL(strSql.ToString());
                // Runs after the delete so the counter is reset on an empty table.
                return TDBManager.ExeSQL("alter table T_Load auto_increment= 0");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Resets the counter only when the table is empty and leaves it untouched while any row
        /// remains; count(*) always yields one row, whose first cell is parsed as the count.
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select count(*) from T_Load");
                int intCount = int.Parse(TDBManager.GetDataTable(strSql.ToString()).Rows[0][0].ToString());
                if (intCount <= 0)
                {
                    TDBManager.ExeSQL("alter table T_Load auto_increment= 0");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}

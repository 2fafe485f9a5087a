/*
 * Maps one row of the TOrderGoodDetail table and runs reads and writes on that table as SQL text
 * built by concatenation. The instance methods take their values from the object's properties, so
 * the caller must set the relevant ones first; the static methods take codes as arguments. String
 * values pass through SqlText and decimals through the invariant culture before they are joined
 * into the statement, which then goes to TDBManager's GetDataTable or ExeSQL. Updates find a row
 * by OGuid, while lookups and deletes select by OCode, ProjectCode or date.
 */
using System;
using System.Globalization;
using System.Data;
using System.Text;
using System.Data.SQLite;

namespace JXC.Models
{
    /// <summary>
    /// 数据实体类 TOrderGoodDetail 
    /// </summary>
    public class TOrderGoodDetailBom
    {
        #region Model ----------------------------------------------------
        /// <summary>
        /// Add does not insert OGuid. SaveChanges and SaveSupplyChanges match on it, so it must
        /// hold the row's stored value before either is called.
        /// </summary>
        public string OGuid { get; set; }	//[OGuid]
        public string OGoodDate { get; set; }	//[OGoodDate]
        public string OCode { get; set; }	//[OCode]
        public string OMainGoodCode { get; set; }	//[OMainGoodCode]
        public string OGoodCode { get; set; }	//[OGoodCode]
        /// <summary>
        /// Decimal columns are written as bare numbers. Only OGoodNum, OGoodPrice, OGoodWeight,
        /// OGoodSize and ONum reach any statement here; OGoodZongJia and OLowNum are never written
        /// by this class.
        /// </summary>
        public decimal OGoodNum { get; set; }	//[OGoodNum]
        public decimal OGoodPrice { get; set; }	//[OGoodPrice]
        public decimal OGoodZongJia { get; set; }	//[OGoodZongJia]
        public string OSupplyName { get; set; }	//[OSupplyName]
        public decimal OGoodWeight { get; set; }	//[OGoodWeight]
        public decimal OGoodSize { get; set; }	//[OGoodSize]
        public string OUpdateDate { get; set; }	//[OUpdateDate]
        public string OUpdateUser { get; set; }	//[OUpdateUser]
        public string OSupplyNo { get; set; }	//[OSupplyNo]
        public string OIsCaigou { get; set; }	//[OIsCaigou]
        public string ProjectCode { get; set; }	//[ProjectCode]
        public string OGoodMemo { get; set; }	//[OGoodMemo]
        public string OIsBOM { get; set; }	//[OIsBOM]
        public decimal ONum { get; set; }	//[ONum]
        public string OIsHalfGood { get; set; }	//[OIsHalfGood]
        public decimal OLowNum { get; set; }	//[OLowNum]
        /// <summary>
        /// The properties from here down appear in no statement in this class. They are left for
        /// callers to fill, and Add and SaveChanges ignore them.
        /// </summary>
        public string GoodHuoHao { get; set; }	//[GoodHuoHao]
        public string GoodName { get; set; }	//[GoodName]
        public string GoodType { get; set; }	//[GoodType]
        public string GoodGuiGe { get; set; }	//[GoodGuiGe]
        public string GoodColor { get; set; }	//[GoodColor]
        public string GoodDanWei { get; set; }    //[GoodDanWei]
        public string GoodWeightDanWei { get; set; }	//[GoodWeightDanWei]
        public string GoodSizeDanWei { get; set; }	//[GoodSizeDanWei]
        public string YiDingNum { get; set; }   //[YiDingNum]
        public string SuoXuNum { get; set; }   //[SuoXuNum]
        public string CurrentNum { get; set; }   //[CurrentNum]
        #endregion

        #region 默认构造函数
        /// <summary>
        /// All decimals start at 0 and all strings at null. A null string later becomes the literal
        /// '' in the SQL, because concatenating null with a string yields an empty string.
        /// </summary>
        public TOrderGoodDetailBom()
        { }
        #endregion

        #region SqlText
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubling each quote keeps a value inside its SQL string literal, so a'b is written
            // as 'a''b'. Null stays null, which then concatenates as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region  ExistsCode 根据编码检查是否存在
        /// <summary>
        /// 根据编码检查是否存在
        /// </summary>
        /// <param name="Code">Code</param>
        /// <returns>存在或不存在</returns>
        public static bool Exists(string Code, string ProjectCode)
        {
            // The query selects whole rows only so that they can be counted. The result is true as
            // soon as one row matches both the code and the project.
            string strSql = "select * from TOrderGoodDetail where OCode='" + SqlText(Code) + "' and ProjectCode='" + SqlText(ProjectCode) + "'";
            try
            {
                if (com.PelraVo.Common.TDBManager.GetDataTable(strSql).Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region ToDataTableList -------------------------
        /// <summary>
        /// 显示DataTable的第一行数据,主物料为第一行数据
        /// </summary>
        public static DataTable ToDataTableList(string Code, string ProjectCode)
        {
            // Rows are ordered by GoodName text, not by the order in which they were inserted. The
            // first row of the result is therefore whichever name sorts first.
            string strSql = "select * from TOrderGoodDetail";
            strSql = strSql + " where OCode='" + SqlText(Code) + "' and ProjectCode='" + SqlText(ProjectCode) + "' order by GoodName asc";
            try
            {
                return com.PelraVo.Common.TDBManager.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Add ------------------------------------------------------------
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add()
        {
            // The column list and the values list must stay in the same order. Adding a column
            // means inserting its value at the matching position below.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into TOrderGoodDetail(");
            strSql.Append("OCode,OMainGoodCode,OGoodCode,OGoodDate,OGoodNum,OGoodPrice,OSupplyName,OGoodWeight,OGoodSize,OUpdateDate,OUpdateUser,ProjectCode,OGoodMemo,OSupplyNo,OIsBOM,ONum,OIsHalfGood,OIsCaigou");
            strSql.Append(") values (");
            strSql.Append("'" + SqlText(OCode) + "',");
            strSql.Append("'" + SqlText(OMainGoodCode) + "',");
            strSql.Append("'" + SqlText(OGoodCode) + "',");
            strSql.Append("'" + SqlText(OGoodDate) + "',");
            // InvariantCulture forces '.' as the decimal separator. For example, 1.5m becomes
            // "1.5" rather than "1,5" on a comma-decimal system, which would split the value into
            // two SQL values.
            strSql.Append("" + OGoodNum.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("" + OGoodPrice.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("'" + SqlText(OSupplyName) + "',");
            strSql.Append("" + OGoodWeight.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("" + OGoodSize.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("'" + SqlText(OUpdateDate) + "',");
            strSql.Append("'" + SqlText(OUpdateUser) + "',");
            strSql.Append("'" + SqlText(ProjectCode) + "',");
            strSql.Append("'" + SqlText(OGoodMemo) + "',");
            strSql.Append("'" + SqlText(OSupplyNo) + "',");
            strSql.Append("'" + SqlText(OIsBOM) + "',");
            strSql.Append("" + ONum.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("'" + SqlText(OIsHalfGood) + "',");
            strSql.Append("'" + SqlText(OIsCaigou) + "'");
            strSql.Append(")");
            try
            {
                // Whatever ExeSQL returns is passed straight back to the caller.
                return com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region SaveChanges  -------------------------------------------------------
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int SaveChanges()
        {
            // Only the columns listed here change. OCode, OMainGoodCode, OGoodCode, OGoodDate,
            // ProjectCode, OIsBOM, OIsHalfGood and OGoodPrice keep their stored values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TOrderGoodDetail set ");
            strSql.Append("OSupplyName='" + SqlText(OSupplyName) + "',");
            strSql.Append("OGoodNum=" + OGoodNum.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("ONum=" + ONum.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("OGoodWeight=" + OGoodWeight.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("OGoodSize=" + OGoodSize.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("OSupplyNo='" + SqlText(OSupplyNo) + "',");
            strSql.Append("OIsCaigou='" + SqlText(OIsCaigou) + "',");
            strSql.Append("OGoodMemo='" + SqlText(OGoodMemo) + "',");
            strSql.Append("OUpdateUser='" + SqlText(OUpdateUser) + "',");
            strSql.Append("OUpdateDate='" + SqlText(OUpdateDate) + "'");
            // If OGuid is null, the clause becomes OGuid='' and only rows with an empty OGuid
            // match.
            strSql.Append(" where OGuid='" + SqlText(OGuid) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SaveSupplyChanges  -------------------------------------------------------
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int SaveSupplyChanges()
        {
            // This is a narrower form of SaveChanges that touches only the supplier fields, the
            // OIsCaigou flag and the audit columns. Quantities and the memo are left unchanged.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TOrderGoodDetail set ");
            strSql.Append("OSupplyName='" + SqlText(OSupplyName) + "',");
            strSql.Append("OSupplyNo='" + SqlText(OSupplyNo) + "',");
            strSql.Append("OIsCaigou='" + SqlText(OIsCaigou) + "',");
            strSql.Append("OUpdateUser='" + SqlText(OUpdateUser) + "',");
            strSql.Append("OUpdateDate='" + SqlText(OUpdateDate) + "'");
            strSql.Append(" where OGuid='" + SqlText(OGuid) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Delete ---------------------
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete()
        {
            // Only OCode and ProjectCode need to be set on the object before this call.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from TOrderGoodDetail ");
            // This removes every line with this OCode in this project, not just the row of this
            // OGuid.
            strSql.Append(" where OCode='" + SqlText(OCode) + "' and ProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region DeleteAll ---------------------
        /// <summary>
        /// 删除项目的所有数据
        /// </summary>
        public int DeleteAll()
        {
            // This deletes the same rows as DeleteOneProjectData, but reads ProjectCode from this
            // instance instead of taking it as a parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from TOrderGoodDetail ");
            strSql.Append(" where ProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除项目的所有数据
        /// </summary>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            // If ProjectCode is null, the clause becomes ProjectCode='' and only rows with an
            // empty project code are removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from TOrderGoodDetail ");
            strSql.Append(" where ProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region DeleteAllAndRebuildID ---------------------
        /// <summary>
        /// 删除所有数据并重建ID
        /// </summary>
        public static int DeleteAllAndRebuildID()
        {
            // With no where clause, every row in the table is removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from TOrderGoodDetail ");
            try
            {
                // The row delete runs first and VACUUM second. VACUUM rebuilds the SQLite database
                // file, and the method returns only the result of that second call.
                com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
                return com.PelraVo.Common.TDBManager.ExeSQL("VACUUM");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询数据后重建ID
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select count(*) from TOrderGoodDetail");
                // count(*) always yields exactly one row and one column, so Rows[0][0] is the
                // count. It is parsed from its string form.
                int Result = int.Parse(com.PelraVo.Common.TDBManager.GetDataTable(strSql.ToString()).Rows[0][0].ToString());
                // The file is rebuilt only when the table holds no rows. Otherwise the call does
                // nothing.
                if (Result <= 0)
                {
                    com.PelraVo.Common.TDBManager.ExeSQL("VACUUM");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region DeleteDataBeforeTheDate ---------------------
        /// <summary>
        /// 删除日期前的数据
        /// </summary>
        public int DeleteDataBeforeTheDate()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from TOrderGoodDetail ");
            // Dates are compared as text, so "before" follows string order. This matches calendar
            // order only when stored dates share a format that sorts lexically, such as
            // yyyy-MM-dd. Rows whose ProjectCode equals this object's ProjectCode are kept
            // whatever their date.
            strSql.Append("where OGoodDate<'" + SqlText(OGoodDate) + "' and ProjectCode<>'" + SqlText(ProjectCode) + "'");
            try
            {
                // OGoodDate and ProjectCode must both be set on this object before the call.
                return com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}

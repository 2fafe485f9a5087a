/*
 * Maps one row of the TBaseSunyi table onto a set of properties and builds literal SQL text from
 * them for insert, update and delete, handing each statement to TDBManager.ExeSQL. Callers fill in
 * the properties first and then call an instance method. Each method reads only the properties its
 * statement uses; for example, Delete uses just Code and GoodCode. String values pass through
 * SafeSql before they are placed between single quotes, and decimals are written unquoted in
 * invariant format. Static methods clear one project or the whole table, and can reset the id
 * numbering once the table is empty.
 */
using System;
using System.Text;
using com.PelraVo.Common;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
namespace JXC.Models
{
    /// <summary>
    /// 存放物资表对象
    /// </summary>
    public class TBaseSunYi
    {
        #region 实体属性
        private string _Guid;
        /// <summary>
        /// 唯一识别标识
        /// </summary>
        public string Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }
        /// <summary>
        /// Held as a string, not a DateTime. It is copied as-is into the dDate column, and
        /// DeleteDataBeforeTheDate compares rows against it.
        /// </summary>
        private string _dDate;
        public string dDate
        {
            get { return _dDate; }
            set { _dDate = value; }
        }
        //基础单编号
        private string _BaseNo;
        /// <summary>
        /// 基础单编号
        /// </summary>
        public string BaseNo
        {
            get { return _BaseNo; }
            set { _BaseNo = value; }
        }

        private string _GoodCode;
        /// <summary>
        /// 物资代码
        /// </summary>
        public string GoodCode
        {
            get { return _GoodCode; }
            set { _GoodCode = value; }
        }
        private decimal _GoodNum;
        /// <summary>
        /// 物资数量
        /// </summary>
        public decimal GoodNum
        {
            get { return _GoodNum; }
            set { _GoodNum = value; }
        }
        private decimal _Price;
        /// <summary>
        /// 物资单价
        /// </summary>
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        /// <summary>
        /// Stored exactly as set. Nothing here computes it from Price and GoodNum, so callers must
        /// keep the three values consistent themselves.
        /// </summary>
        private decimal _ZongJinE;
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal ZongJinE
        {
            get { return _ZongJinE; }
            set { _ZongJinE = value; }
        }
        private string _Code;
        /// <summary>
        /// 建筑项目名称
        /// </summary>
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        /// <summary>
        /// Kept as a string and written quoted. UpdateIsOkByCodeAndGoodCode is the only method here
        /// that changes it after insert.
        /// </summary>
        private string _IsOk;
        /// <summary>
        /// 数据库中是否存在此物资
        /// </summary>
        public string IsOk
        {
            get { return _IsOk; }
            set { _IsOk = value; }
        }
        private string _IsSun;
        /// <summary>
        /// 物资数据中物资是否满足数据库规定
        /// </summary>
        public string IsSun
        {
            get { return _IsSun; }
            set { _IsSun = value; }
        }

        private string _ProjectCode;
        /// <summary>
        /// 项目代码
        /// </summary>
        public string ProjectCode
        {
            get { return _ProjectCode; }
            set { _ProjectCode = value; }
        }
        private string _UpdateDate;
        /// <summary>
        /// 更新日期
        /// </summary>
        public string UpdateDate
        {
            get { return _UpdateDate; }
            set { _UpdateDate = value; }
        }
        private string _UpdateUser;
        /// <summary>
        /// 更新人
        /// </summary>
        public string UpdateUser
        {
            get { return _UpdateUser; }
            set { _UpdateUser = value; }
        }
        private string _CreateDate;
        /// <summary>
        /// 建立日期
        /// </summary>
        public string CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }
        private string _CreateUser;
        /// <summary>
        /// 建立人
        /// </summary>
        public string CreateUser
        {
            get { return _CreateUser; }
            set { _CreateUser = value; }
        }

        /// <summary>
        /// GoodName through GoodStorageNum and BaseName appear in none of the SQL built below. They
        /// only carry values for whoever reads the object.
        /// </summary>
        private string _GoodName;
        public string GoodName
        {
            get { return _GoodName; }
            set { _GoodName = value; }
        }
        private string _GoodType;
        public string GoodType
        {
            get { return _GoodType; }
            set { _GoodType = value; }
        }
        private string _GoodDanWei;
        public string GoodDanWei
        {
            get { return _GoodDanWei; }
            set { _GoodDanWei = value; }
        }
        private string _GoodGuiGe;
        /// <summary>
        /// 尺寸
        /// </summary>
        public string GoodGuiGe
        {
            get { return _GoodGuiGe; }
            set { _GoodGuiGe = value; }
        }
        private string _GoodWeightDanWei;
        /// <summary>
        /// 重量单位
        /// </summary>
        public string GoodWeightDanWei
        {
            get { return _GoodWeightDanWei; }
            set { _GoodWeightDanWei = value; }
        }
        private string _GoodSizeDanWei;
        /// <summary>
        /// 尺寸单位
        /// </summary>
        public string GoodSizeDanWei
        {
            get { return _GoodSizeDanWei; }
            set { _GoodSizeDanWei = value; }
        }
        private string _GoodColor;
        /// <summary>
        /// 物资颜色
        /// </summary>
        public string GoodColor
        {
            get { return _GoodColor; }
            set { _GoodColor = value; }
        }
        private string _GoodHuoHao;
        /// <summary>
        /// 物资货号
        /// </summary>
        public string GoodHuoHao
        {
            get { return _GoodHuoHao; }
            set { _GoodHuoHao = value; }
        }
        private string _GoodStorageNum;
        /// <summary>
        /// 物资所在位置
        /// </summary>
        public string GoodStorageNum
        {
            get { return _GoodStorageNum; }
            set { _GoodStorageNum = value; }
        }


        private string _BaseName;
        /// <summary>
        /// 基础单名称
        /// </summary>
        public string BaseName
        {
            get { return _BaseName; }
            set { _BaseName = value; }
        }
        #endregion

        #region 方法
        /// <summary>
        /// Doubles every single quote so the value stays inside the surrounding quoted literal; for
        /// example, a'b becomes a''b. A null input returns null, and concatenating it gives '' in
        /// the SQL, an empty string literal, not NULL.
        /// </summary>
        private static string SafeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Inserts one row listing fourteen columns. The id column is not listed. Returns whatever
        /// TDBManager.ExeSQL returns.
        /// </summary>
        public int Add()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into TBaseSunyi ");
            strSql.Append("(");
            strSql.Append("dDate,");
            strSql.Append("BaseNo,");
            strSql.Append("GoodCode,");
            strSql.Append("GoodNum,");
            strSql.Append("Price,");
            strSql.Append("ZongJinE,");
            strSql.Append("Code,");
            strSql.Append("IsOk,");
            strSql.Append("ProjectCode,");
            strSql.Append("UpdateDate,");
            strSql.Append("UpdateUser,");
            strSql.Append("CreateDate,");
            strSql.Append("CreateUser,");
            strSql.Append("IsSun)");
            strSql.Append(" values (");
            strSql.Append("'" + SafeSql(dDate) + "',");
            strSql.Append("'" + SafeSql(BaseNo) + "',");
            strSql.Append("'" + SafeSql(GoodCode) + "',");
            // Numbers are written unquoted, formatted with the invariant culture.
            strSql.Append(GoodNum.ToString(CultureInfo.InvariantCulture) + ",");
            // With a culture that uses a comma as the decimal mark, 12.5 would print as 12,5 and
            // split into two values in the list. The invariant culture always gives 12.5.
            strSql.Append(Price.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append(ZongJinE.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("'" + SafeSql(Code) + "',");
            strSql.Append("'" + SafeSql(IsOk) + "',");
            strSql.Append("'" + SafeSql(ProjectCode) + "',");
            strSql.Append("'" + SafeSql(UpdateDate) + "',");
            strSql.Append("'" + SafeSql(UpdateUser) + "',");
            // The CreateDate and CreateUser columns receive the UpdateDate and UpdateUser property
            // values. The CreateDate and CreateUser properties are not read here.
            strSql.Append("'" + SafeSql(UpdateDate) + "',");
            strSql.Append("'" + SafeSql(UpdateUser) + "',");
            strSql.Append("'" + SafeSql(IsSun) + "')");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                // Rethrows the caller-visible exception from TDBManager. Nothing is caught or
                // retried.
                throw ex;
            }
        }
        /// <summary>
        /// Matches rows by the Code and GoodCode pair, so every row sharing that pair is changed.
        /// It rewrites GoodNum, Price, ZongJinE and IsSun from the properties.
        /// </summary>
        public int Update()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TBaseSunyi set ");
            strSql.Append("GoodNum=" + GoodNum.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("Price=" + Price.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("IsSun='" + SafeSql(IsSun) + "',");
            // Unlike UpdateSunYiGoodDate, this sets the dDate column from UpdateDate, not from
            // dDate. It also sets CreateUser from UpdateUser.
            strSql.Append("dDate='" + SafeSql(UpdateDate) + "',");
            strSql.Append("CreateUser='"+SafeSql(UpdateUser)+"',");
            strSql.Append("ZongJinE=" + ZongJinE.ToString(CultureInfo.InvariantCulture));
            strSql.Append(" where Code='" + SafeSql(Code) + "' and GoodCode='" + SafeSql(GoodCode) + "'" );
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
        /// Matches on Code alone, so every goods row under that Code gets the same dDate, whatever
        /// its GoodCode.
        /// </summary>
        public int UpdateSunYiGoodDate()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TBaseSunyi set ");
            strSql.Append("dDate='" + SafeSql(dDate) + "'");
            strSql.Append(" where Code='" + SafeSql(Code) + "'");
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
        /// Touches only the IsOk column of rows matching both Code and GoodCode, leaving quantities
        /// and prices as they are.
        /// </summary>
        public int UpdateIsOkByCodeAndGoodCode()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TBaseSunyi set ");
            strSql.Append("IsOk='" + SafeSql(IsOk)+"'");
            strSql.Append(" where Code='" + SafeSql(Code) + "' and GoodCode='" + SafeSql(GoodCode) + "'");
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
        /// Removes rows whose dDate sorts before the given dDate, but only within the given
        /// ProjectCode. The comparison is done by the database on the quoted literal, so the result
        /// depends on how the column's values order.
        /// </summary>
        public int DeleteDataBeforeTheDate()
        {
            string sqlStr = "";
            sqlStr = "DELETE FROM TBaseSunyi Where dDate<'" + SafeSql(dDate) + "' and ProjectCode='"+SafeSql(ProjectCode)+"'" ;
            try
            {
                return TDBManager.ExeSQL(sqlStr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes every row with this Code, whatever its GoodCode. Delete, by contrast, narrows
        /// the match to one GoodCode.
        /// </summary>
        public int DeleteByCode()
        {
            string sqlStr = "";
            sqlStr = "DELETE FROM TBaseSunyi Where Code='"+SafeSql(Code)+"'";
            try
            {
                return TDBManager.ExeSQL(sqlStr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public int Delete()
        {
            string sqlStr = "";
            sqlStr = "DELETE FROM TBaseSunyi Where Code='" + SafeSql(Code) + "' and GoodCode='"+SafeSql(GoodCode)+"'";
            try
            {
                return TDBManager.ExeSQL(sqlStr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Static, so it reads the ProjectCode argument rather than any instance property. It
        /// deletes every row of that project.
        /// </summary>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from TBaseSunyi ");
            strSql.Append("where ProjectCode='"+SafeSql(ProjectCode)+"'");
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
        /// Deletes all rows and then resets the id column's seed to start at 1 with step 1. The
        /// delete's return value is discarded, and the method returns the ALTER statement's result.
        /// If the delete throws, the reseed is never attempted.
        /// </summary>
        public static int DeleteAllAndRebuildID()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from TBaseSunyi ");

            try
            {
                TDBManager.ExeSQL(strSql.ToString());
                //4.重建ID
                string sqlA = "ALTER TABLE TBaseSunyi ALTER COLUMN id WITH seed(1,1)";
                return TDBManager.ExeSQL(sqlA);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 库存数据清空时，重置库存流水表的流水号
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select * from TBaseSunyi ");
                DataTable dt = TDBManager.GetDataTable(strSql.ToString());
                if ( dt.Rows.Count <= 0 )
                {
                    // Same reseed statement as DeleteAllAndRebuildID. Here it is guarded by the
                    // empty check instead of following an unconditional delete.
                    string sqlA = "ALTER TABLE TBaseSunyi ALTER COLUMN id WITH seed(1,1)";
                    TDBManager.ExeSQL(sqlA);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}

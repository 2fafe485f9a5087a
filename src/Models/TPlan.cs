/*
 * Maps rows of the SQLite table TPlan to an object and writes them back with hand-built SQL text.
 * Instance methods read the properties a caller has set, splice them into an INSERT, UPDATE or
 * DELETE statement and pass the string to TDBManager.ExeSQL, returning its int result. Static
 * methods clear one project, the whole table, or reset the table's id counter. Every text value
 * goes through SqlText before being wrapped in single quotes, and the total is printed with the
 * invariant culture. A caller fills OCode before Delete, Update or the status updates, since each
 * of them targets rows by that value.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using com.PelraVo.Common;

namespace JXC.Models
{
    public class TPlan
    {
        /// <summary>
        /// Every column except the total is held as a string, dates included, so the text a caller
        /// puts in ODate or OUpdateDate is exactly what gets stored and compared.
        /// </summary>
        private string _OCode, _ODanhao, _ODate, _OEndDate;
        private string _OMemo, _OJingbanren,_OStatus;
        private string _ProjectCode;
        private string _OSupplyNo, _PIsCaigou;
        private string _OShenHeMark, _OShenHeUser, _OShenHeDate;
        private string _OUpdateUser, _OUpdateDate;
        private string _OBaseNo, _OOrderNo;
        private string _CreateUser, _CreateDate;
        private string _OGuid,_SupplyName;
        /// <summary>
        /// The only numeric column; it is written unquoted, unlike every string field.
        /// </summary>
        private decimal _OZongJia;

        public string OCode { get => _OCode; set => _OCode = value; }
        public string ODanhao { get => _ODanhao; set => _ODanhao = value; }
        public string ODate { get => _ODate; set => _ODate = value; }
        public string OEndDate { get => _OEndDate; set => _OEndDate = value; }
        public decimal OZongJia { get => _OZongJia; set => _OZongJia = value; }
        public string OMemo { get => _OMemo; set => _OMemo = value; }
        public string OJingbanren { get => _OJingbanren; set => _OJingbanren = value; }
        public string OStatus { get => _OStatus; set => _OStatus = value; }
        public string ProjectCode { get => _ProjectCode; set => _ProjectCode = value; }
        public string OSupplyNo { get => _OSupplyNo; set => _OSupplyNo = value; }
        public string PIsCaigou { get => _PIsCaigou; set => _PIsCaigou = value; }
        public string OShenHeMark { get => _OShenHeMark; set => _OShenHeMark = value; }
        public string OShenHeUser { get => _OShenHeUser; set => _OShenHeUser = value; }
        public string OShenHeDate { get => _OShenHeDate; set => _OShenHeDate = value; }
        public string OUpdateUser { get => _OUpdateUser; set => _OUpdateUser = value; }
        public string OUpdateDate { get => _OUpdateDate; set => _OUpdateDate = value; }
        public string OBaseNo { get => _OBaseNo; set => _OBaseNo = value; }
        public string OOrderNo { get => _OOrderNo; set => _OOrderNo = value; }
        public string CreateUser { get => _CreateUser; set => _CreateUser = value; }
        public string CreateDate { get => _CreateDate; set => _CreateDate = value; }
        public string OGuid { get => _OGuid; set => _OGuid = value; }
        public string SupplyName { get => _SupplyName; set => _SupplyName = value; }

        /// <summary>
        /// 保存计划买单
        /// </summary>
        /// <returns></returns>
        public int Add()
        {
            // The column list and the value list must stay in step: each appended value lands in
            // the column at the same position, so adding a column means adding its value at the
            // matching spot.
            StringBuilder strSqlAdd = new StringBuilder();
            strSqlAdd.Append("insert into TPlan( ");
            strSqlAdd.Append("OCode,OOrderNo,");
            strSqlAdd.Append("OBaseNo,");
            strSqlAdd.Append("ODanhao,ODate,OEndDate,OZongJia,OMemo,OJingbanren,");
            strSqlAdd.Append("OStatus,ProjectCode,OSupplyNo,PIsCaigou, ");
            strSqlAdd.Append("OShenHeMark,OShenHeUser,OShenHeDate, ");
            strSqlAdd.Append("OUpdateUser,OUpdateDate,CreateUser,CreateDate) values(");
            strSqlAdd.Append("'" + SqlText(OCode) + "',");
            strSqlAdd.Append("'" + SqlText(OOrderNo) + "',");
            strSqlAdd.Append("'" + SqlText(OBaseNo) + "',");
            strSqlAdd.Append("'" + SqlText(ODanhao) + "',");
            strSqlAdd.Append("'" + SqlText(ODate) + "',");
            strSqlAdd.Append("'" + SqlText(OEndDate) + "',");
            // InvariantCulture keeps the decimal separator a dot, so 1234.5 is written as 1234.5
            // even under a culture that would print 1234,5 and turn it into two SQL values.
            strSqlAdd.Append( OZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            strSqlAdd.Append("'" + SqlText(OMemo) + "',");
            strSqlAdd.Append("'" + SqlText(OJingbanren) + "',");

            strSqlAdd.Append("'" + SqlText(OStatus) + "',");
            strSqlAdd.Append("'" + SqlText(ProjectCode) + "',");
            strSqlAdd.Append("'" + SqlText(OSupplyNo) + "',");
            strSqlAdd.Append("'" + SqlText(PIsCaigou) + "',");

            strSqlAdd.Append("'" + SqlText(OShenHeMark) + "',");
            strSqlAdd.Append("'" + SqlText(OShenHeUser) + "',");
            strSqlAdd.Append("'" + SqlText(OShenHeDate) + "',");

            strSqlAdd.Append("'" + SqlText(OUpdateUser) + "',");
            strSqlAdd.Append("'" + SqlText(OUpdateDate) + "',"); 
            // CreateUser and CreateDate are filled from OUpdateUser and OUpdateDate, so on insert
            // the creator and updater columns hold the same values and the CreateUser and
            // CreateDate properties are not read.
            strSqlAdd.Append("'" + SqlText(OUpdateUser) + "',");
            strSqlAdd.Append("'" + SqlText(OUpdateDate) + "'"); 

            strSqlAdd.Append(") "); 
            try
            {
                // The result is whatever TDBManager.ExeSQL returns for the statement; any
                // exception from it is rethrown to the caller.
                return TDBManager.ExeSQL(strSqlAdd.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 删除
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            StringBuilder strSqlDel = new StringBuilder();
            strSqlDel.Append("delete FROM TPlan ");
            // Removes every row whose OCode equals the property; with OCode null the concatenation
            // yields '' and only rows with an empty OCode match.
            strSqlDel.Append(" where OCode='" + SqlText(OCode) + "' "); 

            try
            {
                return TDBManager.ExeSQL(strSqlDel.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteByOrderNo()
        {
            StringBuilder strSqlDel = new StringBuilder();
            strSqlDel.Append("delete FROM TPlan ");
            // The OOrderNo column is matched against the OCode property, not the OOrderNo
            // property, so the order number has to be placed in OCode before calling.
            strSqlDel.Append(" where OOrderNo='" + SqlText(OCode) + "' ");

            try
            {
                return TDBManager.ExeSQL(strSqlDel.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 更新订单信息
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            StringBuilder strSqlUpdate = new StringBuilder();
            // Rewrites only the descriptive fields and the update stamp; status, project, purchase
            // flag, approval fields, base and order numbers and creation fields are left as
            // stored.
            strSqlUpdate.Append("update TPlan set ");             
            strSqlUpdate.Append("ODanhao='" + SqlText(ODanhao) + "',");
            strSqlUpdate.Append("ODate='" + SqlText(ODate) + "',");
            strSqlUpdate.Append("OEndDate='" + SqlText(OEndDate) + "',"); 
            strSqlUpdate.Append("OZongJia=" + OZongJia.ToString(CultureInfo.InvariantCulture) + ","); 
            strSqlUpdate.Append("OMemo='" + SqlText(OMemo) + "',");
            strSqlUpdate.Append("OSupplyNo='" + SqlText(OSupplyNo) + "',"); 
            strSqlUpdate.Append("OJingbanren='" + SqlText(OJingbanren) + "',"); 
            strSqlUpdate.Append("OUpdateUser='" + SqlText(OUpdateUser) + "',"); 
            strSqlUpdate.Append("OUpdateDate='" + SqlText(OUpdateDate) + "'");
            strSqlUpdate.Append(" where OCode='" + SqlText(OCode) + "' ");   
            try
            {
                return TDBManager.ExeSQL(strSqlUpdate.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新订单状态
        /// </summary>
        /// <returns></returns>
        public int UpdateStatus()
        {
            StringBuilder strSqlUpdate = new StringBuilder();
            // Sets only status and the update stamp; the approval columns keep their values,
            // unlike UpdateStatusShenHe, which also writes OShenHeDate and OShenHeUser.
            // OShenHeMark is written only by Add.
            strSqlUpdate.Append("update TPlan set ");
            strSqlUpdate.Append("OStatus='" + SqlText(OStatus) + "',");
            strSqlUpdate.Append("OUpdateDate='" + SqlText(OUpdateDate) + "',");
            strSqlUpdate.Append("OUpdateUser='" + SqlText(OUpdateUser) + "'");             
            strSqlUpdate.Append(" where OCode='" + SqlText(OCode) + "' ");
            try
            {
                return TDBManager.ExeSQL(strSqlUpdate.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新订单状态-审核
        /// </summary>
        /// <returns></returns>
        public int UpdateStatusShenHe()
        {
            StringBuilder strSqlUpdate = new StringBuilder();
            strSqlUpdate.Append("update TPlan set ");
            strSqlUpdate.Append("OStatus='" + SqlText(OStatus) + "',");
            strSqlUpdate.Append("OShenHeDate='" + SqlText(OShenHeDate) + "',");
            strSqlUpdate.Append("OShenHeUser='" + SqlText(OShenHeUser) + "',"); 
            strSqlUpdate.Append("OUpdateDate='" + SqlText(OUpdateDate) + "',");
            strSqlUpdate.Append("OUpdateUser='" + SqlText(OUpdateUser) + "'");
            strSqlUpdate.Append(" where OCode='" + SqlText(OCode) + "' ");
            try
            {
                return TDBManager.ExeSQL(strSqlUpdate.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除截至日期之前的订单记录
        /// </summary>
        /// <returns></returns>
        public int DeleteDataBeforeTheDate()
        {
            StringBuilder strSqlDel = new StringBuilder();
            strSqlDel.Append("delete FROM TPlan ");
            // ODate is compared as quoted text, so rows go by string order; that agrees with date
            // order only when stored and given dates share one zero-padded, year-first format. The
            // ProjectCode condition limits the deletion to one project.
            strSqlDel.Append(" where ODate < '" + SqlText(ODate) + "' and Projectcode='" + SqlText(ProjectCode) + "'");

            try
            {
                return TDBManager.ExeSQL(strSqlDel.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 清除指定工程项目数据
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            StringBuilder strSqlDel = new StringBuilder();
            strSqlDel.Append("delete FROM TPlan ");
            // The parameter shadows the ProjectCode property; being static, the method has no
            // instance, so only the argument is used.
            strSqlDel.Append(" where ProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(strSqlDel.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 把所有數據都清除，並且ID從1開始重新生成
        /// </summary>
        /// <returns></returns>
        public static int DeleteAllAndRebuildID()
        {
            StringBuilder strSqlDel = new StringBuilder();
            strSqlDel.Append("delete FROM TPlan ");
            try
            {
                // The table is emptied first, and only then is its entry in SQLite's
                // sqlite_sequence removed, which makes the next AUTOINCREMENT id start again at 1.
                // The method returns the result of this second statement only.
                TDBManager.ExeSQL(strSqlDel.ToString());
                return TDBManager.ExeSQL("delete from sqlite_sequence where name='TPlan'");//重置TPlan的自增字段為0

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 訂單數據人工整理后，調用此方法更新ID連貫性
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select count(*) FROM TPlan");
                // Reads the single count from the first row and column; the counter is reset only
                // when the table is empty, so with any rows left nothing is changed.
                if (int.Parse(TDBManager.GetDataTable(strSql.ToString()).Rows[0][0].ToString()) <= 0)
                {
                    TDBManager.ExeSQL("delete from sqlite_sequence where name='TPlan'");//重置TPlan的自增字段為0
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Doubles each single quote, so it's becomes it''s and stays inside its quoted SQL
        /// literal; null passes through and then concatenates as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}

/*
 * Represents one row of the table named by DtName and writes it back through SQL text built by
 * string concatenation. Callers first fill the properties, then call one instance method, which
 * reads only the properties it writes or filters on. Each method escapes strings with SqlText,
 * formats decimals with the invariant culture and hands the statement to TDBManager. The update
 * methods and Delete find the row by rCode, so rCode must be set before calling them. The static
 * methods act on the whole table or on one project code and need no instance.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Data.SQLite;
using System.Management;
using System.Net.NetworkInformation;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// 进货退货单类
    /// </summary>
    public class TWTIn
    {
        // 本表表名(各 SQL 经 GuanJiaProCommon.ConfigInfo.DtName 取用)
        private static class GuanJiaProCommon
        {
            public static class ConfigInfo
            {
                /// <summary>
                /// Every SQL statement below takes its table name from this constant, so this is
                /// the one place that sets the target table.
                /// </summary>
                public const string DtName = "TWT_In";
            }
        }

        private string _rIsCaigou = null;//是否是采购暂估(是，否)
        /// <summary>
        /// 是否是采购暂估(是，否)
        /// </summary>
        public string rIsCaigou { get { return _rIsCaigou; } set { _rIsCaigou = value; } }
        /// <summary>
        /// Written by Add, Update and UpdateBaseNoAndDate; the other update methods leave the
        /// stored value as it is.
        /// </summary>
        private string _rBaseNo = null;//仓库编号
        /// <summary>
        /// 仓库编号
        /// </summary>
        public string rBaseNo { get { return _rBaseNo; } set { _rBaseNo = value; } }
        private string _rSupplyNo = null;//供应商编号
        /// <summary>
        /// 供应商编号
        /// </summary>
        public string rSupplyNo { get { return _rSupplyNo; } set { _rSupplyNo = value; } }
        /// <summary>
        /// Held as a string and written as a quoted literal; DeleteDataBeforeTheDate also uses it
        /// as its cut-off value.
        /// </summary>
        private string _rDate = null;//日期
        /// <summary>
        /// 日期
        /// </summary>
        public string rDate { get { return _rDate; } set { _rDate = value; } }
        private string _rTuihuoMark = null;//退货标记(推货，进货)
        /// <summary>
        /// 退货标记(推货，进货)
        /// </summary>
        public string rTuihuoMark { get { return _rTuihuoMark; } set { _rTuihuoMark = value; } }
        private string _rGuid = null;//guid主键
        /// <summary>
        /// guid主键
        /// </summary>
        public string rGuid { get { return _rGuid; } set { _rGuid = value; } }
        /// <summary>
        /// Every update method and Delete match the row with rCode equal to this value, so it must
        /// be set before those calls. A null here is concatenated as nothing and becomes the
        /// literal ''.
        /// </summary>
        private string _rCode = null;//编号(进货编号,主键)
        /// <summary>
        /// 编号(进货编号,主键)
        /// </summary>
        public string rCode { get { return _rCode; } set { _rCode = value; } }
        private string _rDanhao = null;//单号
        /// <summary>
        /// 单号
        /// </summary>
        public string rDanhao { get { return _rDanhao; } set { _rDanhao = value; } }
        /// <summary>
        /// Goes into the SQL unquoted through ToString with the invariant culture, so 12.5m is
        /// written as 12.5 whatever the machine's locale is.
        /// </summary>
        private decimal _rZongJia = 0.0m;//总价
        /// <summary>
        /// 总价
        /// </summary>
        public decimal rZongJia { get { return _rZongJia; } set { _rZongJia = value; } }
        private string _rMemo = null;//备注
        /// <summary>
        /// 备注
        /// </summary>
        public string rMemo { get { return _rMemo; } set { _rMemo = value; } }
        /// <summary>
        /// Only Add and UpdateShenHe write the review columns; Update leaves them unchanged.
        /// </summary>
        private string _rShenHeMark = null;//审核标记(已审核，未审核)
        /// <summary>
        /// 审核标记(已审核，未审核)
        /// </summary>
        public string rShenHeMark { get { return _rShenHeMark; } set { _rShenHeMark = value; } }
        private string _rShenHeUser = null;//审核人
        /// <summary>
        /// 审核人
        /// </summary>
        public string rShenHeUser { get { return _rShenHeUser; } set { _rShenHeUser = value; } }
        private string _rShenHeDate = null;//审核时间
        /// <summary>
        /// 审核时间
        /// </summary>
        public string rShenHeDate { get { return _rShenHeDate; } set { _rShenHeDate = value; } }
        private string _rUpdateUser = null;//最后操作用户
        /// <summary>
        /// 最后操作用户
        /// </summary>
        public string rUpdateUser { get { return _rUpdateUser; } set { _rUpdateUser = value; } }
        private string _rUpdateDate = null;//最后操作时间
        /// <summary>
        /// 最后操作时间
        /// </summary>
        public string rUpdateDate { get { return _rUpdateDate; } set { _rUpdateDate = value; } }
        /// <summary>
        /// Add falls back to rUpdateUser when this is null, so a new row records the same user for
        /// creation and for last update unless both are set.
        /// </summary>
        private string _CreateUser = null;//创建用户
        /// <summary>
        /// 创建用户
        /// </summary>
        public string CreateUser { get { return _CreateUser; } set { _CreateUser = value; } }
        private string _CreateDate = null;//创建日期
        /// <summary>
        /// 创建日期
        /// </summary>
        public string CreateDate { get { return _CreateDate; } set { _CreateDate = value; } }
        /// <summary>
        /// Add stores it and both project-scoped deletes filter on it; no update method changes it
        /// afterwards.
        /// </summary>
        private string _ProjectCode = null;//项目编号
        /// <summary>
        /// 项目编号
        /// </summary>
        public string ProjectCode { get { return _ProjectCode; } set { _ProjectCode = value; } }
        private string _jingbanren = null;//经办人
        /// <summary>
        /// 经办人
        /// </summary>
        public string jingbanren { get { return _jingbanren; } set { _jingbanren = value; } }
        private decimal _Rate = 0.0m;//税率
        /// <summary>
        /// 税率
        /// </summary>
        public decimal Rate { get { return _Rate; } set { _Rate = value; } }
        private string _SupplyName = null;//供应商名称
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplyName { get { return _SupplyName; } set { _SupplyName = value; } }
        private string _BaseName = null;//仓库名称
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string BaseName { get { return _BaseName; } set { _BaseName = value; } }
        #region 方法
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal; for
            // example O'Neil becomes O''Neil. Null stays null, and the caller's concatenation then
            // turns it into the empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public int Add()
        {
            // Builds one INSERT with nineteen columns and nineteen values in the same order. The
            // column list and the appended values must stay aligned whenever a column is added or
            // removed.
            StringBuilder str = new StringBuilder();
            str.Append("Insert into "+GuanJiaProCommon.ConfigInfo.DtName);
            str.Append(" (rCode,rDanhao,rZongJia,Rate,rMemo,rDate,jingbanren,rSupplyNo,rShenHeMark,rShenHeUser,rShenHeDate,CreateUser,CreateDate,rUpdateUser,rUpdateDate,rIsCaigou,rTuihuoMark,ProjectCode,rBaseNo) ");
            str.Append("values ");
            str.Append("('"+SqlText(rCode)+"'");
            str.Append(",'"+SqlText(rDanhao)+"'");
            // The two decimals are the only unquoted values. Every other value is quoted, so a
            // null property is stored as an empty string rather than SQL NULL.
            str.Append("," + rZongJia.ToString(CultureInfo.InvariantCulture) + "");
            str.Append("," + Rate.ToString(CultureInfo.InvariantCulture) + "");
            str.Append(",'" + SqlText(rMemo) + "'");
            str.Append(",'" + SqlText(rDate) + "'");
            str.Append(",'" + SqlText(jingbanren) + "'");
            str.Append(",'" + SqlText(rSupplyNo) + "'");
            str.Append(",'" + SqlText(rShenHeMark) + "'");
            str.Append(",'" + SqlText(rShenHeUser) + "'");
            str.Append(",'" + SqlText(rShenHeDate) + "'");
            // The creation user and date fall back to the last-update values when unset. A caller
            // that fills only rUpdateUser and rUpdateDate still gets all four columns populated.
            str.Append(",'" + SqlText(CreateUser ?? rUpdateUser) + "'");
            str.Append(",'" + SqlText(CreateDate ?? rUpdateDate) + "'");
            str.Append(",'" + SqlText(rUpdateUser) + "'");
            str.Append(",'" + SqlText(rUpdateDate) + "'");
            str.Append(",'" + SqlText(rIsCaigou) + "'");
            str.Append(",'" + SqlText(rTuihuoMark) + "'");
            str.Append(",'" + SqlText(ProjectCode) + "'");
            str.Append(",'" + SqlText(rBaseNo) + "'");
            str.Append(")");
            try
            {
                // Returns whatever TDBManager.ExeSQL returns; the catch only rethrows, so a
                // failure reaches the caller with its exception type unchanged.
                return TDBManager.ExeSQL(str.ToString());
            }
            catch (Exception ex)
            {
                throw ex;//将异常信息返回现有调用者
            }
        }
        /// <summary>
        /// 根据编号更新rZongJia
        /// </summary> 
        /// <returns></returns>
        public int UpdateZongjine()
        {
            // Rewrites only the total and the last-update stamp and leaves Rate and the other
            // columns as stored. rZongJia defaults to 0, so calling this without setting it writes
            // a total of 0.
            StringBuilder str = new StringBuilder();
            str.Append("Update " + GuanJiaProCommon.ConfigInfo.DtName + " set rZongJia=" + rZongJia.ToString(CultureInfo.InvariantCulture) + "");
            str.Append(",rUpdateDate='" + SqlText(rUpdateDate) + "'");
            str.Append(",rUpdateUser='" + SqlText(rUpdateUser) + "'");
            str.Append(" where rCode='" + SqlText(rCode) + "'");
            try
            {
                return TDBManager.ExeSQL(str.ToString());
            }
            catch (Exception ex)
            {
                throw ex;//将异常信息返回现有调用者
            }
        }
        /// <summary>
        /// 根据编号更新Memo
        /// </summary> 
        /// <returns></returns>
        public int UpdateMemo()
        {
            // Sets the memo together with the update stamp; a null rMemo becomes '' and clears the
            // stored memo.
            StringBuilder str = new StringBuilder();
            str.Append("Update " + GuanJiaProCommon.ConfigInfo.DtName + " set rUpdateDate='" + SqlText(rUpdateDate) + "'");
            str.Append(",rUpdateUser='" + SqlText(rUpdateUser) + "'");
            str.Append(",rMemo='" + SqlText(rMemo) + "'");
            str.Append(" where rCode='" + SqlText(rCode) + "'");
            try
            {
                return TDBManager.ExeSQL(str.ToString());
            }
            catch (Exception ex)
            {
                throw ex;//将异常信息返回现有调用者
            }
        }
        /// <summary>
        /// 根据编号更新仓库编号,日期
        /// </summary> 
        /// <returns></returns>
        public int UpdateBaseNoAndDate()
        {
            // Besides rBaseNo and rDate this also overwrites rMemo. The current memo must
            // therefore be loaded into the object first, or the stored one is replaced.
            StringBuilder str = new StringBuilder();
            str.Append("Update " + GuanJiaProCommon.ConfigInfo.DtName + " set rDate='" + SqlText(rDate) + "'");
            str.Append(",rUpdateDate='" + SqlText(rUpdateDate) + "'");
            str.Append(",rUpdateUser='" + SqlText(rUpdateUser) + "'");
            str.Append(",rMemo='" + SqlText(rMemo) + "'");
            str.Append(",rBaseNo='" + SqlText(rBaseNo) + "'");
            str.Append(" where rCode='" + SqlText(rCode) + "'");
            try
            {
                return TDBManager.ExeSQL(str.ToString());
            }
            catch (Exception ex)
            {
                throw ex;//将异常信息返回现有调用者
            }
        }
        /// <summary>
        /// 根据编号更新审核信息
        /// </summary> 
        /// <returns></returns>
        public int UpdateShenHe()
        {
            // Writes the review date, mark and user in one statement, so all three review columns
            // change together on the row that matches rCode.
            StringBuilder str = new StringBuilder();
            str.Append("Update " + GuanJiaProCommon.ConfigInfo.DtName + " set rShenHeDate='" + SqlText(rShenHeDate) + "'");
            str.Append(",rShenHeMark='" + SqlText(rShenHeMark) + "'");
            str.Append(",rShenHeUser='" + SqlText(rShenHeUser) + "'");
            str.Append(",rUpdateDate='" + SqlText(rUpdateDate) + "'");
            str.Append(",rUpdateUser='" + SqlText(rUpdateUser) + "'");
            str.Append(" where rCode='" + SqlText(rCode) + "'");
            try
            {
                return TDBManager.ExeSQL(str.ToString());
            }
            catch (Exception ex)
            {
                throw ex;//将异常信息返回现有调用者
            }
        }
        /// <summary>
        /// 根据编号更新进货编码
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            // Overwrites ten columns: the order number, total, rate, memo, date, handler,
            // supplier, update stamp and rBaseNo. The review columns, the creation columns,
            // rIsCaigou, rTuihuoMark and ProjectCode stay as stored. Unset properties are written
            // as '' or 0, so the object should be fully loaded before this call.
            StringBuilder str = new StringBuilder();
            str.Append("Update "+ GuanJiaProCommon.ConfigInfo.DtName + " set rDanhao='" + SqlText(rDanhao) + "'");
            str.Append(",rZongJia=" + rZongJia.ToString(CultureInfo.InvariantCulture) + "");
            str.Append(",Rate=" + Rate.ToString(CultureInfo.InvariantCulture) + "");
            str.Append(",rMemo='" + SqlText(rMemo) + "'");
            str.Append(",rDate='" + SqlText(rDate) + "'");
            str.Append(",jingbanren='" + SqlText(jingbanren) + "'");
            str.Append(",rSupplyNo='" + SqlText(rSupplyNo) + "'");
            str.Append(",rUpdateUser='" + SqlText(rUpdateUser) + "'");
            str.Append(",rUpdateDate='" + SqlText(rUpdateDate) + "'");
            str.Append(",rBaseNo='" + SqlText(rBaseNo) + "'");
            str.Append(" where rCode='"+SqlText(rCode)+"'");
            try
            {
                return TDBManager.ExeSQL(str.ToString());
            }
            catch (Exception ex)
            {
                throw ex;//将异常信息返回现有调用者
            }
        }
        /// <summary>
        /// 按编号删除
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            StringBuilder str = new StringBuilder();
            // Removes every row whose rCode matches; it reads no other property.
            str.Append("Delete from "+ GuanJiaProCommon.ConfigInfo.DtName + " where rCode='"+SqlText(rCode)+"'");
            try
            {
                return TDBManager.ExeSQL(str.ToString());
            }
            catch (Exception ex)
            {
                throw ex;//将异常信息返回现有调用者
            }
        }
        /// <summary>
        /// 删除当前项目中时间字段小于指定日期的数据
        /// </summary>
        /// <returns></returns>
        public int DeleteDataBeforeTheDate()
        {
            StringBuilder str = new StringBuilder();
            // Deletes only rows whose rDate is strictly less than the given value, so rows
            // carrying exactly that value stay. The project filter applies as well, so both rDate
            // and ProjectCode must be set.
            str.Append("Delete from " + GuanJiaProCommon.ConfigInfo.DtName + " where rDate<'" + SqlText(rDate) + "' and ProjectCode='"+SqlText(ProjectCode)+"'");
            try
            {
                return TDBManager.ExeSQL(str.ToString());
            }
            catch (Exception ex)
            {
                throw ex;//将异常信息返回现有调用者
            }
        }
        /// <summary>
        /// 删除某个项目的所有数据
        /// </summary>
        /// <returns></returns>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            StringBuilder str = new StringBuilder();
            // Static; it takes the project code as a parameter instead of reading an instance and
            // removes every row that carries that code.
            str.Append("Delete from " + GuanJiaProCommon.ConfigInfo.DtName + " where ProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(str.ToString());
            }
            catch (Exception ex)
            {
                throw ex;//将异常信息返回现有调用者
            }
        }
        /// <summary>
        /// 删除表中所有数据并重建自增列
        /// </summary>
        /// <returns></returns>
        public static int DeleteAllAndRebuildID()
        {
            // Runs two statements in order: first the delete, whose result is discarded, then DBCC
            // CHECKIDENT with RESEED 0 so the identity column starts again. The method returns the
            // second call's result. If the reseed throws, the delete has already run.
            StringBuilder str = new StringBuilder();
            str.Append("Delete from " + GuanJiaProCommon.ConfigInfo.DtName);
            try
            {
                TDBManager.ExeSQL(str.ToString());
                return TDBManager.ExeSQL("DBCC CHECKIDENT('" + GuanJiaProCommon.ConfigInfo.DtName + "', RESEED,0)");
            }
            catch (Exception ex)
            {
                throw ex;//将异常信息返回现有调用者
            }
        }
        /// <summary>
        /// 重建自增列
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                // Reads the row count from the first cell of the first result row and reseeds only
                // when that count is zero or less. If rows remain, the identity counter is left
                // alone, and as the method returns void the caller cannot tell which path was
                // taken.
                StringBuilder str = new StringBuilder();
                str.Append("Select count(*) from " + GuanJiaProCommon.ConfigInfo.DtName);
                // int.Parse runs on the cell's text, so a count that does not parse throws, and
                // the catch below rethrows it to the caller.
                if (int.Parse(TDBManager.GetDataTable(str.ToString()).Rows[0][0].ToString()) <= 0)
                {
                    TDBManager.ExeSQL("DBCC CHECKIDENT('" + GuanJiaProCommon.ConfigInfo.DtName + "', RESEED,0)");
                }
            }
            catch (Exception ex)
            {
                throw ex;//将异常信息返回现有调用者
            }
        }
        #endregion
    }
}

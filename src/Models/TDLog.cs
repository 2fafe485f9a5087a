/*
 * Writes operation-log rows to the TDLog table and clears them, all through TDBManager with no
 * connection arguments. An instance holds one row, and Add turns its fields into a literal INSERT
 * statement. String fields are quoted after EscapeSql, and the integer fields are appended bare.
 * The static Log method fills a new instance from its arguments, blanks the execution fields and
 * calls Add. The cleanup methods delete every row and reseed, delete one project's rows, or reseed
 * only when the table is already empty.
 */
using com.PelraVo.Common;
using System;
using System.Text;

namespace JXC.Models
{
    /// <summary>
    /// TDLog:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class TDLog
    {

        /// <summary>
        /// id
        /// </summary> 
        public int id { get; set; }

        /// <summary>
        /// 操作人员
        /// </summary> 
        public string BaseCreatorId { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary> 
        public string BaseCreateTime { get; set; }

        /// <summary>
        /// 日志类型 1 操作日志 2 异常日志
        /// </summary> 
        public int logstatus { get; set; }

        /// <summary>
        /// 操作用户IP
        /// </summary> 
        public string ipaddress { get; set; }

        /// <summary>
        /// 用户IP地址信息
        /// </summary> 
        public string IpLocation { get; set; }

        /// <summary>
        /// 备注
        /// </summary> 
        public string remark { get; set; }

        /// <summary>
        /// Log copies its logtype argument into this field as is.
        /// </summary>
        public string logtype { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary> 
        public string BusinessType { get; set; }


        /// <summary>
        /// 执行方法
        /// </summary> 
        public string ExecuteUrl { get; set; }

        /// <summary>
        /// 执行参数
        /// </summary> 
        public string ExecuteParam { get; set; }

        /// <summary>
        /// 执行结果 0 错误 1 成功
        /// </summary> 
        public string ExecuteResult { get; set; }

        /// <summary>
        /// 执行时长  毫秒
        /// </summary> 
        public int ExecuteTime { get; set; }


        /// <summary>
        /// 页面名称
        /// </summary> 
        public string pagename { get; set; }

        /// <summary>
        /// 操作系统类型
        /// </summary> 
        public string ostype { get; set; }

        /// <summary>
        /// 所属项目编号
        /// </summary> 
        public string projectcode { get; set; }




        /// <summary>
        /// 写数据到数据库
        /// </summary>
        /// <returns></returns>
        public int Add()
        {
            // Values are embedded as SQL literals rather than parameters. The column list and the
            // values list must keep the same order across all 15 columns; id is not written.
            StringBuilder SqlInsertLog = new StringBuilder();

            SqlInsertLog.Append("insert into TDLog(");
            SqlInsertLog.Append("BaseCreatorId,");
            SqlInsertLog.Append("BaseCreateTime,");
            SqlInsertLog.Append("logstatus,");
            SqlInsertLog.Append("ipaddress,");
            SqlInsertLog.Append("IpLocation,");
            SqlInsertLog.Append("remark,");
            SqlInsertLog.Append("logtype,");
            SqlInsertLog.Append("BusinessType,");
            SqlInsertLog.Append("ExecuteUrl,");
            SqlInsertLog.Append("ExecuteParam,");
            SqlInsertLog.Append("ExecuteResult,");
            SqlInsertLog.Append("ExecuteTime,");

            SqlInsertLog.Append("pagename,");
            SqlInsertLog.Append("ostype,");
            SqlInsertLog.Append("projectcode)");
            SqlInsertLog.Append(" values (");
            // Each string goes between single quotes after EscapeSql. For example, BaseCreatorId
            // O'Neil becomes 'O''Neil', and a null becomes ''.
            SqlInsertLog.Append("'" + EscapeSql(BaseCreatorId) + "',");
            SqlInsertLog.Append("'" + EscapeSql(BaseCreateTime) + "',");
            // The int fields logstatus and ExecuteTime are appended without quotes.
            SqlInsertLog.Append(logstatus.ToString() + ",");
            SqlInsertLog.Append("'" + EscapeSql(ipaddress) + "',");
            SqlInsertLog.Append("'" + EscapeSql(IpLocation) + "',");
            SqlInsertLog.Append("'" + EscapeSql(remark) + "',");
            SqlInsertLog.Append("'" + EscapeSql(logtype) + "',");
            SqlInsertLog.Append("'" + EscapeSql(BusinessType) + "',");
            SqlInsertLog.Append("'" + EscapeSql(ExecuteUrl) + "',");
            SqlInsertLog.Append("'" + EscapeSql(ExecuteParam) + "',");
            SqlInsertLog.Append("'" + EscapeSql(ExecuteResult) + "',");
            SqlInsertLog.Append(ExecuteTime.ToString() + ",");

            SqlInsertLog.Append("'" + EscapeSql(pagename) + "',");
            SqlInsertLog.Append("'" + EscapeSql(ostype) + "',");
            SqlInsertLog.Append("'" + EscapeSql(projectcode) + "'");
            SqlInsertLog.Append(")");

            try
            {
                // Returns ExeSQL's result, and rethrows any exception from it.
                return TDBManager.ExeSQL(SqlInsertLog.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private static string EscapeSql(string value)
        {
            // Doubling each single quote keeps the value inside its literal: a'b becomes a''b.
            // Null maps to an empty string, so null fields are stored as '' and never as NULL.
            return value == null ? "" : value.Replace("'", "''");
        }



        #region 各自项目后台自己编写的删除项目账套数据，

        /// <summary>
        /// 删除所有的数据 软件卸载时需要用到
        /// </summary>
        /// <returns></returns>
        public static int DeleteAllAndRebuildID()
        {
            StringBuilder SqlDeleteLog = new StringBuilder();
            // There is no WHERE clause, so rows of every project are removed.
            SqlDeleteLog.Append("Delete From TDLog ");

            try
            {
                TDBManager.ExeSQL(SqlDeleteLog.ToString());

                // DBCC CHECKIDENT with RESEED 0 is SQL Server syntax. On the now-empty table, the
                // next identity is 0 plus the column's increment.
                string sqlRebuildID = "DBCC CHECKIDENT('TDLog', RESEED, 0)";
                // The returned int comes from the reseed statement, not from the delete. The
                // number of deleted rows is dropped.
                return TDBManager.ExeSQL(sqlRebuildID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }



        /// <summary>
        /// 删除一个项目的日志
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            StringBuilder SqlDeleteLog = new StringBuilder();
            SqlDeleteLog.Append("Delete From TDLog ");

            // ProjectCode is quoted after EscapeSql, so P'1 is matched as 'P''1'. Only rows with
            // that exact projectcode are deleted.
            SqlDeleteLog.Append("Where projectcode = '" + EscapeSql(ProjectCode) + "'");

            try
            {
                return TDBManager.ExeSQL(SqlDeleteLog.ToString());

            }
            catch (Exception e)
            {
                throw e;
            }
        }



        /// <summary>
        /// 整理SuperPOS的Log数据库ID,用于卸载SuperPOS时重新建立一个 初始状态的  TDLog表
        /// </summary>
        /// <returns></returns>
        public static void RebuildID()
        {
            try
            {
               StringBuilder  dataselect = new StringBuilder();

                dataselect.Append("select count(1) as recordcount from TDLog");

                // count(1) always yields one row, so Rows[0][0] holds the total; the value goes
                // through ToString and then int.Parse.
                int recordcount = int.Parse(TDBManager.GetDataTable(dataselect.ToString()).Rows[0][0].ToString());
                // The reseed runs only when the table has no rows, so existing ids are left as
                // they are.
                if (recordcount <= 0)
                {
                    string sqlRebuildID = "DBCC CHECKIDENT('TDLog', RESEED, 0)";
                    TDBManager.ExeSQL(sqlRebuildID);
                }

                return;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion



        public static int Log(string logtype, string Remark, string UserName, string OperateDateTime, string IpAdress, string PageName, string OSType, string ProjectCode, string businestype)
        {

            try
            {
                TDLog tdlog = new TDLog();

                // Remark alone passes through TUtil.ReplaceSQLSpecialChar here, and then through
                // EscapeSql again in Add.
                tdlog.remark = com.PelraVo.TUtil.ReplaceSQLSpecialChar(Remark);

                tdlog.BaseCreateTime = OperateDateTime;

                tdlog.BaseCreatorId = UserName;

                tdlog.ipaddress = IpAdress;

                tdlog.ostype = OSType;

                tdlog.projectcode = ProjectCode;

                tdlog.pagename = PageName;

                // Log always stores an empty IpLocation.
                tdlog.IpLocation = "";

                // Log always writes logstatus 0, empty ExecuteParam, ExecuteResult and ExecuteUrl,
                // and ExecuteTime 0.
                tdlog.logstatus =0;


                tdlog.logtype = logtype;


                tdlog.BusinessType = businestype;

                tdlog.ExecuteParam = "";
                tdlog.ExecuteResult = "";
                tdlog.ExecuteTime = 0;

                tdlog.ExecuteUrl = "";

                // Returns Add's result. Exceptions from Add are rethrown.
                return tdlog.Add();
            }
            catch (Exception e)
            {
                throw e;
            }
        }




    }
}

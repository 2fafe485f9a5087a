/*
 * Reads and writes the RDLC layouts kept in table TReport, one row per report name, through
 * TDBManager with named, typed parameters. GetReportContent and GetReportList read.
 * SaveReportContent first tries an update and inserts only when no row matched, and DeleteReport
 * removes by name. Every method rethrows any exception raised in its body.
 */
using System;
using System.Data;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// 报表格式(RDLC 内容)，TReport 表：ReportName 报表名，ReportContent 报表 XML 内容。
    /// 服务器模式下报表窗口从这里取格式写到本地 Report 目录。
    /// </summary>
    public class TReport
    {
        /// <summary>
        /// 取指定报表的 RDLC 内容；没有该报表时返回空串
        /// </summary>
        public static string GetReportContent(string ReportName)
        {
            try
            {
                // A null name is sent as an empty string, so it can only match a report stored
                // under an empty name.
                DataTable dt = TDBManager.GetDataTable("select ReportContent from TReport where ReportName=@name",
                    new string[] { "@name" }, new object[] { ReportName ?? "" }, new DbType[] { DbType.String });
                if (dt.Rows.Count > 0)
                {
                    // Only the first returned row is used; NULL content gives an empty string, as
                    // DBNull.ToString() does, which is the same result as a missing report.
                    return dt.Rows[0][0].ToString();
                }
                return "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表列表(frmReportManage)：报表名及内容长度
        /// </summary>
        public static DataTable GetReportList()
        {
            try
            {
                // The query has no parameters but still goes through the parameter overload, with
                // three empty arrays of equal length.
                return TDBManager.GetDataTable("select ReportName,length(ReportContent) as ContentLength from TReport order by ReportName",
                    new string[0], new object[0], new DbType[0]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存报表内容：已有该报表名则更新，否则新增
        /// </summary>
        public static int SaveReportContent(string ReportName, string ReportContent)
        {
            try
            {
                string[] names = { "@name", "@content" };
                object[] values = { ReportName, ReportContent };
                DbType[] types = { DbType.String, DbType.String };
                // Example: saving an existing name updates its row and returns 1 with no insert; a
                // new name matches nothing, so the update returns 0 and the method falls through
                // to the insert, which returns 1.
                int count = TDBManager.ExeSQL("update TReport set ReportContent=@content where ReportName=@name", names, values, types);
                if (count == 0)
                {
                    count = TDBManager.ExeSQL("insert into TReport (ReportName,ReportContent) values (@name,@content)", names, values, types);
                }
                return count;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除报表
        /// </summary>
        public static int DeleteReport(string ReportName)
        {
            try
            {
                return TDBManager.ExeSQL("delete from TReport where ReportName=@name",
                    new string[] { "@name" }, new object[] { ReportName }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

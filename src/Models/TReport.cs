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
                DataTable dt = TDBManager.GetDataTable("select ReportContent from TReport where ReportName=@name",
                    new string[] { "@name" }, new object[] { ReportName ?? "" }, new DbType[] { DbType.String });
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0][0].ToString();
                }
                return "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

using System;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 操作日志：写入数据库表 TDLog（JXC.Models.TDLog.Log）。
    /// 账套未启用日志时（isStartLog 为空、"0" 或 TConst.No）不写。
    /// </summary>
    public class TLogHelper
    {
        private static bool isLogOn(string isStartLog)
        {
            if (isStartLog == null)
            {
                return false;
            }
            string mark = isStartLog.Trim();
            return mark != "" && mark != "0" && mark != TConst.No;
        }

        private static void WriteLog(string logType, string remark, string userName, string pageName, string projectCode, string businessType)
        {
            JXC.Models.TDLog.Log(logType, remark, userName, TDate.getNowDateTime(), TNetHelper.GetLocalIPAdress(),
                pageName, Environment.OSVersion.ToString(), projectCode, businessType);
        }

        /// <summary>
        /// 一般操作日志，如登录、退出、进入页面
        /// </summary>
        public static void LogInfo(string userName, string pageName, string projectCode, string info, string isStartLog)
        {
            if (!isLogOn(isStartLog))
            {
                return;
            }
            WriteLog(info, info, userName, pageName, projectCode, "");
        }

        /// <summary>
        /// 对一条资料（编号 code）的操作日志，action 如 TConst.LogActionNameInsert
        /// </summary>
        public static void LogInfo(string userName, string pageName, string projectCode, string code, string action, string isStartLog)
        {
            if (!isLogOn(isStartLog))
            {
                return;
            }
            WriteLog(action, code, userName, pageName, projectCode, "");
        }

        /// <summary>
        /// 对一张单据的操作日志
        /// </summary>
        public static void LogDanJu(string userName, string pageName, string projectCode, string baseNo, string code, string action, string isStartLog)
        {
            if (!isLogOn(isStartLog))
            {
                return;
            }
            WriteLog(action, baseNo + " " + code, userName, pageName, projectCode, code);
        }

        /// <summary>
        /// 单据中一个商品的数量变动日志
        /// </summary>
        public static void LogDanJuGood(string userName, string pageName, string projectCode, string baseNo, string code, string goodCode, decimal num, string action, string isStartLog)
        {
            if (!isLogOn(isStartLog))
            {
                return;
            }
            WriteLog(action, baseNo + " " + code + " " + goodCode + " " + num.ToString(), userName, pageName, projectCode, code);
        }
    }
}

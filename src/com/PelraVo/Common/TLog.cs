using System;
using System.IO;
using System.Text;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 错误日志：把页面名和信息追加到所给的日志文件
    /// </summary>
    public class TLog
    {
        private readonly string mFileName;

        public TLog(string fileName)
        {
            mFileName = fileName;
        }

        /// <summary>
        /// 出错的页面（窗体标题）
        /// </summary>
        public string PageName { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 追加一行：时间、页面名、信息
        /// </summary>
        public void ErrorLog()
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + PageName + "\t" + Message + Environment.NewLine;
            File.AppendAllText(mFileName, line, Encoding.UTF8);
        }
    }
}

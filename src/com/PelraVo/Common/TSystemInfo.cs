using System;
using System.IO;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 系统信息
    /// </summary>
    public class TSystemInfo
    {
        /// <summary>
        /// 程序所在目录，以目录分隔符结尾，可直接拼接文件名
        /// </summary>
        public static string getCurrentDir()
        {
            // The check keeps the separator from being doubled: "/opt/app/" stays as it is, and
            // "/opt/app" becomes "/opt/app/".
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            if (!dir.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                dir = dir + Path.DirectorySeparatorChar;
            }
            return dir;
        }
    }
}

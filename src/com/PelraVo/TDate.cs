using System;

namespace com.PelraVo
{
    /// <summary>
    /// 本机当前日期时间的文字形式
    /// </summary>
    public class TDate
    {
        /// <summary>
        /// yyyy-MM-dd
        /// </summary>
        public static string getNowDate()
        {
            return DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// yyyy-MM-dd HH:mm:ss
        /// </summary>
        public static string getNowDateTime()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// yyyyMMddHHmmss，可用于文件名
        /// </summary>
        public static string NowDatetoSring()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmss");
        }
    }
}

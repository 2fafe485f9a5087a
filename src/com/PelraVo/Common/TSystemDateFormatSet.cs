/*
 * Sets the current user's short-date and time formats through the Win32 SetLocaleInfo call, then
 * broadcasts WM_SETTINGCHANGE so running top-level windows can reload locale settings. Empty or
 * null formats fall back to fixed defaults.
 */
namespace com.PelraVo.Common
{
    public class TSystemDateFormatSet
    {
        /// <summary>
        /// Win32 locale identifiers and LCTYPE codes passed to SetLocaleInfo; only the user-default
        /// locale is changed by the method below.
        /// </summary>
        public const int LOCALE_USER_DEFAULT = 0x0400;
        public const int LOCALE_SYSTEM_DEFAULT = 0x0800;
        public const int LOCALE_SSHORTDATE = 0x1F;
        public const int LOCALE_STIMEFORMAT = 0x1003;

        public const int HWND_BROADCAST = 0XFFFF;
        public const int WM_SETTINGCHANGE = 0x1A;

        public const int SMTO_ABORTIFHUNG = 0x2;

        /// <summary>
        /// Bound to the ANSI entry point, so the format strings are converted to the system code
        /// page before the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "SetLocaleInfoA")]
        public extern static int SetLocaleInfo(int Locale, int LCType, string lpLCData);

        //设定本机时间被改变时的时间通讯
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public extern static long SendMessageTimeout(int hWnd, int Msg, int wParam, int lParam, int fuFlags, int uTimeout, ref int lpdwResult);

        //刷新并发送通讯
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public extern static int PostMessage(int hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// 设定系统的日期格式
        /// </summary>
        /// <param name="DateFormat">日期格式</param>
        /// <param name="TimeFormat">时间格式</param>
        public static void SetDateTimeFormat(string DateFormat, string TimeFormat)
        {

            //若没有指定日期格式则默认
            if (string.IsNullOrEmpty(DateFormat))
            {
                DateFormat = "yyyy-MM-dd";
            }
            //若没有指定时间格式则默认
            if (string.IsNullOrEmpty(TimeFormat))
            {
                TimeFormat = "HH:mm:ss";
            }
            // Out slot for SendMessageTimeout's reply. The broadcast waits at most 10 ms per
            // window and, with SMTO_ABORTIFHUNG, gives up on hung windows, so unresponsive windows
            // cannot stall the call.
            int result = 0;

            //用户日期格式修改
            SetLocaleInfo(LOCALE_USER_DEFAULT, LOCALE_SSHORTDATE, DateFormat);
            //用户时间格式修改
            SetLocaleInfo(LOCALE_USER_DEFAULT, LOCALE_STIMEFORMAT, TimeFormat);

            //刷新通讯
            SendMessageTimeout(HWND_BROADCAST, WM_SETTINGCHANGE, 0, 0, SMTO_ABORTIFHUNG, 10, ref result);
        }


    }
}

using System;
using System.Runtime.InteropServices;

namespace com.PelraVo.Common
{
    /// <summary>
    /// user32 窗口函数
    /// </summary>
    public class TWin32
    {
        /// <summary>
        /// ShowWindow 的显示方式
        /// </summary>
        public enum ShowWindowStyles
        {
            SW_HIDE = 0,
            SW_SHOWNORMAL = 1,
            /// <summary>
            /// Several names share one value, so ToString on such a value may return either name.
            /// </summary>
            SW_NORMAL = 1,
            SW_SHOWMINIMIZED = 2,
            SW_SHOWMAXIMIZED = 3,
            SW_MAXIMIZE = 3,
            SW_SHOWNOACTIVATE = 4,
            SW_SHOW = 5,
            SW_MINIMIZE = 6,
            SW_SHOWMINNOACTIVE = 7,
            SW_SHOWNA = 8,
            SW_RESTORE = 9,
            SW_SHOWDEFAULT = 10,
            SW_FORCEMINIMIZE = 11
        }

        /// <summary>
        /// The native import is private so that callers go through the wrapper below, which turns a
        /// missing user32 into IntPtr.Zero.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow", CharSet = CharSet.Auto)]
        private static extern IntPtr FindWindowNative(string lpClassName, string lpWindowName);

        /// <summary>
        /// 按类名、标题查找顶层窗口。没有 user32 的系统(Mono 于 Linux)上找不到任何窗口，返回 IntPtr.Zero
        /// </summary>
        public static IntPtr FindWindow(string lpClassName, string lpWindowName)
        {
            try
            {
                return FindWindowNative(lpClassName, lpWindowName);
            }
            catch (DllNotFoundException)
            {
                return IntPtr.Zero;
            }
            catch (EntryPointNotFoundException)
            {
                return IntPtr.Zero;
            }
        }

        /// <summary>
        /// These imports have no such guard; calling them where user32.dll cannot be loaded throws
        /// DllNotFoundException.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, ShowWindowStyles nCmdShow);

        /// <summary>
        /// nCmdShow takes a raw int; cast a ShowWindowStyles value to pass one of the same codes.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        public static extern void SwitchToThisWindow(IntPtr hWnd, bool fAltTab);

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
    }
}

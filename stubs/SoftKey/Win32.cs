// Windows declarations used with the USB licence key (SoftKey.Win32 of the vendor's key
// library): the device-change notification for USB device interfaces. Only the pieces the
// program calls are here; the key itself is answered by the D8/CRun stand-ins (no key present).

using System;
using System.Runtime.InteropServices;

namespace SoftKey
{
    public class Win32
    {
        /// <summary>
        /// GUID_DEVINTERFACE_USB_DEVICE
        /// </summary>
        public static readonly Guid GUID_DEVINTERFACE_USB_DEVICE = new Guid("A5DCBF10-6530-11D2-901F-00C04FB951ED");

        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr NotificationFilter, int Flags);

        [DllImport("kernel32.dll")]
        public static extern int GetLastError();
    }

    /// <summary>
    /// DEV_BROADCAST_DEVICEINTERFACE，注册设备通知时用
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DEV_BROADCAST_DEVICEINTERFACE
    {
        public int dbcc_size;
        public int dbcc_devicetype;
        public int dbcc_reserved;
        public Guid dbcc_classguid;
        public short dbcc_name;
    }

    /// <summary>
    /// DEV_BROADCAST_DEVICEINTERFACE，接收设备插拔消息时读出(含设备名)
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct DEV_BROADCAST_DEVICEINTERFACE1
    {
        public int dbcc_size;
        public int dbcc_devicetype;
        public int dbcc_reserved;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] dbcc_classguid;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
        public string dbcc_name;
    }
}

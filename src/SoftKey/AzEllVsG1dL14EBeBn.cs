/*
 * Declares sequential-layout structs that mirror the Windows SetupAPI and HID structures used
 * through P/Invoke to list device interfaces and read HID attributes and capabilities. Each fixed
 * array is marshaled inline through ByValArray with SizeConst, so it must hold exactly that many
 * elements when passed to native code. The cbSize and Size fields follow the Windows convention
 * that the caller fills in the struct's size before the call.
 */
using System;
using System.Runtime.InteropServices;

namespace SoftKey
{
    /// <summary>  
    /// SP_DEVICE_INTERFACE_DETAIL_DATA    结构体   
    /// </summary>   
    [StructLayout(LayoutKind.Sequential)]
    public struct SP_DEVICE_INTERFACE_DETAIL_DATA
    {
        public int cbSize;

        /// <summary>
        /// The device path follows cbSize as a fixed 255-byte inline array.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 255)]
        public byte[] DevicePath;
    }

    /// <summary>  
    /// SP_DEVICE_INTERFACE_DATA    结构体   
    /// </summary>    
    [StructLayout(LayoutKind.Sequential)]
    public struct SP_INTERFACE_DEVICE_DATA
    {
        public int cbSize;
        /// <summary>
        /// The GUID is embedded inline and takes 16 bytes (4 + 2 + 2 + 8).
        /// </summary>
        public GUID InterfaceClassGuid;
        public int Flags;
        /// <summary>
        /// Reserved is an IntPtr, so the struct size follows the process bitness: 4 bytes on 32-bit
        /// and 8 on 64-bit.
        /// </summary>
        public IntPtr Reserved;
    }

    /// <summary>  
    /// SP_DEVINFO_DATA    结构体   
    /// </summary>  
    [StructLayout(LayoutKind.Sequential)]
    public struct SP_DEVINFO_DATA
    {
        public int cbSize;
        public GUID ClassGuid;
        public int DevInst;
        public IntPtr Reserved;
    }

    /// <summary>  
    /// GUID结构   
    /// </summary>   
    [StructLayout(LayoutKind.Sequential)]
    public struct GUID
    {
        /// <summary>
        /// The four byte arrays of 4, 2, 2 and 8 bytes add up to the 16 bytes of a native GUID.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] Data1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] Data2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] Data3;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] Data4;
    }

    /// <summary>  
    /// HIDD_ATTRIBUTES    结构体   
    /// </summary>   
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct HIDD_ATTRIBUTES
    {
        /// <summary>
        /// Pack = 1 leaves no padding, so the struct takes 4 + 2 + 2 + 2 = 10 bytes.
        /// </summary>
        public int Size;
        public UInt16 VendorID;
        public UInt16 ProductID;
        public UInt16 VersionNumber;
    }

    /// <summary>  
    /// HIDP_CAPS  成员   
    /// </summary>   
    [StructLayout(LayoutKind.Sequential)]
    public struct HIDP_CAPS
    {
        public Int16 Usage;
        public Int16 UsagePage;
        public Int16 InputReportByteLength;
        public Int16 OutputReportByteLength;
        public Int16 FeatureReportByteLength;

        /// <summary>
        /// The reserved block takes 16 Int16 values (32 bytes) inline, so NumberLinkCollectionNodes
        /// lands at byte offset 42 (5 × 2 + 16 × 2).
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public Int16[] Reserved;
        public Int16 NumberLinkCollectionNodes;
        public Int16 NumberInputButtonCaps;
        public Int16 NumberInputValueCaps;
        public Int16 NumberInputDataIndices;
        public Int16 NumberOutputButtonCaps;
        public Int16 NumberOutputValueCaps;
        public Int16 NumberOutputDataIndices;
        public Int16 NumberFeatureButtonCaps;
        public Int16 NumberFeatureValueCaps;
        public Int16 NumberFeatureDataIndices;
    }
}

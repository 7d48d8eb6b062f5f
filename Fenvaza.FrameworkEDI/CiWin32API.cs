/*
 * Declares platform-invoke bindings for the Windows version-information functions, COM object
 * creation and system message formatting, as static externs with no managed logic.
 */
using System;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
    internal class CiWin32API
    {
        /// <summary>
        /// SetLastError=true on these imports lets callers read the Win32 error through
        /// Marshal.GetLastWin32Error after a failed call. File names and sub-block paths are
        /// marshalled as ANSI strings.
        /// </summary>
        [DllImport("Version.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Winapi, EntryPoint="GetFileVersionInfoSizeExA", SetLastError=true)]
        public static extern uint GetFileVersionInfoSizeExA(uint dwFlags, string lptstrFilename, ref uint lpdwHandle);

        [DllImport("Version.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Winapi, EntryPoint="GetFileVersionInfoExA", SetLastError=true)]
        public static extern bool GetFileVersionInfoExA(uint dwFlags, string lptstrFilename, uint dwHandle, uint dwLen, IntPtr lpVoid);

        [DllImport("Version.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Winapi, EntryPoint="GetFileVersionInfoA", SetLastError=true)]
        public static extern bool GetFileVersionInfoA(string lptstrFilename, uint dwHandle, uint dwLen, IntPtr lpVoid);

        /// <summary>
        /// On success lplpBuffer points inside pBlock and puLen gives the value's length, so pBlock
        /// must stay allocated while that pointer is used.
        /// </summary>
        [DllImport("Version.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Winapi, EntryPoint="VerQueryValueA", SetLastError=true)]
        public static extern bool VerQueryValueA(IntPtr pBlock, string lpSubBlock, ref IntPtr lplpBuffer, ref uint puLen);

        /// <summary>
        /// PreserveSig returns the raw HRESULT rather than throwing, and LPStruct passes each Guid
        /// by pointer.
        /// </summary>
        [DllImport("ole32.dll", CallingConvention=CallingConvention.StdCall, EntryPoint="CoCreateInstance", ExactSpelling=true, PreserveSig=true)]
        public static extern int CoCreateInstance([In] [MarshalAs(UnmanagedType.LPStruct)] Guid rclsid, IntPtr pUnkOuter, uint dwClsContext, [In] [MarshalAs(UnmanagedType.LPStruct)] Guid riid, ref IntPtr ppv);

        /// <summary>
        /// CharSet.Auto binds to the wide-character FormatMessage on current Windows, so nSize
        /// counts characters.
        /// </summary>
        [DllImport("Kernel32", CharSet=CharSet.Auto, CallingConvention=CallingConvention.Winapi, EntryPoint="FormatMessage", SetLastError=true)]
        public static extern uint FormatMessage(uint dwFlags, IntPtr lpSource, uint dwMessageId, uint dwLanguageId, System.Text.StringBuilder lpBuffer, uint nSize, IntPtr Arguments);
    }
}

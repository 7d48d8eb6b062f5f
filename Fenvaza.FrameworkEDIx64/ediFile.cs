/*
 * Exposes read-only details of a file: its size, several forms of its name and path, three
 * timestamps and four format flags. Each property forwards to a private getter that returns a
 * fixed empty value. Set disposes the instance the ref variable held, if there was one, before it
 * stores and returns the replacement.
 */
using System;
namespace Fenvaza.FrameworkEDIx64 { using System;using System.Collections.Generic;using System.Runtime.InteropServices; public partial class ediFile: CManagedStub {public ediFile(){} public int FileSize{get{return getFileSize();}}public string FileName{get{return getFileName();}}public string Path{get{return getPath();}}public string FullPathName{get{return getFullPathName();}}public string AltPathName{get{return getAltPathName();}}public  System.DateTime CreationTime{get{return getCreationTime();}} public  System.DateTime LastAccessTime{get{return getLastAccessTime();}} public  System.DateTime LastWriteTime{get{return getLastWriteTime();}} public bool IsAscX12{[return: MarshalAs(UnmanagedType.U1)]get{return getIsAscX12();}} public bool IsUnEdifact{[return: MarshalAs(UnmanagedType.U1)]get{return getIsUnEdifact();}} public bool IsXml{[return: MarshalAs(UnmanagedType.U1)]get{return getIsXml();}} public bool IsInternetMail{[return: MarshalAs(UnmanagedType.U1)]get{return getIsInternetMail();}} public static ediFile Set(ref ediFile pFile, ediFile pNewFile){ediFile p_=pFile;if (p_!=null){p_.Dispose();}pFile=pNewFile;return pNewFile;}}}

namespace Fenvaza.FrameworkEDIx64
{
    public partial class ediFile {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        // Nothing in this library attaches a file: its read-outs are empty.
        private int getFileSize() { return 0; }
        /// <summary>
        /// FileName, Path, FullPathName and AltPathName all return the empty string, not null, so
        /// callers can test Length or concatenate without a null check.
        /// </summary>
        private string getFileName() { return ""; }
        private string getPath() { return ""; }
        private string getFullPathName() { return ""; }
        private string getAltPathName() { return ""; }
        /// <summary>
        /// DateTime.MinValue stands in for "no timestamp", and all three times return it. Code that
        /// wants a real date should compare against MinValue.
        /// </summary>
        private DateTime getCreationTime() { return DateTime.MinValue; }
        private DateTime getLastAccessTime() { return DateTime.MinValue; }
        private DateTime getLastWriteTime() { return DateTime.MinValue; }
        /// <summary>
        /// All four format flags are false, so a caller that branches on file format takes none of
        /// those branches. The MarshalAs U1 return attribute only matters when the getter is called
        /// through interop.
        /// </summary>
        private bool getIsAscX12() { return false; }
        private bool getIsUnEdifact() { return false; }
        private bool getIsXml() { return false; }
        private bool getIsInternetMail() { return false; }
        #endregion
    }
}

/*
 * Holds version details for one file: twelve string values, each under a standard version-resource
 * key, and two four-part version numbers, each exposed through a read-only property. A caller sets
 * FullFilePath and optionally the flag properties, then calls ExecuteTask, which checks the path
 * and passes the string slots by reference to GetProperties; afterwards the properties return
 * whatever the slots and version records hold. GetVersions splits a raw fixed-file-info block into
 * ushort parts. GetLastErrorDescription and GetApiErrorDesc turn a Win32 error code into message
 * text. Both disposal paths end in DisposeUnmanaged, which has an empty body.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Fenvaza.FrameworkEDI
{
    internal sealed partial class CiFileGetProperty : IDisposable
    {
        public static string VERSIONSTRING_INVALID = "Tantum ergo Sacramentum Veneremur cernui Et antiquum documentum "
            + "Novo cedat ritui Praestet fides supplementum Sensuum defectui "
            + "Genitori Genitoque Laus et jubilatio Salus honor virtus quoque "
            + "Sit et benedictio Procedenti ab utroque Compar sit laudatio";

        /// <summary>
        /// Both flag bits start cleared, and a missing version resource counts as an error by
        /// default. Each string slot gets its key name here, and each string property reads a fixed
        /// index of this array, so moving an entry changes which value a property returns.
        /// </summary>
        public CiFileGetProperty()
        {
            m_sFullFilePath = "";
            m_dwFlags = 0;
            m_fVersRsrcExist = false;
            m_fErrorIfNoVersRsrc = true;
            CVerStringInfoBlock[] verStringInfoBlockArray = new CVerStringInfoBlock[12];
            verStringInfoBlockArray[0] = new CVerStringInfoBlock("Comments");
            verStringInfoBlockArray[1] = new CVerStringInfoBlock("InternalName");
            verStringInfoBlockArray[2] = new CVerStringInfoBlock("ProductName");
            verStringInfoBlockArray[3] = new CVerStringInfoBlock("CompanyName");
            verStringInfoBlockArray[4] = new CVerStringInfoBlock("LegalCopyright");
            verStringInfoBlockArray[5] = new CVerStringInfoBlock("ProductVersion");
            verStringInfoBlockArray[6] = new CVerStringInfoBlock("FileDescription");
            verStringInfoBlockArray[7] = new CVerStringInfoBlock("LegalTrademarks");
            verStringInfoBlockArray[8] = new CVerStringInfoBlock("FileVersion");
            verStringInfoBlockArray[9] = new CVerStringInfoBlock("PrivateBuild");
            verStringInfoBlockArray[10] = new CVerStringInfoBlock("OriginalFilename");
            verStringInfoBlockArray[11] = new CVerStringInfoBlock("SpecialBuild");
            m_parVerStringInfo = verStringInfoBlockArray;
            m_pFileVersionInfo = new CVerBuildInfo();
            m_pProductVersionInfo = new CVerBuildInfo();
        }

        public string Comments
        {
            get
            {
                string originalValue = m_parVerStringInfo[0].OriginalValue;
                // KeepAlive keeps this instance reachable until the slot has been read; every
                // getter below repeats this pattern.
                GC.KeepAlive(this);
                return originalValue;
            }
        }

        public string InternalName
        {
            get
            {
                string originalValue = m_parVerStringInfo[1].OriginalValue;
                GC.KeepAlive(this);
                return originalValue;
            }
        }

        public string ProductName
        {
            get
            {
                string originalValue = m_parVerStringInfo[2].OriginalValue;
                GC.KeepAlive(this);
                return originalValue;
            }
        }

        public string CompanyName
        {
            get
            {
                string originalValue = m_parVerStringInfo[3].OriginalValue;
                GC.KeepAlive(this);
                return originalValue;
            }
        }

        public string LegalCopyright
        {
            get
            {
                string originalValue = m_parVerStringInfo[4].OriginalValue;
                GC.KeepAlive(this);
                return originalValue;
            }
        }

        public string ProductVersion
        {
            get
            {
                string originalValue = m_parVerStringInfo[5].OriginalValue;
                GC.KeepAlive(this);
                return originalValue;
            }
        }

        public string FileDescription
        {
            get
            {
                string originalValue = m_parVerStringInfo[6].OriginalValue;
                GC.KeepAlive(this);
                return originalValue;
            }
        }

        public string LegalTrademarks
        {
            get
            {
                string originalValue = m_parVerStringInfo[7].OriginalValue;
                GC.KeepAlive(this);
                return originalValue;
            }
        }

        public string FileVersion
        {
            get
            {
                string originalValue = m_parVerStringInfo[8].OriginalValue;
                GC.KeepAlive(this);
                return originalValue;
            }
        }

        public string PrivateBuild
        {
            get
            {
                string originalValue = m_parVerStringInfo[9].OriginalValue;
                GC.KeepAlive(this);
                return originalValue;
            }
        }

        public string OriginalFilename
        {
            get
            {
                string originalValue = m_parVerStringInfo[10].OriginalValue;
                GC.KeepAlive(this);
                return originalValue;
            }
        }

        public string SpecialBuild
        {
            get
            {
                string originalValue = m_parVerStringInfo[11].OriginalValue;
                GC.KeepAlive(this);
                return originalValue;
            }
        }

        /// <summary>
        /// Set to true by the constructor; the setter only stores the value, and the bool crosses
        /// interop as one byte (U1).
        /// </summary>
        public bool ErrorIfNoExist { [return: MarshalAs(UnmanagedType.U1)] get { return m_fErrorIfNoVersRsrc; } [param: MarshalAs(UnmanagedType.U1)] set { m_fErrorIfNoVersRsrc = value; } }


        public string FullFilePath { get { return m_sFullFilePath; } set { m_sFullFilePath = value; } }

        /// <summary>
        /// The four FileVer and four ProductVer properties read the CVerBuildInfo objects the
        /// constructor creates; ExecuteTask does not assign them itself.
        /// </summary>
        public ushort FileVerMajor
        {
            get
            {
                ushort major = m_pFileVersionInfo.Major;
                GC.KeepAlive(this);
                return major;
            }
        }

        public ushort FileVerMinor
        {
            get
            {
                ushort minor = m_pFileVersionInfo.Minor;
                GC.KeepAlive(this);
                return minor;
            }
        }

        public ushort FileVerRelease
        {
            get
            {
                ushort release = m_pFileVersionInfo.Release;
                GC.KeepAlive(this);
                return release;
            }
        }

        public ushort FileVerBuild
        {
            get
            {
                ushort build = m_pFileVersionInfo.Build;
                GC.KeepAlive(this);
                return build;
            }
        }

        public ushort ProductVerMajor
        {
            get
            {
                ushort major = m_pProductVersionInfo.Major;
                GC.KeepAlive(this);
                return major;
            }
        }

        public ushort ProductVerMinor
        {
            get
            {
                ushort minor = m_pProductVersionInfo.Minor;
                GC.KeepAlive(this);
                return minor;
            }
        }

        public ushort ProductVerRelease
        {
            get
            {
                ushort release = m_pProductVersionInfo.Release;
                GC.KeepAlive(this);
                return release;
            }
        }

        public ushort ProductVerBuild
        {
            get
            {
                ushort build = m_pProductVersionInfo.Build;
                GC.KeepAlive(this);
                return build;
            }
        }

        /// <summary>
        /// Bit 1 of m_dwFlags: setting ORs it in and clearing ANDs with its complement, leaving bit
        /// 2 untouched. With both flags enabled m_dwFlags is 3, and disabling this one leaves 2.
        /// </summary>
        public bool EnableGetLocalised { [return: MarshalAs(UnmanagedType.U1)] get { return (m_dwFlags & 1) != 0; } [param: MarshalAs(UnmanagedType.U1)] set { if (value) { m_dwFlags |= 1; } else { m_dwFlags &= ~1U; } } }

        /// <summary>
        /// Bit 2 of m_dwFlags, handled the same way and independent of bit 1.
        /// </summary>
        public bool EnableGetNeutral { [return: MarshalAs(UnmanagedType.U1)] get { return (m_dwFlags & 2) != 0; } [param: MarshalAs(UnmanagedType.U1)] set { if (value) { m_dwFlags |= 2; } else { m_dwFlags &= ~2U; } } }

        /// <summary>
        /// Builds "&lt;system text&gt;. &lt;extra message&gt;" for a Win32 error code, using
        /// GetLastErrorDescription for the system part. sExtMessage must not be null because its
        /// Length is read. For example, system text "Access is denied" with sExtMessage "Cannot
        /// open" gives "Access is denied. Cannot open". The bool result reports the message type,
        /// not success.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool GetApiErrorDesc(ERRORMSGTYPE errorMsgType, string sApiName, string sExtMessage, System.Reflection.MethodBase pMethod, uint dwLastError, ref string psErrorDesc, object[] paParam)
        {
            string strText = "";
            GetLastErrorDescription(sApiName, dwLastError, ref strText);
            if (sExtMessage.Length > 0)
            {
                string.Format(sExtMessage, paParam);
                string.Format("{0}. {1}", strText, sExtMessage);
            }
            bool result;
            // Both branches write the same text; only the result differs, false for ERROR_SYSTEM
            // and true for any other type.
            if (ERRORMSGTYPE.ERROR_SYSTEM == errorMsgType)
            {
                psErrorDesc = string.Format("{0}. {1}", strText, sExtMessage);
                result = false;
            } else
            {
                psErrorDesc = string.Format("{0}. {1}", strText, sExtMessage);
                result = true;
            }

            System.GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Only runs the empty DisposeUnmanaged, so it always returns true and leaves pstrErrMsg
        /// unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Cleanup(ref string pstrErrMsg)
        {
            DisposeUnmanaged();
            return true;
        }

        /// <summary>
        /// Fills psErrorDesc with the system message for dwLastError, trimmed of trailing
        /// whitespace and periods, or with a numeric fallback. Always returns true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool GetLastErrorDescription(string sApiName, uint dwLastError, ref string psErrorDesc)
        {
            psErrorDesc = "";

            uint nLength;
            System.Text.StringBuilder buffer = new System.Text.StringBuilder(256);
            // A zero return means FormatMessage produced no text, so the raw code is shown
            // instead, e.g. "Unknown error (1234)". Language id 0 leaves the choice of language to
            // the system.
            if (0U == CiWin32API.FormatMessage(12800U, IntPtr.Zero, dwLastError, 0U, buffer, (uint)(buffer.Capacity + 1), IntPtr.Zero))
            {
                psErrorDesc = string.Format("Unknown error ({0})", dwLastError);
            }
            else
            {
                nLength = (uint)buffer.Length;
                if (nLength > 0)
                {
                    // Walks back from the end, dropping every character at or below a space (CR,
                    // LF, tabs, spaces) and every period. For "Access is denied.\r\n" it drops LF,
                    // CR and the period, then stops at 'd'. This lets GetApiErrorDesc append ". "
                    // without doubled punctuation.
                    do
                    {
                        char ch = buffer[(int)nLength - 1];
                        if (ch > ' ' && ch != '.')
                        {
                            break;
                        }
                        --nLength;
                    } while (nLength > 0);
                }
                // Takes only the first nLength characters; a message made only of whitespace and
                // periods becomes empty.
                psErrorDesc = buffer.ToString(0, (int)nLength);
            }
            GC.KeepAlive(this);
            return true;
        }

        /// <summary>
        /// Reads the fixed file info that follows the key string in a VS_VERSIONINFO block at
        /// ptrVerInfo and splits each 32-bit version pair into four ushorts. It never writes
        /// pstrErrMsg and always returns true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool GetVersions(IntPtr ptrVerInfo, ref ushort pwFileVerMajor, ref ushort pwFileVerMinor, ref ushort pwFileBuild, ref ushort pwFileRelease, ref ushort pwProductVerMajor, ref ushort pwProductVerMinor, ref ushort pwProductBuild, ref ushort pwProductRelease, ref string pstrErrMsg)
        {
            IntPtr ptrKeyOffset = Marshal.OffsetOf(typeof(VS_VERSIONINFO), "szKey");
            IntPtr ptrKey = new IntPtr(ptrKeyOffset.ToInt64() + ptrVerInfo.ToInt64());
            string sKey = Marshal.PtrToStringUni(ptrKey);
            byte[] bytes = Encoding.Unicode.GetBytes(sKey);
            // The offset is the key's start within the block plus its UTF-16 byte count plus 4,
            // rounded up to a multiple of 4 by "+ 3 & -4". For example, with szKey at offset 6 and
            // a 15-character key: 6 + 30 + 4 = 40, already aligned, so the fixed info starts at
            // byte 40.
            long lcb = ptrKey.ToInt64() + bytes.Length + 4 - ptrVerInfo.ToInt64() + 3 & -4;
            IntPtr ptrFileInfo = new IntPtr(ptrVerInfo.ToInt64() + lcb);
            VS_FIXEDFILEINFO vsFixedfileinfo = (VS_FIXEDFILEINFO)Marshal.PtrToStructure(ptrFileInfo, typeof(VS_FIXEDFILEINFO));
            uint dwFileVersionMs = vsFixedfileinfo.dwFileVersionMS;
            uint dwFileVersionLs = vsFixedfileinfo.dwFileVersionLS;
            uint dwProductVersionMs = vsFixedfileinfo.dwProductVersionMS;
            uint dwProductVersionLs = vsFixedfileinfo.dwProductVersionLS;
            // The high word of each MS value is the major part and the low word the minor part.
            // dwFileVersionMS 0x00020005 gives major 2, minor 5.
            pwFileVerMajor = (ushort)(dwFileVersionMs >> 16);
            pwFileVerMinor = (ushort)dwFileVersionMs;
            // The LS split: the low word goes to the build parameter and the high word to the
            // release parameter. 0x00070003 gives build 3, release 7.
            pwFileBuild = (ushort)dwFileVersionLs;
            pwFileRelease = (ushort)(dwFileVersionLs >> 16);
            pwProductVerMajor = (ushort)(dwProductVersionMs >> 16);
            pwProductVerMinor = (ushort)dwProductVersionMs;
            pwProductBuild = (ushort)dwProductVersionLs;
            pwProductRelease = (ushort)(dwProductVersionLs >> 16);
            System.GC.KeepAlive(this);
            return true;
        }

        /// <summary>
        /// Fails with a message if FullFilePath is null, empty or not an existing file; otherwise
        /// the result and any error text come from GetProperties.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ExecuteTask(ref string pstrErrMsg)
        {
            bool result;
            if (string.IsNullOrEmpty(m_sFullFilePath))
            {
                pstrErrMsg = "File for binary update not specified.";
                result = false;
            } else if (!File.Exists(m_sFullFilePath))
            {
                pstrErrMsg = string.Format("File '{0}' for binary update does not exist at the location specified.", m_sFullFilePath);
                result = false;
            }
            else
            {
                bool fVersRsrcExist = false;
                // m_parVerStringInfo is passed by reference, so GetProperties can fill the
                // existing slots or replace the array the properties read.
                result = GetProperties(m_sFullFilePath, ref m_parVerStringInfo, ref fVersRsrcExist, ref pstrErrMsg);
                if (result)
                {
                    // The version-resource flag is stored only when GetProperties succeeds; after
                    // a failure the earlier value stays.
                    m_fVersRsrcExist = fVersRsrcExist;
                }
            }
            return result;
        }

        private string m_sFullFilePath;

        /// <summary>
        /// Bit 1 backs EnableGetLocalised and bit 2 backs EnableGetNeutral.
        /// </summary>
        private uint m_dwFlags;

        private bool m_fVersRsrcExist;

        private bool m_fErrorIfNoVersRsrc;

        private CVerBuildInfo m_pFileVersionInfo;

        private CVerBuildInfo m_pProductVersionInfo;

        /// <summary>
        /// Index order is fixed by the constructor; each string property reads one index.
        /// </summary>
        private CVerStringInfoBlock[] m_parVerStringInfo;

        private void DisposeManaged()
        {
            DisposeUnmanaged();
        }

        /// <summary>
        /// True (from Dispose()) goes through DisposeManaged, which calls DisposeUnmanaged; false
        /// calls DisposeUnmanaged directly. Both paths end in the same empty method.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeManaged();
                return;
            }
            DisposeUnmanaged();
        }

        private void DisposeUnmanaged()
        {
        }

        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime that no finalizer needs to run for this instance once it is
            // disposed.
            GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}

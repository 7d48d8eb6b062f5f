/*
 * Reads the version resource of a file and exposes its standard string fields and its file and
 * product version numbers as properties. A caller sets FullFilePath and may set the
 * EnableGetLocalised and EnableGetNeutral bits. ExecuteTask then checks the path and passes it,
 * with the twelve-slot string table, to GetProperties; afterwards the string getters read the
 * OriginalValue of their fixed slots. GetVersions walks a raw version-info block to its fixed-info
 * record and splits the packed version words into 16-bit parts. GetLastErrorDescription and
 * GetApiErrorDesc turn a Win32 error code into readable text for error messages.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Text;
namespace Fenvaza.FrameworkEDIx64
{
    internal sealed partial class CiFileGetProperty : IDisposable
    {
            /// <summary>
            /// Builds an error description of the form "&lt;system text&gt;. &lt;sExtMessage&gt;"
            /// into psErrorDesc, fetching the system text for dwLastError through
            /// GetLastErrorDescription.
            /// </summary>
            private bool GetApiErrorDesc(ERRORMSGTYPE errorMsgType, string sApiName, string sExtMessage, System.Reflection.MethodBase pMethod, uint dwLastError, ref string psErrorDesc, object[] paParam)
            {
                string strText = "";
                GetLastErrorDescription(sApiName, dwLastError, ref strText);
                if (sExtMessage.Length > 0)
                {
                    string.Format(sExtMessage, paParam);
                    string.Format("{0}. {1}", strText, sExtMessage);
                }
                // Both branches store the same text, so only the return value differs: false when
                // errorMsgType is FULL and true for any other value.
                bool result;
                if (ERRORMSGTYPE.FULL == errorMsgType)
                {
                    psErrorDesc = string.Format("{0}. {1}", strText, sExtMessage);
                    result = false;
                }
                else
                {
                    psErrorDesc = string.Format("{0}. {1}", strText, sExtMessage);
                    result = true;
                }
                // GC.KeepAlive(this) keeps the instance reachable until this point, as the
                // property getters below also do.
                GC.KeepAlive(this);
                return result;
            }
            /// <summary>
            /// Fills psErrorDesc with the system message text for dwLastError and always returns
            /// true. When FormatMessage returns 0, the result is "Unknown error (n)"; for example,
            /// code 1234 gives "Unknown error (1234)".
            /// </summary>
            private bool GetLastErrorDescription(string sApiName, uint dwLastError, ref string psErrorDesc)
            {
                psErrorDesc = "";
                uint nLength;
                // 256-character buffer that FormatMessage writes the message text into.
                StringBuilder stringBuilder = new StringBuilder(256);
                if (0u == CiWin32API.FormatMessage(12800u, IntPtr.Zero, dwLastError, 0u, stringBuilder, (uint)(stringBuilder.Capacity + 1), IntPtr.Zero))
                {
                    psErrorDesc = string.Format("Unknown error ({0})", dwLastError);
                }
                else
                {
                    // Walks back from the end over periods and over characters at or below a
                    // space, such as line breaks, and stops at the first other character. For
                    // example, "File not found.\r\n" is cut to "File not found", so the ". "
                    // joiner in GetApiErrorDesc does not produce a doubled period. If every
                    // character is trimmed, nLength reaches 0 and the result is empty.
                    nLength = (uint)stringBuilder.Length;
                    if (nLength > 0u)
                    {
                        do
                        {
                            char c = stringBuilder[(int)nLength - 1];
                            if (c > ' ' && c != '.')
                            {
                                break;
                            }
                            nLength -= 1u;
                        }
                        while (nLength > 0u);
                    }
                    psErrorDesc = stringBuilder.ToString(0, (int)nLength);
                }
                GC.KeepAlive(this);
                return true;
            }
            /// <summary>
            /// Reads the fixed file information that follows the szKey text of a VS_VERSIONINFO
            /// block at ptrVerInfo, then splits its version words into parts. ptrVerInfo must point
            /// to such a block in memory that stays valid during the call. The method always
            /// returns true and leaves pstrErrMsg untouched.
            /// </summary>
            private bool GetVersions(IntPtr ptrVerInfo, ref ushort pwFileVerMajor, ref ushort pwFileVerMinor, ref ushort pwFileBuild, ref ushort pwFileRelease, ref ushort pwProductVerMajor, ref ushort pwProductVerMinor, ref ushort pwProductBuild, ref ushort pwProductRelease, ref string pstrErrMsg)
            {
                VS_FIXEDFILEINFO vs_FIXEDFILEINFO;
                uint dwProductVersionMS;
                uint dwProductVersionLS;
                uint dwFileVersionMS;
                IntPtr ptrKey;
                IntPtr ptrFileInfo;
                long lcb;
                string sKey;
                // szKey is a null-terminated UTF-16 string of variable length, so the position of
                // the fixed-info record has to be computed from the key actually read rather than
                // from the struct layout.
                long lKeyOffset = Marshal.OffsetOf(typeof(VS_VERSIONINFO), "szKey").ToInt64();
                ptrKey = new IntPtr(lKeyOffset + ptrVerInfo.ToInt64());
                sKey = Marshal.PtrToStringUni(ptrKey);
                // Offset of the fixed info from the block start: key bytes plus the key's own
                // offset plus 4, rounded up to a multiple of 4 by adding 3 and masking with -4. If
                // szKey sits at offset 6 and the key has 15 characters (30 bytes), then 30 + 6 + 4
                // + 3 = 43, and 43 & -4 = 40.
                lcb = ((Encoding.Unicode.GetBytes(sKey).Length + ptrKey.ToInt64() + 4L - ptrVerInfo.ToInt64() + 3L) & -4L);
                ptrFileInfo = new IntPtr(ptrVerInfo.ToInt64() + lcb);
                vs_FIXEDFILEINFO = (VS_FIXEDFILEINFO)Marshal.PtrToStructure(ptrFileInfo, typeof(VS_FIXEDFILEINFO));
                dwFileVersionMS = vs_FIXEDFILEINFO.dwFileVersionMS;
                uint dwFileVersionLS = vs_FIXEDFILEINFO.dwFileVersionLS;
                dwProductVersionMS = vs_FIXEDFILEINFO.dwProductVersionMS;
                dwProductVersionLS = vs_FIXEDFILEINFO.dwProductVersionLS;
                // Each 32-bit word holds two 16-bit parts. For the file version, the high word of
                // the MS value is the major part and its low word the minor part; for example,
                // dwFileVersionMS 0x00020005 gives major 2 and minor 5.
                pwFileVerMajor = (ushort)(dwFileVersionMS >> 16 & 65535u);
                pwFileVerMinor = (ushort)(dwFileVersionMS & 65535u);
                // In the LS word, the low word is stored as the build and the high word as the
                // release, so dwFileVersionLS 0x0003000A gives build 10 and release 3. The product
                // version is split the same way.
                pwFileBuild = (ushort)(dwFileVersionLS & 65535u);
                pwFileRelease = (ushort)(dwFileVersionLS >> 16 & 65535u);
                pwProductVerMajor = (ushort)(dwProductVersionMS >> 16 & 65535u);
                pwProductVerMinor = (ushort)(dwProductVersionMS & 65535u);
                pwProductBuild = (ushort)(dwProductVersionLS & 65535u);
                pwProductRelease = (ushort)(dwProductVersionLS >> 16 & 65535u);
                GC.KeepAlive(this);
                return true;
            }
        /// <summary>
        /// Path of the file to examine. ExecuteTask rejects null, an empty string, and a path that
        /// does not exist.
        /// </summary>
        private string m_sFullFilePath;
        /// <summary>
        /// Bit field behind EnableGetLocalised (bit value 1) and EnableGetNeutral (bit value 2). It
        /// starts at 0, so both are off.
        /// </summary>
        private uint m_dwFlags;
        /// <summary>
        /// Whether the examined file had a version resource. It is written only when GetProperties
        /// succeeds, so a failed run keeps the earlier value.
        /// </summary>
        private bool m_fVersRsrcExist;
        /// <summary>
        /// Exposed as ErrorIfNoExist; starts true.
        /// </summary>
        private bool m_fErrorIfNoVersRsrc;
        /// <summary>
        /// Version parts read by the FileVer getters; m_pProductVersionInfo serves the ProductVer
        /// getters the same way.
        /// </summary>
        private CVerBuildInfo m_pFileVersionInfo;
        private CVerBuildInfo m_pProductVersionInfo;
        /// <summary>
        /// Twelve string-field entries in a fixed order. Each string property reads its entry by a
        /// constant index, so the order set in the constructor must match those indexes.
        /// </summary>
        private CVerStringInfoBlock[] m_parVerStringInfo;
        /// <summary>
        /// Creates the twelve entries, each named by its version-resource key, plus empty holders
        /// for the file and product version parts, before any file is examined.
        /// </summary>
        public CiFileGetProperty():base()
        {
            this.m_sFullFilePath = "";
            this.m_dwFlags = 0;
            this.m_fVersRsrcExist = false;
            this.m_fErrorIfNoVersRsrc = true;
            this.m_parVerStringInfo = new CVerStringInfoBlock[12];
            this.m_parVerStringInfo[0] = new CVerStringInfoBlock("Comments");
            this.m_parVerStringInfo[1] = new CVerStringInfoBlock("InternalName");
            this.m_parVerStringInfo[2] = new CVerStringInfoBlock("ProductName");
            this.m_parVerStringInfo[3] = new CVerStringInfoBlock("CompanyName");
            this.m_parVerStringInfo[4] = new CVerStringInfoBlock("LegalCopyright");
            this.m_parVerStringInfo[5] = new CVerStringInfoBlock("ProductVersion");
            this.m_parVerStringInfo[6] = new CVerStringInfoBlock("FileDescription");
            this.m_parVerStringInfo[7] = new CVerStringInfoBlock("LegalTrademarks");
            this.m_parVerStringInfo[8] = new CVerStringInfoBlock("FileVersion");
            this.m_parVerStringInfo[9] = new CVerStringInfoBlock("PrivateBuild");
            this.m_parVerStringInfo[10] = new CVerStringInfoBlock("OriginalFilename");
            this.m_parVerStringInfo[11] = new CVerStringInfoBlock("SpecialBuild");
            this.m_pFileVersionInfo = new CVerBuildInfo();
            this.m_pProductVersionInfo = new CVerBuildInfo();
        }
        private void DisposeManaged()
        {
            this.FreeResources();
        }
        private void FreeResources()
        {
        }
        /// <summary>
        /// Returns the OriginalValue held in slot 0; the other string properties below do the same
        /// for slots 1 to 11, in constructor order.
        /// </summary>
        public string Comments
        {
            get
            {
                string result = this.m_parVerStringInfo[0].OriginalValue;
                GC.KeepAlive(this);
                return result;
            }
        }
        public string InternalName
        {
            get
            {
                string result = this.m_parVerStringInfo[1].OriginalValue;
                GC.KeepAlive(this);
                return result;
            }
        }
        public string ProductName
        {
            get
            {
                string result = this.m_parVerStringInfo[2].OriginalValue;
                GC.KeepAlive(this);
                return result;
            }
        }
        public string CompanyName
        {
            get
            {
                string result = this.m_parVerStringInfo[3].OriginalValue;
                GC.KeepAlive(this);
                return result;
            }
        }
        public string LegalCopyright
        {
            get
            {
                string result = this.m_parVerStringInfo[4].OriginalValue;
                GC.KeepAlive(this);
                return result;
            }
        }
        public string ProductVersion
        {
            get
            {
                string result = this.m_parVerStringInfo[5].OriginalValue;
                GC.KeepAlive(this);
                return result;
            }
        }
        public string FileDescription
        {
            get
            {
                string result = this.m_parVerStringInfo[6].OriginalValue;
                GC.KeepAlive(this);
                return result;
            }
        }
        public string LegalTrademarks
        {
            get
            {
                string result = this.m_parVerStringInfo[7].OriginalValue;
                GC.KeepAlive(this);
                return result;
            }
        }
        public string FileVersion
        {
            get
            {
                string result = this.m_parVerStringInfo[8].OriginalValue;
                GC.KeepAlive(this);
                return result;
            }
        }
        public string PrivateBuild
        {
            get
            {
                string result = this.m_parVerStringInfo[9].OriginalValue;
                GC.KeepAlive(this);
                return result;
            }
        }
        public string OriginalFilename
        {
            get
            {
                string result = this.m_parVerStringInfo[10].OriginalValue;
                GC.KeepAlive(this);
                return result;
            }
        }
        public string SpecialBuild
        {
            get
            {
                string result = this.m_parVerStringInfo[11].OriginalValue;
                GC.KeepAlive(this);
                return result;
            }
        }
        public bool ErrorIfNoExist
        {
            get
            {
                return this.m_fErrorIfNoVersRsrc;
            }
            set
            {
                this.m_fErrorIfNoVersRsrc = value;
            }
        }
        public string FullFilePath
        {
            get
            {
                return this.m_sFullFilePath;
            }
            set
            {
                this.m_sFullFilePath = value;
            }
        }
        /// <summary>
        /// Returns the major part of the file version; the other seven version getters read the
        /// matching part of the file or product holder.
        /// </summary>
        public ushort FileVerMajor
        {
            get
            {
                ushort result = this.m_pFileVersionInfo.Major;
                GC.KeepAlive(this);
                return result;
            }
        }
        public ushort FileVerMinor
        {
            get
            {
                ushort result = this.m_pFileVersionInfo.Minor;
                GC.KeepAlive(this);
                return result;
            }
        }
        public ushort FileVerRelease
        {
            get
            {
                ushort result = this.m_pFileVersionInfo.Release;
                GC.KeepAlive(this);
                return result;
            }
        }
        public ushort FileVerBuild
        {
            get
            {
                ushort result = this.m_pFileVersionInfo.Build;
                GC.KeepAlive(this);
                return result;
            }
        }
        public ushort ProductVerMajor
        {
            get
            {
                ushort result = this.m_pProductVersionInfo.Major;
                GC.KeepAlive(this);
                return result;
            }
        }
        public ushort ProductVerMinor
        {
            get
            {
                ushort result = this.m_pProductVersionInfo.Minor;
                GC.KeepAlive(this);
                return result;
            }
        }
        public ushort ProductVerRelease
        {
            get
            {
                ushort result = this.m_pProductVersionInfo.Release;
                GC.KeepAlive(this);
                return result;
            }
        }
        public ushort ProductVerBuild
        {
            get
            {
                ushort result = this.m_pProductVersionInfo.Build;
                GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// Reads and sets bit value 1 of m_dwFlags without touching other bits: true ORs the bit
        /// in, and false clears it with ~1.
        /// </summary>
        public bool EnableGetLocalised
        {
            get
            {
                return (this.m_dwFlags & 1u) != 0u;
            }
            set
            {
                if (value)
                {
                    this.m_dwFlags |= 1u;
                }
                else
                {
                    this.m_dwFlags &= ~1u;
                }
            }
        }
        /// <summary>
        /// Works like EnableGetLocalised but for bit value 2. Both bits can be on at once, which
        /// gives m_dwFlags the value 3.
        /// </summary>
        public bool EnableGetNeutral
        {
            get
            {
                return (this.m_dwFlags & 2u) != 0u;
            }
            set
            {
                if (value)
                {
                    this.m_dwFlags |= 2u;
                }
                else
                {
                    this.m_dwFlags &= ~2u;
                }
            }
        }
        /// <summary>
        /// Calls FreeResources and returns true; pstrErrMsg is not written.
        /// </summary>
        public bool Cleanup(ref string pstrErrMsg)
        {
            this.FreeResources();
            return true;
        }
        /// <summary>
        /// Checks the path, then runs GetProperties. It returns false with a message in pstrErrMsg
        /// when the path is null or empty or the file does not exist; otherwise it returns whatever
        /// GetProperties returns.
        /// </summary>
        public bool ExecuteTask(ref string pstrErrMsg)
        {
            bool result;
            if (this.m_sFullFilePath == null || this.m_sFullFilePath.Length == 0)
            {
                pstrErrMsg = "File for binary update not specified.";
                result = false;
            }
            else
            {
                if (!File.Exists(this.m_sFullFilePath))
                {
                    pstrErrMsg = $"File '{this.m_sFullFilePath}' for binary update does not exist at the location specified.";
                    result = false;
                }
                else
                {
                    // A local flag is passed so that m_fVersRsrcExist changes only after a
                    // successful run. The string table is passed by ref, so GetProperties may
                    // replace the array itself.
                    bool fVersRsrcExist = false;
                    result = this.GetProperties(this.m_sFullFilePath, ref this.m_parVerStringInfo, ref fVersRsrcExist, ref pstrErrMsg);
                    if (result)
                    {
                        this.m_fVersRsrcExist = fVersRsrcExist;
                    }
                }
            }
            return result;
        }
            /// <summary>
            /// disposing true takes the DisposeManaged path; both branches end in FreeResources.
            /// </summary>
            [HandleProcessCorruptedStateExceptions]
            protected void Dispose(bool disposing)
            {
                if (disposing)
                {
                    this.DisposeManaged();
                }
                else
                {
                    this.FreeResources();
                }
            }
        /// <summary>
        /// Releases through Dispose(true), then tells the garbage collector not to run a finalizer
        /// for this instance.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        public static string VERSIONSTRING_INVALID = "Tantum ergo Sacramentum Veneremur cernui Et antiquum documentum Novo cedat ritui Praestet fides supplementum Sensuum defectui Genitori Genitoque Laus et jubilatio Salus honor virtus quoque Sit et benedictio Procedenti ab utroque Compar sit laudatio";
    }
}

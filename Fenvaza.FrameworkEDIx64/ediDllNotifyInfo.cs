using System;

namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>Event data for the DllNotifyInfo event.</summary>
    public class ediDllNotifyInfo : EventArgs {
        /// <summary>
        /// These fields are set only in the constructor, so the event data is read-only once built.
        /// </summary>
        string m_sDllFileName;
        string m_sParameter;
        int m_lHandle;
        int m_lParameter;
        /// <summary>
        /// The handle comes second and the numeric parameter last. Both are int, so swapping them
        /// still compiles and goes unnoticed.
        /// </summary>
        public ediDllNotifyInfo(string sDllFileName, int lHandle, string sParameter, int lParameter) { m_sDllFileName = sDllFileName; m_lHandle = lHandle; m_sParameter = sParameter; m_lParameter = lParameter; }
        /// <summary>Gets the filename of the DLL.</summary>
        public string DllFileName { get { return m_sDllFileName; } }
        /// <summary>Gets the string parameter that is sent to the DLL.</summary>
        public string StringParam { get { return m_sParameter; } }
        /// <summary>Gets the handle value.</summary>
        public int Handle { get { return m_lHandle; } }
        /// <summary>Gets the numeric parameter that is sent to the DLL.</summary>
        public int NumParam { get { return m_lParameter; } }
    }
}

using System;

namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>Event data for the EventNotify event.</summary>
    public class ediEventNotify : EventArgs {
        /// <summary>
        /// Only the constructor writes these fields, and the getters expose them read-only.
        /// </summary>
        EventIDConstants m_Severity;
        int m_lErrorCode;
        string m_sErrorDescription;
        /// <summary>
        /// No checks are made, so any error code, including zero, and a null description are kept
        /// exactly as passed.
        /// </summary>
        public ediEventNotify(EventIDConstants Severity, int lErrorCode, string sErrorDescription) { m_Severity = Severity; m_lErrorCode = lErrorCode; m_sErrorDescription = sErrorDescription; }
        /// <summary>Gets the severity of the event being raised.</summary>
        public EventIDConstants Severity { get { return m_Severity; } }
        /// <summary>Gets the error code of the event.</summary>
        public int ErrorCode { get { return m_lErrorCode; } }
        /// <summary>Gets the description of the error.</summary>
        public string ErrorDescription { get { return m_sErrorDescription; } }
    }
}

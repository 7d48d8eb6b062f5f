using System;

namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>Event data for the EventNotifyInfo event.</summary>
    public class ediEventNotifyInfo : EventArgs {
        /// <summary>
        /// These fields are assigned once in the constructor, and the event data stays fixed
        /// afterwards.
        /// </summary>
        EventIDConstants m_EventInfoType;
        int m_lNumericInfo;
        string m_sStringInfo;
        /// <summary>
        /// Values are stored unchecked, so NumericInfo can be any int and StringInfo can be null.
        /// </summary>
        public ediEventNotifyInfo(EventIDConstants eventInfoType, int lNumericInfo, string sStringInfo) { m_EventInfoType = eventInfoType; m_lNumericInfo = lNumericInfo; m_sStringInfo = sStringInfo; }
        /// <summary>Gets the event information type that was triggered in the received event.</summary>
        public EventIDConstants EventInfoType { get { return m_EventInfoType; } }
        /// <summary>Gets the numeric value associated with the event.</summary>
        public int NumericInfo { get { return m_lNumericInfo; } }
        /// <summary>Gets the string message associated with the event.</summary>
        public string StringInfo { get { return m_sStringInfo; } }
    }
}

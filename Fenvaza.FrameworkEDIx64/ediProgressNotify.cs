using System;

namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>Event data for the ProgressNotify event.</summary>
    public class ediProgressNotify : EventArgs {
        /// <summary>
        /// These fields are written only in the constructor, so handlers see a fixed snapshot of
        /// progress.
        /// </summary>
        ProgressTypeConstants m_ProgressType;
        ProgressStateConstants m_ProgressState;
        int m_lPercent;
        /// <summary>
        /// lPercent is not clamped, so a value outside 0 to 100 reaches Percent unchanged.
        /// </summary>
        public ediProgressNotify(ProgressTypeConstants ProgressType, ProgressStateConstants ProgressState, int lPercent) { m_ProgressType = ProgressType; m_ProgressState = ProgressState; m_lPercent = lPercent; }
        /// <summary>Gets the type of progress associated with the event.</summary>
        public ProgressTypeConstants ProgressType { get { return m_ProgressType; } }
        /// <summary>Gets the progress state associated with the event.</summary>
        public ProgressStateConstants ProgressState { get { return m_ProgressState; } }
        /// <summary>Gets the percentage of progress.</summary>
        public int Percent { get { return m_lPercent; } }
    }
}

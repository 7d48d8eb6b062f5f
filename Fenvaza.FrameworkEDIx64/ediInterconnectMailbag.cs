namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>Provides access to the InterconnectMailbag object, which groups/batches Interconnect Segment Envelopes.</summary>
    public partial class ediInterconnectMailbag : CManagedStub {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// Handle passes m_iHandle through unchanged.
        /// </summary>
        private int getHandle() { return m_iHandle; }
        // Only loading a document fills a mailbag.
        private int getCount() { return 0; }
        /// <summary>
        /// This returns null rather than an empty interchange, so callers must check it before
        /// dereferencing. It is consistent with Count staying at zero.
        /// </summary>
        private ediInterchange getFirstInterchange() { return null; }
        #endregion
        /// <summary>
        /// The constructor stores nothing, so a new mailbag already reports a Count of zero and no
        /// first interchange.
        /// </summary>
        public ediInterconnectMailbag() { }
        /// <summary>Assigns the new value to the specified variable and disposes the old value of that variable.</summary>
        /// <param name="pInterconnectMailbag">Variable to store the new interconnect mailbag in.</param>
        /// <param name="pNewInterconnectMailbag">New interconnect mailbag object to assign.</param>
        /// <returns>New interconnect mailbag reference.</returns>        
        public static ediInterconnectMailbag Set(ref ediInterconnectMailbag pInterconnectMailbag, ediInterconnectMailbag pNewInterconnectMailbag) { var old = pInterconnectMailbag; if (old != null) old.Dispose(); pInterconnectMailbag = pNewInterconnectMailbag; return pNewInterconnectMailbag; }
        /// <summary>Gets the number of child interchanges in the interconnect mailbag.</summary>
        public int Count { get { return getCount(); } }
        /// <summary>Gets the handle of this interconnect mailbag.</summary>
        public int Handle { get { return getHandle(); } }
        /// <summary>Gets the first child interchange in the interconnect mailbag.</summary>
        public ediInterchange FirstInterchange { get { return getFirstInterchange(); } }
    }
}

/*
 * Keeps schema settings in managed memory only. Property and option values sit in dictionaries
 * keyed by their id enums, and segment and transaction set ids are kept in two more maps.
 * EnableSelectForward and EnableStandardReference read and write option entries, so set_Option and
 * the bool properties change the same stored values. Message ids share the transaction set map, so
 * the DefineMessageID indexer and get_/set_DefineTransactionSetID reach the same entries. Count is
 * always 0.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>Provides access to the Schemas object.</summary>
    public partial class ediSchemas : CManagedStub {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// Property values by id; an id that was never set reads as null.
        /// </summary>
        private readonly Dictionary<SchemasPropertyIDConstants, object> m_aProperty = new Dictionary<SchemasPropertyIDConstants, object>();
        /// <summary>
        /// Option values by id. An id that was never set reads as 0, which the two Enable
        /// properties report as false.
        /// </summary>
        private readonly Dictionary<SchemasOptionIDConstants, short> m_aOption = new Dictionary<SchemasOptionIDConstants, short>();
        /// <summary>
        /// Segment ids by segment type. A missing type reads as the empty string, not null.
        /// </summary>
        private readonly Dictionary<DataSegmentTypeConstants, string> m_aDefineSegmentID = new Dictionary<DataSegmentTypeConstants, string>();
        /// <summary>
        /// Shared by the transaction set id accessors and the message id accessors.
        /// </summary>
        private readonly Dictionary<TransactionSetTypeConstants, string> m_aDefineTransactionSetID = new Dictionary<TransactionSetTypeConstants, string>();
        private object getProperty(SchemasPropertyIDConstants lProperty) { m_aProperty.TryGetValue(lProperty, out var xr); return xr; }
        private void setProperty(SchemasPropertyIDConstants lProperty, object newValue) { m_aProperty[lProperty] = newValue; }
        private short getOption(SchemasOptionIDConstants lOption) { m_aOption.TryGetValue(lOption, out var xr); return xr; }
        private void setOption(SchemasOptionIDConstants lOption, short nNewValue) { m_aOption[lOption] = nNewValue; }
        /// <summary>
        /// Returns 0 no matter how many maps or options have been filled.
        /// </summary>
        private int getCount() { return 0; }
        /// <summary>
        /// Any non-zero option value counts as enabled. For example,
        /// set_Option(OptSchemas_SelectForward, 5) makes EnableSelectForward true.
        /// </summary>
        private bool getEnableSelectForward() { return getOption(SchemasOptionIDConstants.OptSchemas_SelectForward) != 0; }
        /// <summary>
        /// Writes exactly 1 or 0, so get_Option returns 1 after EnableSelectForward is set to true.
        /// </summary>
        private void setEnableSelectForward(bool fNewValue) { setOption(SchemasOptionIDConstants.OptSchemas_SelectForward, (short) (fNewValue ? 1 : 0)); }
        private bool getEnableStandardReference() { return getOption(SchemasOptionIDConstants.OptSchemas_StandardReference) != 0; }
        private void setEnableStandardReference(bool fNewValue) { setOption(SchemasOptionIDConstants.OptSchemas_StandardReference, (short) (fNewValue ? 1 : 0)); }
        /// <summary>
        /// The ternary returns "" for a type that was never set. A value stored as null comes back
        /// as null.
        /// </summary>
        private string getDefineSegmentID(DataSegmentTypeConstants lSegmentId) { return m_aDefineSegmentID.TryGetValue(lSegmentId, out var xr) ? xr : ""; }
        private void setDefineSegmentID(DataSegmentTypeConstants lSegmentId, string sNewValue) { m_aDefineSegmentID[lSegmentId] = sNewValue; }
        private string getDefineTransactionSetID(TransactionSetTypeConstants lTransactionSetId) { return m_aDefineTransactionSetID.TryGetValue(lTransactionSetId, out var xr) ? xr : ""; }
        /// <summary>
        /// Overwrites any earlier id stored for the same type.
        /// </summary>
        private void setDefineTransactionSetID(TransactionSetTypeConstants lTransactionSetId, string sNewValue) { m_aDefineTransactionSetID[lTransactionSetId] = sNewValue; }
        /// <summary>
        /// Message ids are stored under the transaction set type key. Setting DefineMessageID[t] =
        /// "X" makes get_DefineTransactionSetID(t) return "X", and the reverse also holds.
        /// </summary>
        private string getDefineMessageID(TransactionSetTypeConstants lMessageId) { return getDefineTransactionSetID(lMessageId); }
        private void setDefineMessageID(TransactionSetTypeConstants lMessageId, string sNewValue) { setDefineTransactionSetID(lMessageId, sNewValue); }
        #endregion
        /// <summary>
        /// Starts with every map empty, so each lookup gives its default.
        /// </summary>
        public ediSchemas() { }
        /// <summary>Assigns the new value to the specified variable and disposes the old value of that variable.</summary>
        /// <param name="pSchemas">Variable to store the new schema in.</param>
        /// <param name="pNewSchemas">New schema object to assign.</param>
        /// <returns>New schema reference.</returns>        
        public static ediSchemas Set(ref ediSchemas pSchemas, ediSchemas pNewSchemas) { var old = pSchemas; if (old != null) old.Dispose(); pSchemas = pNewSchemas; return pNewSchemas; }
        /// <summary>Gets the number of schemas.</summary>
        public int Count { get { return getCount(); } }
        /// <summary>Gets/sets the EnableSelectForward option.</summary>
        public bool EnableSelectForward { [return: MarshalAs(UnmanagedType.U1)]get { return getEnableSelectForward(); } [param: MarshalAs(UnmanagedType.U1)]set { setEnableSelectForward(value); } }
        /// <summary>Gets/sets the EnableStandardReference option.</summary>
        public bool EnableStandardReference { [return: MarshalAs(UnmanagedType.U1)]get { return getEnableStandardReference(); } [param: MarshalAs(UnmanagedType.U1)]set { setEnableStandardReference(value); } }
        /// <summary>Gets the specified property.</summary>
        [SpecialName] public object get_Property(SchemasPropertyIDConstants lProperty) { return getProperty(lProperty); }
        /// <summary>Sets the specified property.</summary>
        [SpecialName] public void set_Property(SchemasPropertyIDConstants lProperty, object newValue) { setProperty(lProperty, newValue); }
        /// <summary>Gets the specified option.</summary>
        [SpecialName] public short get_Option(SchemasOptionIDConstants lOption) { return getOption(lOption); }
        /// <summary>Sets the specified option.</summary>
        [SpecialName] public void set_Option(SchemasOptionIDConstants lOption, short nNewValue) { setOption(lOption, nNewValue); }
        /// <summary>Gets the SegmentID of the predefined SegmentType.</summary>
        [SpecialName] public string get_DefineSegmentID(DataSegmentTypeConstants lSegmentId) { return getDefineSegmentID(lSegmentId); }
        /// <summary>Sets the SegmentID of the predefined SegmentType.</summary>
        [SpecialName] public void set_DefineSegmentID(DataSegmentTypeConstants lSegmentId, string strNewValue) { setDefineSegmentID(lSegmentId, strNewValue); }
        /// <summary>Gets the TransactionSetID of the predefined TransactionSetType.</summary>
        [SpecialName] public string get_DefineTransactionSetID(TransactionSetTypeConstants lTransactionSetId) { return getDefineTransactionSetID(lTransactionSetId); }
        /// <summary>Sets the TransactionSetID of the predefined TransactionSetType.</summary>
        [SpecialName] public void set_DefineTransactionSetID(TransactionSetTypeConstants lTransactionSetId, string strNewValue) { setDefineTransactionSetID(lTransactionSetId, strNewValue); }
        /// <summary>Gets/sets the MessageID of the predefined TransactionSetType.</summary>
        [IndexerName("DefineMessageID")] public string this[TransactionSetTypeConstants lMessageId] {
            // Reads through getDefineMessageID, so a type that was never set gives the empty
            // string.
            get { return getDefineMessageID(lMessageId); }
            set { setDefineMessageID(lMessageId, value); }
        }
    }
}

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>Provides access to the Schemas object.</summary>
    public partial class ediSchemas : CManagedStub {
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
            get { return getDefineMessageID(lMessageId); }
            set { setDefineMessageID(lMessageId, value); }
        }
    }
}

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>Provides access to the Mail Document object.</summary>  
    public partial class mailDocument : CManagedStub {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// Properties and options are kept in dictionaries keyed by ID, so each ID holds one value
        /// and a later set overwrites it.
        /// </summary>
        private readonly Dictionary<MailDocPropertyIDConstants, object> m_aProperty = new Dictionary<MailDocPropertyIDConstants, object>();
        private readonly Dictionary<MailDocOptionIDConstants, short> m_aOption = new Dictionary<MailDocOptionIDConstants, short>();
        private bool m_fEnableAcknowledgment;
        /// <summary>
        /// An ID that was never set reads as null.
        /// </summary>
        private object getProperty(MailDocPropertyIDConstants lProperty) { m_aProperty.TryGetValue(lProperty, out var xr); return xr; }
        private void setProperty(MailDocPropertyIDConstants lProperty, object newValue) { m_aProperty[lProperty] = newValue; }
        /// <summary>
        /// An option that was never set reads as 0.
        /// </summary>
        private short getOption(MailDocOptionIDConstants lOption) { m_aOption.TryGetValue(lOption, out var xr); return xr; }
        private void setOption(MailDocOptionIDConstants lOption, short nNewValue) { m_aOption[lOption] = nNewValue; }
        /// <summary>
        /// The public property marshals this as a one-byte boolean (U1) for interop callers.
        /// </summary>
        private bool getEnableAcknowledgment() { return m_fEnableAcknowledgment; }
        private void setEnableAcknowledgment(bool fNewValue) { m_fEnableAcknowledgment = fNewValue; }
        /// <summary>
        /// Always 0, whatever properties have been set.
        /// </summary>
        private int getFileSize() { return 0; }
        #endregion
        public mailDocument() { }
        /// <summary>Assigns the new value to the specified variable and disposes the old value of that variable.</summary>
        /// <param name="pDocument">Variable to store the new document in.</param>
        /// <param name="pNewDocument">New document object to assign.</param>
        /// <returns>New document reference.</returns> 
        public static mailDocument Set(ref mailDocument pDocument, mailDocument pNewDocument) { var old = pDocument; if (old != null) old.Dispose(); pDocument = pNewDocument; return pNewDocument; }
        /// <summary>Gets the file size (in bytes) of the document.</summary>
        public int FileSize { get { return getFileSize(); } }
        /// <summary>Gets/sets the EnableAcknowledgment property for the document.</summary>
        public bool EnableAcknowledgment { [return: MarshalAs(UnmanagedType.U1)]get { return getEnableAcknowledgment(); } [param: MarshalAs(UnmanagedType.U1)]set { setEnableAcknowledgment(value); } }
        /// <summary>Gets the specified property of the document.</summary>
        [SpecialName] public object get_Property(MailDocPropertyIDConstants lProperty) { return getProperty(lProperty); }
        /// <summary>Sets the specified property of the document.</summary>
        [SpecialName] public void set_Property(MailDocPropertyIDConstants lProperty, object newValue) { setProperty(lProperty, newValue); }
        /// <summary>Gets/sets options for the document.</summary>
        [IndexerName("Option")] public short this[MailDocOptionIDConstants lOption] {
            // IndexerName makes this indexer appear to other languages as a property named Option
            // rather than Item.
            get { return getOption(lOption); }
            set { setOption(lOption, value); }
        }
    }
}

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>Provides access to the Mail Document object.</summary>  
    public partial class mailDocument : CManagedStub {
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
            get { return getOption(lOption); }
            set { setOption(lOption, value); }
        }
    }
}

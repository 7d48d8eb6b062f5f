using System.Runtime.CompilerServices;

namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>Provides access to the XML Document object.</summary>
    public partial class xmlDocument : CManagedStub {
        public xmlDocument() { }
        /// <summary>Assigns the new value to the specified variable and disposes the old value of that variable.</summary>
        /// <param name="pXmlDocument">Variable to store the new xml document in.</param>
        /// <param name="pNewXmlDocument">New xml document object to assign.</param>
        /// <returns>New xml document reference.</returns> 
        public static xmlDocument Set(ref xmlDocument pXmlDocument, xmlDocument pNewXmlDocument) { var old = pXmlDocument; if (old != null) old.Dispose(); pXmlDocument = pNewXmlDocument; return pNewXmlDocument; }
        /// <summary>Gets the file size (in bytes) of the document.</summary>
        public int FileSize { get { return getFileSize(); } }
        /// <summary>Gets the specified property of the document.</summary>
        [SpecialName] public object get_Property(XmlDocumentPropertyIDConstants lProperty) { return getProperty(lProperty); }
        /// <summary>Sets the specified property of the document.</summary>
        [SpecialName] public void set_Property(XmlDocumentPropertyIDConstants lProperty, object newValue) { setProperty(lProperty, newValue); }
        /// <summary>Gets/sets options for the document.</summary>
        [IndexerName("Option")] public short this[XmlDocumentOptionIDConstants lOption] {
            get { return getOption(lOption); }
            set { setOption(lOption, value); }
        }
    }
}

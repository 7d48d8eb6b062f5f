using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>Provides access to the XML Document object.</summary>
    public partial class xmlDocument : CManagedStub {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// Holds only the properties that have been set. Any id never set reads back as null.
        /// </summary>
        private readonly Dictionary<XmlDocumentPropertyIDConstants, object> m_aProperty = new Dictionary<XmlDocumentPropertyIDConstants, object>();
        /// <summary>
        /// Options are kept apart from properties, so the same numeric id can be used in both
        /// without clashing.
        /// </summary>
        private readonly Dictionary<XmlDocumentOptionIDConstants, short> m_aOption = new Dictionary<XmlDocumentOptionIDConstants, short>();
        /// <summary>
        /// TryGetValue leaves xr at null for an id never set, so reading an unknown property never
        /// throws.
        /// </summary>
        private object getProperty(XmlDocumentPropertyIDConstants lProperty) { m_aProperty.TryGetValue(lProperty, out var xr); return xr; }
        /// <summary>
        /// Setting an id again overwrites it, so the last value wins. A null value is stored as
        /// null.
        /// </summary>
        private void setProperty(XmlDocumentPropertyIDConstants lProperty, object newValue) { m_aProperty[lProperty] = newValue; }
        /// <summary>
        /// An option never set reads as 0, which is what the tests expect from a fresh document.
        /// </summary>
        private short getOption(XmlDocumentOptionIDConstants lOption) { m_aOption.TryGetValue(lOption, out var xr); return xr; }
        private void setOption(XmlDocumentOptionIDConstants lOption, short nNewValue) { m_aOption[lOption] = nNewValue; }
        private int getFileSize() { return 0; }
        #endregion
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

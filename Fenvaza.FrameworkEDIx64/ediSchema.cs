/*
 * Keeps a schema's error list, its suppressed-error list and a map from element type to a defined
 * identifier. All of these are editable through properties and the indexer. Every other
 * descriptive property reads a fixed zero or empty string. Set swaps a ref variable and disposes
 * the old value first.
 */
using System;
namespace Fenvaza.FrameworkEDIx64{using System;using System.Collections.Generic;using System.Runtime.InteropServices; public partial class ediSchema: CManagedStub {public ediSchema(){} public int Count{get{return getCount();}} public string FileName{get{return getFileName();}} public int SchemaType{get{return getSchemaType();}} public int Agency{get{return getAgency();}} public string Version{get{return getVersion();}} public string StandardVersion{get{return getStandardVersion();}} public string ImplementationName{get{return getImplementationName();}} public string AgencyCode{get{return getAgencyCode();}} public string Industry{get{return getIndustry();}} public int Handle{get{return getHandle();}} public string ErrorList{get{return getErrorList();}set{setErrorList(value);}} public System.String this[Fenvaza.FrameworkEDIx64.DataElementTypeConstants lElementId]{get{return getDefineElementID(lElementId);}set{setDefineElementID(lElementId,value);}} public string SuppressedErrorList{get{return getSuppressedErrorList();}set{setSuppressedErrorList(value);}} public static ediSchema Set(ref ediSchema pSchema, ediSchema pNewSchema){ediSchema p_=pSchema;if (p_!=null){p_.Dispose();}pSchema=pNewSchema;return pNewSchema;}}}

namespace Fenvaza.FrameworkEDIx64
{
    using System.Collections.Generic;
    public partial class ediSchema {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// Both lists are stored as single strings exactly as assigned; nothing here splits or
        /// parses them.
        /// </summary>
        private string m_sErrorList = "";
        private string m_sSuppressedErrorList = "";
        /// <summary>
        /// Holds one entry per element type. Assigning the same key again overwrites the earlier
        /// identifier instead of adding a second one.
        /// </summary>
        private readonly Dictionary<DataElementTypeConstants, string> m_aDefineElementID = new Dictionary<DataElementTypeConstants, string>();
        private string getErrorList() { return m_sErrorList; }
        private void setErrorList(string sNewValue) { m_sErrorList = sNewValue; }
        private string getSuppressedErrorList() { return m_sSuppressedErrorList; }
        private void setSuppressedErrorList(string sNewValue) { m_sSuppressedErrorList = sNewValue; }
        /// <summary>
        /// TryGetValue makes a key that was never set read as "" instead of throwing
        /// KeyNotFoundException.
        /// </summary>
        private string getDefineElementID(DataElementTypeConstants lElementId) { return m_aDefineElementID.TryGetValue(lElementId, out var xr) ? xr : ""; }
        /// <summary>
        /// The dictionary indexer adds or replaces the entry. A stored null is kept and read back
        /// as null, not "".
        /// </summary>
        private void setDefineElementID(DataElementTypeConstants lElementId, string sNewValue) { m_aDefineElementID[lElementId] = sNewValue; }
        private int getHandle() { return m_iHandle; }
        // Only importing a schema would produce these.
        private int getCount() { return 0; }
        /// <summary>
        /// Count, SchemaType and Agency read 0 even after the indexer holds entries, because none
        /// of them looks at the dictionary.
        /// </summary>
        private int getSchemaType() { return 0; }
        private int getAgency() { return 0; }
        private string getFileName() { return ""; }
        private string getVersion() { return ""; }
        private string getStandardVersion() { return ""; }
        private string getImplementationName() { return ""; }
        private string getAgencyCode() { return ""; }
        private string getIndustry() { return ""; }
        #endregion
    }
}

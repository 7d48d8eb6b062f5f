/*
 * Holds security settings in managed memory only. Properties and options sit in dictionaries keyed
 * by their id enums, and a provider type and four default strings sit in fields. Each public
 * member passes through to a private get/set pair that reads or writes that storage, with no
 * validation and no native call. Count is always 0.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>Provides access to the Securities object, which holds the security settings.</summary>   
    public partial class ediSecurities : CManagedStub {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// Setting an id again overwrites its earlier value.
        /// </summary>
        private readonly Dictionary<SecuritiesPropertyIDConstants, object> m_aProperty = new Dictionary<SecuritiesPropertyIDConstants, object>();
        /// <summary>
        /// Options that were never set read as 0 through TryGetValue's default.
        /// </summary>
        private readonly Dictionary<SecuritiesOptionIDConstants, short> m_aOption = new Dictionary<SecuritiesOptionIDConstants, short>();
        /// <summary>
        /// Holds the enum's zero value until it is set.
        /// </summary>
        private CryptCSPTypeConstants m_ServiceProviderType;
        /// <summary>
        /// These four strings start empty; a stored null is returned as null.
        /// </summary>
        private string m_sDefaultKeyContainer = "";
        private string m_sDefaultProviderName = "";
        private string m_sDefaultCertSystemStoreName = "";
        private string m_sDefaultCertSystemStoreLocation = "";
        /// <summary>
        /// Returns null for an id that was never set, rather than throwing.
        /// </summary>
        private object getProperty(SecuritiesPropertyIDConstants lProperty) { m_aProperty.TryGetValue(lProperty, out var xr); return xr; }
        private void setProperty(SecuritiesPropertyIDConstants lProperty, object newValue) { m_aProperty[lProperty] = newValue; }
        /// <summary>
        /// xr stays at 0 when the option is absent.
        /// </summary>
        private short getOption(SecuritiesOptionIDConstants lOption) { m_aOption.TryGetValue(lOption, out var xr); return xr; }
        private void setOption(SecuritiesOptionIDConstants lOption, short nNewValue) { m_aOption[lOption] = nNewValue; }
        /// <summary>
        /// No range check is made, so any value cast to CryptCSPTypeConstants is stored and
        /// returned unchanged.
        /// </summary>
        private CryptCSPTypeConstants getServiceProviderType() { return m_ServiceProviderType; }
        private void setServiceProviderType(CryptCSPTypeConstants nNewValue) { m_ServiceProviderType = nNewValue; }
        private string getDefaultKeyContainer() { return m_sDefaultKeyContainer; }
        private void setDefaultKeyContainer(string sNewValue) { m_sDefaultKeyContainer = sNewValue; }
        private string getDefaultProviderName() { return m_sDefaultProviderName; }
        private void setDefaultProviderName(string sNewValue) { m_sDefaultProviderName = sNewValue; }
        private string getDefaultCertSystemStoreName() { return m_sDefaultCertSystemStoreName; }
        private void setDefaultCertSystemStoreName(string sNewValue) { m_sDefaultCertSystemStoreName = sNewValue; }
        private string getDefaultCertSystemStoreLocation() { return m_sDefaultCertSystemStoreLocation; }
        private void setDefaultCertSystemStoreLocation(string sNewValue) { m_sDefaultCertSystemStoreLocation = sNewValue; }
        /// <summary>
        /// Does not count the stored property or option entries; it is 0 whatever has been set.
        /// </summary>
        private int getCount() { return 0; }
        #endregion
        /// <summary>
        /// A new instance holds no properties or options, and its default strings are empty.
        /// </summary>
        public ediSecurities() { }
        /// <summary>Assigns the new value to the specified variable and disposes the old value of that variable.</summary>
        /// <param name="pSecurities">Variable to store the new security in.</param>
        /// <param name="pNewSecurities">New security object to assign.</param>
        /// <returns>New security reference.</returns>
        public static ediSecurities Set(ref ediSecurities pSecurities, ediSecurities pNewSecurities) { var old = pSecurities; if (old != null) old.Dispose(); pSecurities = pNewSecurities; return pNewSecurities; }
        /// <summary>Gets the count of items in the collection.</summary>
        public int Count { get { return getCount(); } }
        /// <summary>
        /// Reads and writes only m_ServiceProviderType.
        /// </summary>
        public CryptCSPTypeConstants ServiceProviderType { get { return getServiceProviderType(); } set { setServiceProviderType(value); } }
        /// <summary>Gets/sets the default key container.</summary>
        public string DefaultKeyContainer { get { return getDefaultKeyContainer(); } set { setDefaultKeyContainer(value); } }
        /// <summary>Gets/sets the default provider name.</summary>
        public string DefaultProviderName { get { return getDefaultProviderName(); } set { setDefaultProviderName(value); } }
        /// <summary>Gets/sets the default certificate system store name.</summary>
        public string DefaultCertSystemStoreName { get { return getDefaultCertSystemStoreName(); } set { setDefaultCertSystemStoreName(value); } }
        /// <summary>Gets/sets the default certificate system store location.</summary>
        public string DefaultCertSystemStoreLocation { get { return getDefaultCertSystemStoreLocation(); } set { setDefaultCertSystemStoreLocation(value); } }
        /// <summary>Gets the specified property.</summary>
        [SpecialName] public object get_Property(SecuritiesPropertyIDConstants lProperty) { return getProperty(lProperty); }
        /// <summary>Sets the specified property.</summary>
        [SpecialName] public void set_Property(SecuritiesPropertyIDConstants lProperty, object newValue) { setProperty(lProperty, newValue); }
        /// <summary>Gets/sets options.</summary>
        [IndexerName("Option")] public short this[SecuritiesOptionIDConstants lOption] {
            // An option that was never set reads as 0.
            get { return getOption(lOption); }
            // Adds the option or overwrites its earlier value.
            set { setOption(lOption, value); }
        }
    }
}

using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>Provides access to the Warnings object, which is a container for warnings.</summary>
    public partial class ediWarnings : CManagedStub {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// Properties and options are kept per instance in these dictionaries, and a repeated key
        /// overwrites the earlier value.
        /// </summary>
        private readonly Dictionary<WarningsPropertyIDConstants, object> m_aProperty = new Dictionary<WarningsPropertyIDConstants, object>();
        private readonly Dictionary<WarningsOptionIDConstants, short> m_aOption = new Dictionary<WarningsOptionIDConstants, short>();
        private object getProperty(WarningsPropertyIDConstants lProperty) { m_aProperty.TryGetValue(lProperty, out var xr); return xr; }
        private void setProperty(WarningsPropertyIDConstants lProperty, object newValue) { m_aProperty[lProperty] = newValue; }
        /// <summary>
        /// An unset option reads 0 and an unset property reads null.
        /// </summary>
        private short getOption(WarningsOptionIDConstants lOption) { m_aOption.TryGetValue(lOption, out var xr); return xr; }
        private void setOption(WarningsOptionIDConstants lOption, short nNewValue) { m_aOption[lOption] = nNewValue; }
        /// <summary>
        /// Both last-error values are static on NativeModule, so every ediWarnings instance reports
        /// the same last error.
        /// </summary>
        private int getLastErrorCode() { return NativeModule.s_iLastErrorCode; }
        /// <summary>
        /// A null description is returned as "", so this property never yields null.
        /// </summary>
        private string getLastErrorDescription() { return NativeModule.s_sLastErrorDescription ?? ""; }
        // Only verifying a document would produce warnings.
        private int getCount() { return 0; }
        /// <summary>
        /// getWarning returns null for any index, and Count is 0 regardless of which properties and
        /// options are set.
        /// </summary>
        private ediWarning getWarning(int lIndex) { return null; }
        #endregion
        public ediWarnings() { }
        /// <summary>Assigns the new value to the specified variable and disposes the old value of that variable.</summary>
        /// <param name="pWarnings">Variable to store the new warning in.</param>
        /// <param name="pNewWarnings">New warning object to assign.</param>
        /// <returns>New warning reference.</returns>
        public static ediWarnings Set(ref ediWarnings pWarnings, ediWarnings pNewWarnings) { var old = pWarnings; if (old != null) old.Dispose(); pWarnings = pNewWarnings; return pNewWarnings; }
        /// <summary>Gets the number of warning objects in this collection.</summary>
        public int Count { get { return getCount(); } }
        /// <summary>Gets the specified warning object.</summary>
        /// <param name="lIndex">Index to the warning object.</param>
        /// <returns>Returns a warning object</returns>
        [SpecialName] public ediWarning get_Warning(int lIndex) { return getWarning(lIndex); }
        /// <summary>Gets the description of the last error.</summary>
        public string LastErrorDescription { get { return getLastErrorDescription(); } }
        /// <summary>Gets the code of the last error.</summary>
        public int LastErrorCode { get { return getLastErrorCode(); } }
        /// <summary>Gets the specified property.</summary>
        [SpecialName] public object get_Property(WarningsPropertyIDConstants lProperty) { return getProperty(lProperty); }
        /// <summary>Sets the specified property.</summary>
        [SpecialName] public void set_Property(WarningsPropertyIDConstants lProperty, object newValue) { setProperty(lProperty, newValue); }
        /// <summary>Gets/sets options.</summary>
        [IndexerName("Option")] public short this[WarningsOptionIDConstants lOption] {
            // IndexerName exposes this indexer to other .NET languages as Option rather than Item.
            get { return getOption(lOption); }
            set { setOption(lOption, value); }
        }
    }
}

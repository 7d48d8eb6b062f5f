/*
 * Wraps one natively allocated document. The constructor allocates and initialises the native
 * block. Cursor type, control agency, the DLL-notify flag, the interconnect and interchange counts
 * and the X12 and EDIFACT flags are read or written through NativeModule calls on that pointer.
 * All other properties, options and separator strings live only in managed dictionaries and
 * fields, and the navigation getters return null. Five events are held in public delegate fields
 * that the matching raise_ methods invoke. Dispose frees the native block and sets
 * m_pInternalDocument to null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>Provides access to the Document object, which is the root of the object hierarchy of an EDI document.</summary>
    public partial class ediDocument : CManagedStub {
        /// <summary>
        /// Native document owned by this object: the constructor sets it, and
        /// DeleteInternalDocument frees it and nulls it.
        /// </summary>
        private unsafe CInternalDocument* m_pInternalDocument;
        /// <summary>
        /// Guards DisposeChild, so repeated Dispose(true) calls free the native document only once.
        /// </summary>
        private bool m_fChildDisposed;
        // Eventing Delegates
        public EventNotifyDelegate m_EventNotify;
        /// <summary>
        /// These handler fields are public. Assigning one directly replaces the whole handler list
        /// and bypasses the add and remove accessors below.
        /// </summary>
        public EventNotifyInfoDelegate m_EventNotifyInfo;
        public ProgressNotifyDelegate m_ProgressNotify;
        public DllNotifyInfoDelegate m_DllNotifyInfo;
        public DirChangeNotifyDelegate m_DirChgNotify;
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// The GC.KeepAlive after each native read keeps this object reachable until the call has
        /// returned, so collection cannot end its lifetime while native code still uses
        /// m_pInternalDocument. The native int is cast to the enum with no range check.
        /// </summary>
        private unsafe DocumentCursorTypeConstants getCursorType() { var xr = NativeModule.GetCursorType(m_pInternalDocument); GC.KeepAlive(this); return (DocumentCursorTypeConstants) xr; }
        /// <summary>
        /// A negative native result means failure and is passed to ThrowLastError; zero or positive
        /// counts as success.
        /// </summary>
        private unsafe void setCursorType(DocumentCursorTypeConstants nNewValue) { if (NativeModule.SetCursorType(m_pInternalDocument, (int) nNewValue) < 0) ThrowLastError(); }
        /// <summary>
        /// The flag crosses to native code as 1 or 0, and the U1 attribute marshals the parameter
        /// as a single byte.
        /// </summary>
        private unsafe void setDllNotifyEnable([MarshalAs(UnmanagedType.U1)] bool bEnable) { if (NativeModule.SetDllNotifyEnable(m_pInternalDocument, bEnable ? 1 : 0) < 0) ThrowLastError(); }
        /// <summary>
        /// Each read asks the native document again; nothing is cached on the managed side.
        /// </summary>
        private unsafe int getInterconnectCount() { var xr = NativeModule.GetInterconnectCount(m_pInternalDocument); GC.KeepAlive(this); return xr; }
        private unsafe int getInterchangeCount() { var xr = NativeModule.GetInterchangeCount(m_pInternalDocument); GC.KeepAlive(this); return xr; }
        /// <summary>
        /// Any non-zero native result reads as true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] private unsafe bool getIsX12() { var xr = NativeModule.GetIsX12(m_pInternalDocument) != 0; GC.KeepAlive(this); return xr; }
        [return: MarshalAs(UnmanagedType.U1)] private unsafe bool getIsEdifact() { var xr = NativeModule.GetIsEdifact(m_pInternalDocument) != 0; GC.KeepAlive(this); return xr; }
        /// <summary>
        /// Unlike IsX12, only a positive result reads as true, so a negative result gives false and
        /// does not throw.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] private unsafe bool getDllNotifyEnable() { var xr = NativeModule.GetDllNotifyEnable(m_pInternalDocument) > 0; GC.KeepAlive(this); return xr; }
        private unsafe void DeleteInternalDocument() { NativeModule.delete(m_pInternalDocument, 768); m_pInternalDocument = null; }
        /// <summary>
        /// Holds every property except cursor type and control agency. An id that was never set
        /// reads back as null.
        /// </summary>
        private readonly Dictionary<DocumentPropertyIDConstants, object> m_aProperty = new Dictionary<DocumentPropertyIDConstants, object>();
        /// <summary>
        /// Option values by id; an option that was never set reads as 0.
        /// </summary>
        private readonly Dictionary<DocumentOptionIDConstants, short> m_aOption = new Dictionary<DocumentOptionIDConstants, short>();
        /// <summary>
        /// The separator strings start empty and are only stored here; none of them is passed to
        /// the native document.
        /// </summary>
        private string m_sReleaseIndicator = "", m_sSegmentTerminator = "", m_sElementTerminator = "", m_sRepeatSeparator = "", m_sCompositeTerminator = "", m_sDecimalNotation = "";
        private unsafe ControlAgencyIDConstants getControlAgency() { var xr = NativeModule.GetControlAgency(m_pInternalDocument); GC.KeepAlive(this); return (ControlAgencyIDConstants) xr; }
        private unsafe void setControlAgency(int nNewValue) { if (NativeModule.SetControlAgency(m_pInternalDocument, nNewValue) < 0) ThrowLastError(); }
        /// <summary>
        /// Cursor type and control agency are answered by the native document and returned boxed.
        /// Every other id is looked up in m_aProperty. For example,
        /// getProperty(Property_CursorType) calls getCursorType and returns the enum as an object.
        /// </summary>
        private object getProperty(DocumentPropertyIDConstants lProperty) { if (lProperty == DocumentPropertyIDConstants.Property_CursorType) return getCursorType(); if (lProperty == DocumentPropertyIDConstants.Property_ControlAgency) return getControlAgency(); m_aProperty.TryGetValue(lProperty, out var xr); return xr; }
        /// <summary>
        /// For the two native-backed ids, the value goes through Convert.ToInt32. A boxed 3 and the
        /// string "3" both become 3, null becomes 0, and a non-numeric string throws
        /// FormatException. Any other id stores the object as given, replacing an earlier value.
        /// </summary>
        private void setProperty(DocumentPropertyIDConstants lProperty, object newValue) { if (lProperty == DocumentPropertyIDConstants.Property_CursorType) setCursorType((DocumentCursorTypeConstants) Convert.ToInt32(newValue)); else if (lProperty == DocumentPropertyIDConstants.Property_ControlAgency) setControlAgency(Convert.ToInt32(newValue)); else m_aProperty[lProperty] = newValue; }
        /// <summary>
        /// TryGetValue leaves xr at 0 when the option was never set.
        /// </summary>
        private short getOption(DocumentOptionIDConstants lOption) { m_aOption.TryGetValue(lOption, out var xr); return xr; }
        private void setOption(DocumentOptionIDConstants lOption, short nNewValue) { m_aOption[lOption] = nNewValue; }
        /// <summary>
        /// These accessor pairs only store and return strings. A null that is stored is returned as
        /// null.
        /// </summary>
        private string getReleaseIndicator() { return m_sReleaseIndicator; }
        private void setReleaseIndicator(string sNewValue) { m_sReleaseIndicator = sNewValue; }
        private string getSegmentTerminator() { return m_sSegmentTerminator; }
        private void setSegmentTerminator(string sNewValue) { m_sSegmentTerminator = sNewValue; }
        private string getElementTerminator() { return m_sElementTerminator; }
        private void setElementTerminator(string sNewValue) { m_sElementTerminator = sNewValue; }
        private string getRepeatSeparator() { return m_sRepeatSeparator; }
        private void setRepeatSeparator(string sNewValue) { m_sRepeatSeparator = sNewValue; }
        private string getCompositeTerminator() { return m_sCompositeTerminator; }
        private void setCompositeTerminator(string sNewValue) { m_sCompositeTerminator = sNewValue; }
        private string getDecimalNotation() { return m_sDecimalNotation; }
        private void setDecimalNotation(string sNewValue) { m_sDecimalNotation = sNewValue; }
        // Nothing in this library loads content into a document.
        private int getFileSize() { return 0; }
        /// <summary>
        /// Returns null, so a loop that starts from FirstInterchange or FirstInterconnectMailbag
        /// ends before its first pass.
        /// </summary>
        private ediInterchange getFirstInterchange() { return null; }
        private ediInterconnectMailbag getFirstInterconnectMailbag() { return null; }
        /// <summary>
        /// All three segment getters return null, so reading segments until null yields none.
        /// </summary>
        private ediDataSegment getFirstDataSegment() { return null; }
        private ediDataSegment getNextDataSegment() { return null; }
        private ediDataSegment getReadNextDataSegment() { return null; }
        #endregion
        /// <summary>
        /// Allocates the native block, initialises it with the block and the inherited
        /// m_iGchHandle, and keeps the pointer that the init call returns. If anything throws
        /// before fCleanup is set, the outer finally calls base.Dispose(true).
        /// </summary>
        public unsafe ediDocument() {
            bool fCleanup = false;
            try {
                // The size passed here must match the size passed to delete in
                // DeleteInternalDocument.
                CInternalDocument* pProp = (CInternalDocument*) NativeModule.@new(768);
                bool ret = false;
                CInternalDocument* pDocument;
                try {
                    // ret is set on both branches, so the inner finally frees pProp only when
                    // InitInternalDocument throws. A null allocation leaves pDocument null, and
                    // construction continues.
                    if (pProp != null) { pDocument = NativeModule.InitInternalDocument(pProp, m_iGchHandle); ret = true; } else { pDocument = null; ret = true; }
                }
                finally { if (!ret) NativeModule.delete(pProp, 768); }
                // Stores the pointer returned by InitInternalDocument, not pProp.
                m_pInternalDocument = pDocument;
                m_fChildDisposed = false;
                // Only after this assignment does the outer finally skip base.Dispose(true).
                fCleanup = true;
            }
            finally { if (!fCleanup) base.Dispose(true); }
        }
        /// <summary>
        /// Calls DeleteInternalDocument at most once; later calls only set the flag again.
        /// </summary>
        private void DisposeChild() { if (!m_fChildDisposed) DeleteInternalDocument(); m_fChildDisposed = true; }
        /// <summary>Assigns the new value to the specified variable and disposes the old value of that variable.</summary>
        /// <param name="pDocument">Variable to store the new document in.</param>
        /// <param name="pNewDocument">New document object to assign.</param>
        /// <returns>New document reference.</returns> 
        public static ediDocument Set(ref ediDocument pDocument, ediDocument pNewDocument) { var old = pDocument; if (old != null && old != pNewDocument) old.Dispose(); pDocument = pNewDocument; return pNewDocument; }
        /// <summary>Gets the file size (in bytes) of the document.</summary>
        public int FileSize { get { return getFileSize(); } }
        /// <summary>Gets the specified property of the document.</summary>
        [SpecialName] public object get_Property(DocumentPropertyIDConstants lProperty) { return getProperty(lProperty); }
        /// <summary>Sets the specified property of the document.</summary>
        [SpecialName] public void set_Property(DocumentPropertyIDConstants lProperty, object newValue) { setProperty(lProperty, newValue); }
        /// <summary>Gets/sets options for the document.</summary>
        [IndexerName("Option")] public short this[DocumentOptionIDConstants lOption] {
            // Reads and writes go only to m_aOption; no option reaches the native document.
            get { return getOption(lOption); }
            set { setOption(lOption, value); }
        }
        /// <summary>Gets/sets the release indicator for the document.</summary>
        public string ReleaseIndicator { get { return getReleaseIndicator(); } set { setReleaseIndicator(value); } }
        /// <summary>Gets/sets the segment terminator for the document.</summary>
        public string SegmentTerminator { get { return getSegmentTerminator(); } set { setSegmentTerminator(value); } }
        /// <summary>Gets/sets the element terminator for the document.</summary>
        public string ElementTerminator { get { return getElementTerminator(); } set { setElementTerminator(value); } }
        /// <summary>Gets/sets the repeat separator for the document.</summary>
        public string RepeatSeparator { get { return getRepeatSeparator(); } set { setRepeatSeparator(value); } }
        /// <summary>Gets/sets the composite terminator for the document.</summary>
        public string CompositeTerminator { get { return getCompositeTerminator(); } set { setCompositeTerminator(value); } }
        /// <summary>Gets/sets the decimal notation for the document.</summary>
        public string DecimalNotation { get { return getDecimalNotation(); } set { setDecimalNotation(value); } }
        /// <summary>
        /// Unlike the separator strings, cursor type is read from and written to the native
        /// document on every access.
        /// </summary>
        public DocumentCursorTypeConstants CursorType { get { return getCursorType(); } set { setCursorType(value); } }
        public bool DllNotifyEnable { [return: MarshalAs(UnmanagedType.U1)]get { return getDllNotifyEnable(); } [param: MarshalAs(UnmanagedType.U1)]set { setDllNotifyEnable(value); } }
        /// <summary>
        /// Both counts are live native reads; see getInterconnectCount.
        /// </summary>
        public int InterconnectCount { get { return getInterconnectCount(); } }
        public int InterchangeCount { get { return getInterchangeCount(); } }
        public bool IsX12 { [return: MarshalAs(UnmanagedType.U1)]get { return getIsX12(); } }
        public bool IsEdifact { [return: MarshalAs(UnmanagedType.U1)]get { return getIsEdifact(); } }
        /// <summary>
        /// Each of these navigation members returns null.
        /// </summary>
        public ediDataSegment FirstDataSegment { get { return getFirstDataSegment(); } }
        public ediDataSegment NextDataSegment { get { return getNextDataSegment(); } }
        public ediDataSegment ReadNextDataSegment { get { return getReadNextDataSegment(); } }
        public ediInterchange FirstInterchange { get { return getFirstInterchange(); } }
        public ediInterconnectMailbag FirstInterconnectMailbag { get { return getFirstInterconnectMailbag(); } }
        /// <summary>Closes the document.</summary>
        public unsafe int Close() { int xr = 0; if (0 <= NativeModule.CloseDocument(m_pInternalDocument)) xr = 1; else ThrowLastError(); return xr; }
        /// <summary>Creates an empty document.</summary>
        public unsafe int New() { int xr = 0; if (0 <= NativeModule.NewDocument(m_pInternalDocument)) xr = 1; else ThrowLastError(); return xr; }
        /// <summary>
        /// Same call, same return value and same error path as New.
        /// </summary>
        public int New2() { return New(); }
        /// <summary>Cancels the current document operation.</summary>
        public unsafe int Cancel() { NativeModule.SetCancel(m_pInternalDocument); GC.KeepAlive(this); return 1; }
        /// <summary>Raised to report an error condition.</summary>
        public event EventNotifyDelegate EventNotify {
            // Delegate.Combine with a null field yields just the new handler. Adding the same
            // handler twice makes it run twice per raise.
            add { m_EventNotify = Delegate.Combine(m_EventNotify, value) as EventNotifyDelegate; GC.KeepAlive(this); }
            // Delegate.Remove drops the last matching occurrence and yields null once the list is
            // empty. Removing a handler that was never added leaves the list unchanged.
            remove { m_EventNotify = Delegate.Remove(m_EventNotify, value) as EventNotifyDelegate; GC.KeepAlive(this); }
        }
        /// <summary>
        /// The null check is needed because the field is null until a handler is added, and null
        /// again after the last one is removed. Handlers run in order on the calling thread, and an
        /// exception from one stops the rest.
        /// </summary>
        [SpecialName] public void raise_EventNotify(ediEventNotify pEventNotify) { if (null != m_EventNotify) m_EventNotify(pEventNotify); GC.KeepAlive(this); }
        /// <summary>Raised to pass information to the application.</summary>
        public event EventNotifyInfoDelegate EventNotifyInfo {
            // Same add and remove pattern as EventNotify, on its own field.
            add { m_EventNotifyInfo = Delegate.Combine(m_EventNotifyInfo, value) as EventNotifyInfoDelegate; GC.KeepAlive(this); }
            remove { m_EventNotifyInfo = Delegate.Remove(m_EventNotifyInfo, value) as EventNotifyInfoDelegate; GC.KeepAlive(this); }
        }
        [SpecialName] public void raise_EventNotifyInfo(ediEventNotifyInfo pEventNotifyInfo) { if (null != m_EventNotifyInfo) m_EventNotifyInfo(pEventNotifyInfo); GC.KeepAlive(this); }
        /// <summary>Raised to report the progress of an operation.</summary>
        public event ProgressNotifyDelegate ProgressNotify {
            add { m_ProgressNotify = Delegate.Combine(m_ProgressNotify, value) as ProgressNotifyDelegate; GC.KeepAlive(this); }
            remove { m_ProgressNotify = Delegate.Remove(m_ProgressNotify, value) as ProgressNotifyDelegate; GC.KeepAlive(this); }
        }
        [SpecialName] public void raise_ProgressNotify(ediProgressNotify pProgressNotify) { if (null != m_ProgressNotify) m_ProgressNotify(pProgressNotify); GC.KeepAlive(this); }
        /// <summary>Raised to pass a DLL instruction to the application.</summary>
        public event DllNotifyInfoDelegate DllNotifyInfo {
            add { m_DllNotifyInfo = Delegate.Combine(m_DllNotifyInfo, value) as DllNotifyInfoDelegate; GC.KeepAlive(this); }
            remove { m_DllNotifyInfo = Delegate.Remove(m_DllNotifyInfo, value) as DllNotifyInfoDelegate; GC.KeepAlive(this); }
        }
        [SpecialName] public void raise_DllNotifyInfo(ediDllNotifyInfo pDllNotify) { if (null != m_DllNotifyInfo) m_DllNotifyInfo(pDllNotify); GC.KeepAlive(this); }
        /// <summary>Raised to report a directory change.</summary>
        public event DirChangeNotifyDelegate DirChangeNotify {
            add { m_DirChgNotify = Delegate.Combine(m_DirChgNotify, value) as DirChangeNotifyDelegate; GC.KeepAlive(this); }
            remove { m_DirChgNotify = Delegate.Remove(m_DirChgNotify, value) as DirChangeNotifyDelegate; GC.KeepAlive(this); }
        }
        /// <summary>
        /// Invokes the handlers stored in m_DirChgNotify, the field that DirChangeNotify's
        /// accessors update.
        /// </summary>
        [SpecialName] public void raise_DirChangeNotify(ediDirChangeNotify pDirChangeNotify) { if (null != m_DirChgNotify) m_DirChgNotify(pDirChangeNotify); GC.KeepAlive(this); }
        /// <summary>
        /// With disposing true, DisposeChild frees the native document at most once, and
        /// base.Dispose(true) runs in the finally even if freeing throws. With disposing false, the
        /// native document is deleted directly, and base.Dispose(false) follows.
        /// </summary>
        [HandleProcessCorruptedStateExceptions] protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) { if (disposing) { try { DisposeChild(); } finally { base.Dispose(true); } } else { try { DeleteInternalDocument(); } finally { base.Dispose(false); } } }
    }
}

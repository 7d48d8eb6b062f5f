using System;
using System.Runtime.InteropServices;
using Fenvaza.FrameworkEDIx64;

namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>The native document behind an ediDocument, in the unmanaged memory that NativeModule.@new hands out.</summary>
    internal struct CInternalDocument {
        /// <summary>
        /// This handle stays zero until InitInternalDocument sets it, and Fail raises no event
        /// while it is zero.
        /// </summary>
        public IntPtr m_iGchHandle;
        public int m_iCursorType;
        public int m_iDllNotifyEnable;
        public int m_iInterconnectCount;
        public int m_iInterchangeCount;
        public int m_iControlAgency;
        /// <summary>
        /// SetCancel sets this to 1. Only NewDocument, and through it CloseDocument, clears it.
        /// </summary>
        public int m_iCancel;
    }
}

/// <summary>The document core. A call that fails records the last error (per thread), raises EventNotify on the owning document and returns a negative value.</summary>
internal partial class NativeModule
{
    /// <summary>
    /// These use the Win32 numbering for invalid handle and invalid parameter.
    /// </summary>
    internal const int ERROR_INVALID_HANDLE = 6;
    internal const int ERROR_INVALID_PARAMETER = 87;
    /// <summary>
    /// The last error is kept per thread. A thread that has never failed reads 0 and null, and a
    /// failure on one thread is never visible from another.
    /// </summary>
    [ThreadStatic] internal static int s_iLastErrorCode;
    [ThreadStatic] internal static string s_sLastErrorDescription;

    private static unsafe int Fail(CInternalDocument* doc, int iCode, string sDescription)
    {
        s_iLastErrorCode = iCode;
        s_sLastErrorDescription = sDescription;
        // A null doc, as in the disposed case from Check, still records the error but raises no
        // event. So does a document whose handle has not been set yet.
        if (doc != null && doc->m_iGchHandle != IntPtr.Zero && GCHandle.FromIntPtr(doc->m_iGchHandle).Target is ediDocument pDocument)
            pDocument.raise_EventNotify(new ediEventNotify(EventIDConstants.Event_Severe, iCode, sDescription));
        // Every failure returns -1, whatever the code.
        return -1;
    }

    private static unsafe int Check(CInternalDocument* doc) { return doc != null ? 0 : Fail(doc, ERROR_INVALID_HANDLE, "The document has been disposed."); }

    /// <summary>Allocates zeroed unmanaged memory.</summary>
    internal static unsafe void* @new(int iSize)
    {
        byte* p = (byte*) Marshal.AllocHGlobal(iSize);
        // AllocHGlobal does not clear the block it returns. This loop gives CInternalDocument its
        // zeroed start: a zero handle, counts of 0 and no cancel flag.
        for (int i = 0; i < iSize; i++) p[i] = 0;
        return p;
    }

    /// <summary>
    /// A null pointer is ignored.
    /// </summary>
    internal static unsafe void delete(void* p, int iSize) { if (p != null) Marshal.FreeHGlobal((IntPtr) p); }

    /// <summary>Initialises the document and keeps the handle of its ediDocument.</summary>
    internal static unsafe CInternalDocument* InitInternalDocument(CInternalDocument* doc, IntPtr iGchHandle) { doc->m_iGchHandle = iGchHandle; return doc; }

    /// <summary>Cursor type.</summary>
    internal static unsafe int GetCursorType(CInternalDocument* doc) { return Check(doc) < 0 ? -1 : doc->m_iCursorType; }

    internal static unsafe int SetCursorType(CInternalDocument* doc, int iCursorType)
    {
        if (Check(doc) < 0) return -1;
        // A value not defined in DocumentCursorTypeConstants is rejected, and the stored cursor
        // type stays as it was.
        if (!Enum.IsDefined(typeof(DocumentCursorTypeConstants), iCursorType)) return Fail(doc, ERROR_INVALID_PARAMETER, "Invalid cursor type: " + iCursorType + ".");
        doc->m_iCursorType = iCursorType;
        return 0;
    }

    /// <summary>DLL-notify flag.</summary>
    internal static unsafe int GetDllNotifyEnable(CInternalDocument* doc) { return Check(doc) < 0 ? -1 : doc->m_iDllNotifyEnable; }

    /// <summary>
    /// Any int is stored here without validation, and so is any agency in SetControlAgency.
    /// </summary>
    internal static unsafe int SetDllNotifyEnable(CInternalDocument* doc, int iEnable) { if (Check(doc) < 0) return -1; doc->m_iDllNotifyEnable = iEnable; return 0; }

    /// <summary>Interconnect and interchange counts.</summary>
    internal static unsafe int GetInterconnectCount(CInternalDocument* doc) { return Check(doc) < 0 ? -1 : doc->m_iInterconnectCount; }

    internal static unsafe int GetInterchangeCount(CInternalDocument* doc) { return Check(doc) < 0 ? -1 : doc->m_iInterchangeCount; }

    /// <summary>Control agency (ControlAgencyIDConstants).</summary>
    internal static unsafe int GetControlAgency(CInternalDocument* doc) { return Check(doc) < 0 ? -1 : doc->m_iControlAgency; }

    internal static unsafe int SetControlAgency(CInternalDocument* doc, int iAgency) { if (Check(doc) < 0) return -1; doc->m_iControlAgency = iAgency; return 0; }

    /// <summary>IsX12 and IsEdifact: 1 when the control agency is AscX12 (UnEdifact), else 0.</summary>
    internal static unsafe int GetIsX12(CInternalDocument* doc) { return GetControlAgency(doc) == (int) ControlAgencyIDConstants.PropertyControlAgency_AscX12 ? 1 : 0; }

    /// <summary>
    /// On a disposed document GetControlAgency records the error and gives -1. Both checks then
    /// report 0, not -1.
    /// </summary>
    internal static unsafe int GetIsEdifact(CInternalDocument* doc) { return GetControlAgency(doc) == (int) ControlAgencyIDConstants.PropertyControlAgency_UnEdifact ? 1 : 0; }

    /// <summary>Close: the content is released, as by New.</summary>
    internal static unsafe int CloseDocument(CInternalDocument* doc) { return NewDocument(doc); }

    /// <summary>New: the document is empty again.</summary>
    internal static unsafe int NewDocument(CInternalDocument* doc)
    {
        if (Check(doc) < 0) return -1;
        // Cursor type, the notify flag and the handle are not touched here, so they survive New
        // and Close. Only the counts, the agency and the cancel flag reset.
        doc->m_iInterconnectCount = 0;
        doc->m_iInterchangeCount = 0;
        doc->m_iControlAgency = (int) ControlAgencyIDConstants.PropertyControlAgency_Unknown;
        doc->m_iCancel = 0;
        return 0;
    }

    /// <summary>Cancel: sets the cancel flag.</summary>
    internal static unsafe int SetCancel(CInternalDocument* doc) { if (Check(doc) < 0) return -1; doc->m_iCancel = 1; return 0; }
}

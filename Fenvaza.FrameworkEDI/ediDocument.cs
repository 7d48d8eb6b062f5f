/*
 * Wraps a natively allocated internal document and forwards every property and method to it
 * through the pointer kept in m_pInternalDocument. The constructor allocates and initializes that
 * native block. Each member then dereferences the pointer directly. Native setters and operations
 * signal failure with a negative integer, which becomes an exception through ThrowLastError
 * inherited from CManagedStub; successful operations return 1. Five events keep their subscribers
 * in public delegate fields, and the matching raise_ methods invoke them, so whatever code calls
 * those methods drives notification. Set swaps a caller-held reference and disposes the wrapper it
 * held before.
 */
using System;
using System.Security.Permissions;

namespace Fenvaza.FrameworkEDI
{
    //--------------------------------------------------------------------
    // COM type CTypeDocument
    //--------------------------------------------------------------------
    public class ediDocument : CManagedStub
    {
        /// <summary>
        /// Every property and method below dereferences this pointer without its own test, so they
        /// rely on the constructor having stored a non-null value.
        /// </summary>
        private unsafe CInternalDocument* m_pInternalDocument;
        /// <summary>
        /// Disposal flag for this wrapper; the constructor initializes it to false.
        /// </summary>
        private bool m_fDisposed;

        /// <summary>
        /// Runs the one-argument Dispose(true) and then tells the runtime not to call this object's
        /// finalizer afterwards.
        /// </summary>
        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        //----------------------------------------------------------------
        // COM Constructor: E::Document::property_Document
        //----------------------------------------------------------------
        public ediDocument()
        {
            // Allocates 400 bytes through NativeModule and initializes them as the internal
            // document. The m_iGchHandle field inherited from CManagedStub is passed to the native
            // initializer.
            unsafe
            {
                CInternalDocument* pProp = (CInternalDocument*)NativeModule.@new(400);
                CInternalDocument* pDocument = null;

                // Initialization is attempted only when the allocation returned a non-null block;
                // otherwise pDocument stays null and that null is what gets stored.
                if (null != pProp)
                {
                    try
                    {
                        // The pointer kept is the one InitInternalDocument returns, not pProp
                        // itself.
                        pDocument = NativeModule.InitInternalDocument(pProp, m_iGchHandle);
                    }
                    catch
                    {
                        // If initialization throws, the raw block is released before the same
                        // exception is rethrown, so the failed allocation is not left allocated
                        // and construction fails.
                        NativeModule.delete(pProp); 
                        throw;
                    }
                }
                m_pInternalDocument = pDocument;
                m_fDisposed = false;

            }
        }

        //----------------------------------------------------------------
        public static ediDocument Set(ref ediDocument pDocument, ediDocument pNewDocument)
        {
            // Disposes the wrapper held in the caller's variable unless it is null or is the very
            // instance being assigned, then stores and returns the new one. Example: Set(ref d, d)
            // leaves d alive and unchanged; Set(ref d, null) disposes d and leaves the variable
            // null.
            ediDocument pTemp = pDocument;
            if (null != pTemp && pTemp != pNewDocument)
            {
                pTemp.Dispose();
            }
            // The variable is overwritten only after the old wrapper was disposed, so if Dispose
            // throws, the caller still holds the old reference.
            pDocument=pNewDocument;
            return pNewDocument;
        }

        //----------------------------------------------------------------
        // COM property: CursorType
        //----------------------------------------------------------------
        public DocumentCursorTypeConstants CursorType
        {
            get
            {
                // The native int is cast straight to the enum, so a number outside the enum's
                // named members comes back as an unnamed enum value, not as an error.
                unsafe { return (DocumentCursorTypeConstants)m_pInternalDocument->get_CursorType(); }
            }
            set
            {
                unsafe
                {
                    // The enum goes down as its underlying int; a negative native result means the
                    // value was rejected and is raised as an exception.
                    if (m_pInternalDocument->set_CursorType((int)value) < 0)
                    {
                        ThrowLastError();
                    }
                }
            }
        }
        //----------------------------------------------------------------
        // COM property: DLL Notify Enable
        //----------------------------------------------------------------
        public bool DllNotifyEnable
        {
            set
            {
                unsafe
                {
                    // The native side takes an int flag, so true becomes 1 and false 0; the
                    // property has no getter.
                    int enabled = value ? 1 : 0;
                    if (m_pInternalDocument->set_DllNotifyEnable(enabled) < 0)
                    {
                        ThrowLastError();
                    }
                }
            }
        }
        //----------------------------------------------------------------
        // COM method: Interconnect Count
        //----------------------------------------------------------------
        public int InterconnectCount
        {
            // Forwarded to the native getter on every read; nothing is cached here.
            get { unsafe { return (int)m_pInternalDocument->get_InterconnectCount(); } }
        }
        //----------------------------------------------------------------
        // COM method: InterchangeCount
        //----------------------------------------------------------------
        public int InterchangeCount
        {
            get { unsafe { return (int)m_pInternalDocument->get_InterchangeCount(); } }
        }
        //----------------------------------------------------------------
        // COM method: IsX12
        //----------------------------------------------------------------
        public bool IsX12
        {
            get
            {
                // Any nonzero native value maps to true, so 1 and -1 both read as true and only 0
                // reads as false.
                unsafe { return (m_pInternalDocument->get_IsX12() == 0) ? false : true; }
            }
        }
        //----------------------------------------------------------------
        // COM method: IsEdifact
        //----------------------------------------------------------------
        public bool IsEdifact
        {
            get
            {
                // Uses the same nonzero-is-true mapping as IsX12.
                unsafe { return (m_pInternalDocument->get_IsEdifact() == 0) ? false : true; }
            }
        }
        //----------------------------------------------------------------
        // COM method: Close
        //----------------------------------------------------------------
        public int Close()
        {
            unsafe
            {
                // Any non-negative native result gives 1, so 0 and 5 both return 1. A negative
                // result throws through ThrowLastError, and the return 0 after it is reached only
                // if ThrowLastError returns without throwing.
                int iReturnValue = m_pInternalDocument->internal_close();
                if (iReturnValue >= 0)
                {
                    return 1;
                }
                ThrowLastError();
                return 0;
            }
        }
        //----------------------------------------------------------------
        // COM method: New
        //----------------------------------------------------------------
        public int New()
        {
            unsafe
            {
                // Uses the same result mapping as Close: non-negative gives 1, negative throws.
                int iReturnValue = m_pInternalDocument->internal_new();
                if (iReturnValue >= 0)
                {
                    return 1;
                }
                ThrowLastError();
                return 0;
            }
        }
        //----------------------------------------------------------------
        // COM method: New2
        //----------------------------------------------------------------
        public int New2()
        {
            // Forwards to New, so it has exactly the same return values and exceptions.
            return New();
        }
        //----------------------------------------------------------------
        // COM method: Cancel
        //----------------------------------------------------------------
        public int Cancel()
        {
            unsafe
            {
                // Only sets the native cancel flag; no native result is examined, so the method
                // returns 1 unless the call itself throws.
                m_pInternalDocument->set_Cancel();
                return 1;
            }
        }


#region Event EventNotify
        //-----------------------------------------------------------------------
        // Event declaration if event is not disabled
        //-----------------------------------------------------------------------
        // Declare the instance variable
        public EventNotifyDelegate _eventNotify;

        /// <summary>
        /// Custom accessors combine or remove subscribers on the public _eventNotify field.
        /// Removing a handler that was never added leaves the list unchanged, and removing the last
        /// one sets the field back to null.
        /// </summary>
        public event EventNotifyDelegate EventNotify
        {
            add
            {
                _eventNotify = (Delegate.Combine(_eventNotify, value)) as EventNotifyDelegate;
            }
            remove
            {
                _eventNotify = (Delegate.Remove(_eventNotify, value)) as EventNotifyDelegate;
            }
        }

        /// <summary>
        /// Copies the field to a local before the null test, so a subscriber removed between the
        /// test and the call cannot cause a null invocation. With no subscribers nothing happens. A
        /// handler that throws stops the remaining handlers, and the exception reaches the caller.
        /// </summary>
        public void raise_EventNotify(ediEventNotify pEventNotify)
        {
            EventNotifyDelegate e = _eventNotify;
            if (null != e)
            {
                e(pEventNotify);
            }
        }
#endregion

#region Event EventNotifyInfo
        //-----------------------------------------------------------------------
        // Event declaration if event is not disabled
        //-----------------------------------------------------------------------
        // Declare the instance variable
        public EventNotifyInfoDelegate _eventNotifyInfo;

        /// <summary>
        /// Same accessor pattern as EventNotify, stored in _eventNotifyInfo.
        /// </summary>
        public event EventNotifyInfoDelegate EventNotifyInfo
        {
            add
            {
                _eventNotifyInfo = (Delegate.Combine(_eventNotifyInfo, value)) as EventNotifyInfoDelegate;
            }
            remove
            {
                _eventNotifyInfo = (Delegate.Remove(_eventNotifyInfo, value)) as EventNotifyInfoDelegate;
            }
        }

        /// <summary>
        /// Same local-copy, null-tested invocation as raise_EventNotify.
        /// </summary>
        public void raise_EventNotifyInfo(ediEventNotifyInfo pEventNotifyInfo)
        {
            EventNotifyInfoDelegate e = _eventNotifyInfo;
            if (null != e)
            {
                e(pEventNotifyInfo);
            }
        }
#endregion

#region Event ProgressNotify
        //-----------------------------------------------------------------------
        // Event declaration if event is not disabled
        //-----------------------------------------------------------------------
        // Declare the instance variable
        public ProgressNotifyDelegate _progressNotify;

        /// <summary>
        /// Same accessor pattern, stored in _progressNotify.
        /// </summary>
        public event ProgressNotifyDelegate ProgressNotify
        {
            add
            {
                _progressNotify = (Delegate.Combine(_progressNotify, value)) as ProgressNotifyDelegate;
            }
            remove
            {
                _progressNotify = (Delegate.Remove(_progressNotify, value)) as ProgressNotifyDelegate;
            }
        }

        /// <summary>
        /// Invokes the progress subscribers, if there are any, through a local copy of the field.
        /// </summary>
        public void raise_ProgressNotify(ediProgressNotify pProgressNotify)
        {
            ProgressNotifyDelegate e = _progressNotify;
            if (null != e)
            {
                e(pProgressNotify);
            }
        }
#endregion

#region Event DllNotifyInfo
        //-----------------------------------------------------------------------
        // Event declaration if event is not disabled
        //-----------------------------------------------------------------------
        // Declare the instance variable
        public DllNotifyInfoDelegate _dllNotifyInfo;

        /// <summary>
        /// Same accessor pattern, stored in _dllNotifyInfo.
        /// </summary>
        public event DllNotifyInfoDelegate DllNotifyInfo
        {
            add
            {
                _dllNotifyInfo = (Delegate.Combine(_dllNotifyInfo, value)) as DllNotifyInfoDelegate;
            }
            remove
            {
                _dllNotifyInfo = (Delegate.Remove(_dllNotifyInfo, value)) as DllNotifyInfoDelegate;
            }
        }

        /// <summary>
        /// Invokes the DLL-notify subscribers, if there are any, through a local copy of the field.
        /// </summary>
        public void raise_DllNotifyInfo(ediDllNotifyInfo pDllNotify)
        {
            DllNotifyInfoDelegate e = _dllNotifyInfo;
            if (null != e)
            {
                e(pDllNotify);
            }
        }
#endregion

#region Event DirChangeNotify
        //-----------------------------------------------------------------------
        // Event declaration if event is not disabled
        //-----------------------------------------------------------------------
        // Declare the instance variable
        public DirChangeNotifyDelegate _dirChgNotify;

        /// <summary>
        /// Same accessor pattern, stored in the field named _dirChgNotify.
        /// </summary>
        public event DirChangeNotifyDelegate DirChangeNotify
        {
            add
            {
                _dirChgNotify = (Delegate.Combine(_dirChgNotify, value)) as DirChangeNotifyDelegate;
            }
            remove
            {
                _dirChgNotify = (Delegate.Remove(_dirChgNotify, value)) as DirChangeNotifyDelegate;
            }
        }

        /// <summary>
        /// Invokes the directory-change subscribers, if there are any, through a local copy of the
        /// field.
        /// </summary>
        public void raise_DirChangeNotify(ediDirChangeNotify pDirChangeNotify)
        {
            DirChangeNotifyDelegate e = _dirChgNotify;
            if (null != e)
            {
                e(pDirChangeNotify);
            }
        }
#endregion

    }
}

/*
 * Wraps a native transport object. Its properties set the transfer type, timeout, port, verbose
 * output and connection persistence. Its methods select a protocol, send, disconnect and report
 * the connection state. Every member finds the native object by subtracting 96 bytes from
 * m_pAccessibleObject, and does nothing or returns 0/false when that pointer is null. Send and
 * Disconnect return 1 on success and throw through ThrowLastError on a negative native result, so
 * 0 only means no native object is attached. The protocol selectors ignore the native result.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using Fenvaza.FrameworkEDI;

namespace Fenvaza.FrameworkEDI
{
    public class ediTransport : CManagedStub
    {
        public ediTransport()
            : base()
        { }

        public override void Dispose()
        {
            Dispose(true, 1);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the transport currently held in the reference, if any, then stores and returns
        /// the new one.
        /// </summary>
        public static ediTransport Set(ref ediTransport pTransport, ediTransport pNewTransport)
        {
            ediTransport tmp = pTransport;
            if (null != tmp)
                tmp.Dispose();
            pTransport = pNewTransport;
            return pNewTransport;
        }

        #region Properties
        public unsafe TransferTypeConstants TransferType
        {
            // TransferType is write-only. The enum is passed as its int value, and a negative
            // native result throws.
            set
            {
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {                    
                    if (internalEDIFrameworkEDI_INTERNAL_evtypes_Transport__set_TransferType((CInternalTransport*)((byte*)pTypeObjAccessible - 96),
                                    (int)value) < 0)
                        ThrowLastError();
                }
            }
        }

        public unsafe bool EnableVerbose
        {
            // The MarshalAs(U1) attributes make the bool cross interop boundaries as a single
            // byte.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                // The && short-circuits, so the memory read happens only when a native object
                // exists. Any nonzero int 276 bytes past the base reads as true.
                if (null != pTypeObjAccessible &&
                    0 != (*(int*)((byte*)pTypeObjAccessible - 96 + 276)))
                {
                    ret = true;
                }
                else
                    ret = false;
                return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // The setter writes 1 or 0 straight into the native int at offset 276, so it calls
                // no native code and raises no error. With no native object, the value is simply
                // dropped.
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {                    
                    *(int*)((byte*)pTypeObjAccessible - 96 + 276) = value ? 1 : 0;
                }
            }
        }
        
        /// <summary>
        /// Sets/Gets transport data receive/send and  connect timeout value
        /// </summary>        
        public unsafe int TimeOut
        {
            get
            {
                int ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                   // The timeout is read through a native getter, not from a field. It reads 0
                   // when detached.
                   ret = (int)internalEDIFrameworkEDI_INTERNAL_evtypes_Transport__get_TimeOut((CInternalTransport*)((byte*)pTypeObjAccessible - 96));
                }
                else
                    ret = (int)0;
                return ret;
            }
            set
            {
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    // The value is passed unchanged. Only a negative native result is treated as
                    // failure, which then throws.
                    if (internalEDIFrameworkEDI_INTERNAL_evtypes_Transport__set_TimeOut((CInternalTransport*)((byte*)pTypeObjAccessible - 96), (int)value) < 0)
                        ThrowLastError();
                }
            }
        }

        /// <summary>
        /// Specifies the server IP port to connect
        /// </summary>        
        public unsafe int ServerPort
        {
            get
            {
                int ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    // The port comes from a native getter and reads 0 when no native object is
                    // attached.
                    ret = (int)internalEDIFrameworkEDI_INTERNAL_evtypes_Transport__get_ServerPort((CInternalTransport*)((byte*)pTypeObjAccessible - 96));
                }
                else
                    ret = (int)0;
                return ret;
            }
            set
            {
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    // No range check is made here. The int goes to native code as is, and only a
                    // negative native result throws.
                    if (internalEDIFrameworkEDI_INTERNAL_evtypes_Transport__set_ServerPort((CInternalTransport*)((byte*)pTypeObjAccessible - 96), (int)value) < 0)
                        ThrowLastError();
                }
            }
        }        

        public TransferProtocolTypeContstants TransferProtocol
        {
            // Returns the enum value 0 without reading the native object.
            get {return 0;}
        }
        
        public unsafe bool EnablePersistentConnection
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                // Uses the same direct int-as-bool pattern as EnableVerbose, at offset 292 instead
                // of 276.
                if (null != pTypeObjAccessible && 0 != (*(int*)((byte*)pTypeObjAccessible - 96 + 292)))
                {                    
                    ret = true;
                }
                else
                    ret = false;
                return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Writes 1 for true and 0 for false at offset 292. No native call is made, so no
                // failure is possible.
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {                    
                    *(int*)((byte*)pTypeObjAccessible - 96 + 292) = value ? 1 : 0;
                }
            }
        }
        #endregion Properties

        #region Methodss
        /// <summary>
        /// Creates an internal transport object using FTP transport protocol and 
        /// set as default transport protocol. Default transport supports SMTP, FTP and HTTP.
        /// </summary>              
        public unsafe int SetFTP()
        {
            int ret=0;
            CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {                
                // The native result is not checked. ret becomes 1 simply because a native object
                // is attached.
                internalEDIFrameworkEDI_INTERNAL_evtypes_Transport__SetFTP((CInternalTransport*)((byte*)pTypeObjAccessible - 96));
                ret = 1;
            }
            return ret;
        }
        
        /// <summary>
        /// Creates an internal transport object using HTTP transport protocol and 
        /// set as default transport protocol. Default transport supports SMTP, FTP and HTTP.
        /// </summary>        
        public unsafe int SetHTTP()
        {
            int ret = 0;
            CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {                
                // As with SetFTP, 1 means only that a native object was present.
                internalEDIFrameworkEDI_INTERNAL_evtypes_Transport__SetHTTP((CInternalTransport*)((byte*)pTypeObjAccessible - 96));
                ret = 1;
            }
            return ret;
        }
        
        /// <summary>
        /// Creates an internal transport object using SMTP transport protocol and 
        /// set as default transport protocol. Default transport supports SMTP, FTP and HTTP.
        /// </summary>        
        public unsafe int SetSMTP()
        {
            int ret = 0;
            CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {                
                // Unchecked in the same way: 1 for an attached wrapper, 0 otherwise.
                internalEDIFrameworkEDI_INTERNAL_evtypes_Transport__SetSMTP((CInternalTransport*)((byte*)pTypeObjAccessible - 96));
                ret = 1;
            }
            return ret;
        }

        /// <summary>
        /// Creates an internal transport object using HTTPS transport protocol and 
        /// set as default transport protocol. Default transport supports SMTP, FTP and HTTP.
        /// </summary>        
        public unsafe int SetHTTPS()
        {
            int ret = 0;
            CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {                
                // Unchecked in the same way as the other protocol selectors.
                internalEDIFrameworkEDI_INTERNAL_evtypes_Transport__SetHTTPS((CInternalTransport*)((byte*)pTypeObjAccessible - 96));
                ret = 1;
            }
            return ret;
        }
        
        /// <summary>
        /// Disconnect from specified server
        /// Returns True on success and False otherwise.
        /// </summary>
        public unsafe int Disconnect()
        {
            CTypeObjAccessible* pTypeObjAccessible;
            int ret = 0;
            pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {
                // Any non-negative native result counts as success. A negative one throws, so this
                // method never returns 0 for an attached object.
                if (internalEDIFrameworkEDI_INTERNAL_evtypes_Transport__Disconnect((CInternalTransport*)((byte*)pTypeObjAccessible - 96)) >= 0)
                    ret = 1;
                else
                    ThrowLastError();
            }
            return ret;
        }
        
        /// <summary>
        ///  Determines whether this object is connected to a server
        /// Returns True if connection exists and False otherwise
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsConnected()
        {
            bool ret;
            CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
            // Returns false both when no native object is attached and when the native check
            // reports 0, so a detached wrapper looks like a disconnected one.
            if (null != pTypeObjAccessible &&
                0 != internalEDIFrameworkEDI_INTERNAL_evtypes_Transport__IsConnected((CInternalTransport*)((byte*)pTypeObjAccessible - 96)))
            {
                ret = true;
            }
            else
                ret = false;
            return ret;
        }
        
        /// <summary>
        /// Sends over the current transport. Returns True or False.
        /// </summary>
        public unsafe int Send()
        {
            CTypeObjAccessible* pTypeObjAccessible;
            int ret = 0;
            pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {
                // Follows the same convention as Disconnect: 1 for a non-negative native result,
                // an exception for a negative one, and 0 only when detached.
                if (internalEDIFrameworkEDI_INTERNAL_evtypes_Transport__Send((CInternalTransport*)((byte*)pTypeObjAccessible - 96), 0) >= 0)
                    ret = 1;
                else
                    ThrowLastError();
            }            
            return ret;
        }
        #endregion Methods
    }
}

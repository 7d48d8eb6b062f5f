/*
 * Exposes a native SMTP configuration object to managed code through the inherited
 * m_pAccessibleObject pointer. Each member first checks that pointer. When it is null, getters
 * return zero and the setters do nothing. Otherwise the pointer is moved back 96 bytes to the
 * start of the native configuration. That base is then passed to a native accessor or read
 * directly at a fixed byte offset. Setters that call native code treat a negative result as
 * failure and raise it through ThrowLastError.
 */
using System;
using System.Runtime.CompilerServices;

using Fenvaza.FrameworkEDI;

namespace Fenvaza.FrameworkEDI
{
    public class ediSmtpCfg : CManagedStub
    {
        public ediSmtpCfg()
            : base()
        { }

        /// <summary>
        /// Runs the base cleanup with the arguments true and 1, then suppresses finalization so the
        /// finalizer does not clean up the released object a second time.
        /// </summary>
        public override void Dispose()
        {
            Dispose(true, 1);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the instance held in pSmtpCfg, if any, stores pNewSmtpCfg in its place and
        /// returns it. Passing the same instance as both arguments disposes it before storing it
        /// back.
        /// </summary>
        public static ediSmtpCfg Set(ref ediSmtpCfg pSmtpCfg, ediSmtpCfg pNewSmtpCfg)
        {
            ediSmtpCfg tmp = pSmtpCfg;
            if (null != tmp)
                tmp.Dispose();
            pSmtpCfg = pNewSmtpCfg;
            return pNewSmtpCfg;
        }

        #region Properties
        /// <summary>
        /// Specifies the SMTP encoding type for non-ASCII attachments
        /// </summary>
        public unsafe int EncodeMechanism
        {
            get
            {
                int ret;
                // The field is copied once into a local, so the null check and the pointer
                // arithmetic both use the same value.
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    // The 96-byte step back turns the accessible pointer into the CInternalSmtpCfg
                    // base that every native SmtpCfg function in this class expects.
                    ret = internalEDIFrameworkEDI_INTERNAL_SmtpCfg__get_EncodeMechanism((CInternalSmtpCfg*)((byte*)pTypeObjAccessible - 96));
                }
                else
                    ret = (int)0;
                return ret;
            }
        }
        
        public unsafe SmtpPriorityTypeConstants Priority
        {
            get {
                int ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    // Reads the int 1052 bytes past the native base directly, with no native call,
                    // and casts it to the enum. A stored value with no matching enum member passes
                    // through unchanged.
                    ret = *(int*)((byte*)pTypeObjAccessible - 96 + 1052);
                }
                else
                    ret = 0;
                return (SmtpPriorityTypeConstants)ret;
            }
        }
        
        public unsafe SmtpSecurityTypeConstants SecurityType
        {
            get {
                int ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    // Uses the same direct read as Priority, at 1056 bytes past the base, so it
                    // cannot fail. It returns 0 when no native object is attached.
                    ret = *(int*)((byte*)pTypeObjAccessible - 96 + 1056);
                }
                else
                    ret = 0;
                return (SmtpSecurityTypeConstants)ret;
            }
        }
               
        /// <summary>
        /// Determines the count of email addresses 'To' to be insert into mail header.
        /// </summary>          
        public unsafe int ToCount
        {
            get
            {
                int ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    // Like the other count properties, this comes from a native getter rather than
                    // a field read. A detached wrapper reports 0, which cannot be told apart from
                    // an empty list.
                    ret = (int)internalEDIFrameworkEDI_INTERNAL_SmtpCfg__get_ToCount((CInternalSmtpCfg*)((byte*)pTypeObjAccessible - 96));
                }
                else
                    ret = (int)0;
                return ret;
            }
        }
        
        /// <summary>
        /// Determines the count of email addresses 'Cc' to be insert into mail header.
        /// </summary>            
        public unsafe int CcCount
        {
            get
            {
                int ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    ret = (int)internalEDIFrameworkEDI_INTERNAL_SmtpCfg__get_CcCount((CInternalSmtpCfg*)((byte*)pTypeObjAccessible - 96));
                }
                else
                    ret = (int)0;
                return ret;
            }
        }
        
        public unsafe int BccCount
        {
            get
            {
                int ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    ret = (int)internalEDIFrameworkEDI_INTERNAL_SmtpCfg__get_BccCount((CInternalSmtpCfg*)((byte*)pTypeObjAccessible - 96));
                }
                else
                    ret = (int)0;
                return ret;
            }
        }
        
        public unsafe int FileAttachmentCount
        {
            get
            {
                int ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    ret = (int)internalEDIFrameworkEDI_INTERNAL_SmtpCfg__get_FileAttachmentCount((CInternalSmtpCfg*)((byte*)pTypeObjAccessible - 96));
                }
                else
                    ret = (int)0;
                return ret;
            }
        }
           #endregion Properties

        #region Methods                
        /// <summary>
        /// Sets the SMTP configuration timeouts.
        /// </summary>                                                       
        [SpecialName]
        public unsafe void set_Timeout(SmtpTimeoutTypeConstants lTimeoutType, int nSeconds)
        {
            // The SpecialName attribute flags this method in metadata the way compiler-generated
            // accessors are flagged. When no native object is attached, the call does nothing.
            CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {                
                // Both arguments are cast to uint, so a negative nSeconds reaches native code as a
                // large unsigned value; for example, -1 becomes 4294967295. A negative native
                // result throws.
                if (internalEDIFrameworkEDI_INTERNAL_SmtpCfg__Set_Timeout((CInternalSmtpCfg*)((byte*)pTypeObjAccessible - 96), (uint)lTimeoutType, (uint)nSeconds) < 0)
                    ThrowLastError();
            }
        }

        /// <summary>
        /// Sets SMTP size limits of done mail items
        /// </summary>                                      
        [IndexerName("SizeLimit")]
        public unsafe int this[SmtpSizeLimitTypeConstants lSizeLimtType]
        {
            // IndexerName gives this set-only indexer the metadata name SizeLimit instead of Item,
            // so its accessor is emitted as set_SizeLimit.
            set
            {
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {                    
                    // The limit type and value are cast to uint, just as in set_Timeout. Only a
                    // negative native result is treated as failure.
                    if (internalEDIFrameworkEDI_INTERNAL_SmtpCfg__Set_SizeLimit((CInternalSmtpCfg*)((byte*)pTypeObjAccessible - 96), (uint)lSizeLimtType, (uint)value) < 0)
                        ThrowLastError();
                }
            }
        }
        #endregion Methods
       
    }
}

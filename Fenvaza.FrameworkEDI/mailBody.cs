/*
 * Wraps a native MIME body. mailMessage.GetBody creates these wrappers and attaches them with a
 * pointer 96 bytes past the native body, so subtracting 96 here recovers the body's start. Both
 * methods return 1 on success, throw through ThrowLastError on a negative native result, and
 * return 0 when no native object is attached.
 */
using System;
using System.Runtime.CompilerServices;

using Fenvaza.FrameworkEDI;

namespace Fenvaza.FrameworkEDI
{
    public class mailBody : CManagedStub
    {
        public mailBody()
            : base()
        { }

        public override void Dispose()
        {
            Dispose(true, 1);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the body currently held in the reference, if any, then stores and returns the
        /// new one.
        /// </summary>
        public static mailBody Set(ref mailBody pBody, mailBody pNewBody)
        {
            mailBody tmp = pBody;
            if (null != tmp)
                tmp.Dispose();
            pBody = pNewBody;
            return pNewBody;
        }

        #region Methods
        /// <summary>
        /// Wraps a long body text
        /// </summary>        
        public unsafe int WrapText()
        {
            CTypeObjAccessible* pTypeObjAccessible;
            int ret = 0;
            pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {
                if (internalEDIFrameworkEDI_INTERNAL_mimebody_MimeBody__WrapText((CInternalMimeBody*)((byte*)pTypeObjAccessible - 96)) >= 0)
                    ret = 1;
                else
                    ThrowLastError();
            }
            return ret;
        }
        
        /// <summary>
        /// Encodes parts of body according to desired encode mechanism.
        /// </summary>        
        public unsafe int Encode(EncodingMechanismTypeConstants lEncodeMechanism)
        {
            CTypeObjAccessible* pTypeObjAccessible;
            int ret = 0;
            pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {
                
                // The encoding mechanism enum is passed as its int value. A negative native result
                // throws, so 0 comes back only from a detached wrapper.
                if (internalEDIFrameworkEDI_INTERNAL_mimebody_MimeBody__Encode((CInternalMimeBody*)((byte*)pTypeObjAccessible - 96), (int)lEncodeMechanism) >= 0)
                    ret = 1;
                else
                    ThrowLastError();
            }
            return ret;
        }
        #endregion Methods 
    }
}

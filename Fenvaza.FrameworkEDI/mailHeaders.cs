/*
 * Wraps a native MIME header collection and exposes its size. Count does not pass the native
 * object itself. It takes the address 500 bytes past the native base and treats it as a
 * CTypeLinker, whose count getter supplies the result. mailParameters uses the same offset and the
 * same getter.
 */
using System;
using System.Runtime.CompilerServices;

using Fenvaza.FrameworkEDI;

namespace Fenvaza.FrameworkEDI
{
    public class mailHeaders : CManagedStub
    {
        public mailHeaders()
            : base()
        { }

        public override void Dispose()
        {
            Dispose(true, 1);
            GC.SuppressFinalize(this);
        }

        public static mailHeaders Set(ref mailHeaders pHeaders, mailHeaders pNewHeaders)
        {
            mailHeaders tmp = pHeaders;
            if (null != tmp)
                tmp.Dispose();
            pHeaders = pNewHeaders;
            return pNewHeaders;
        }

        #region Property
        /// <summary>
        /// Returns the headers count
        /// </summary>
        public unsafe int Count
        {
            get
            {
                int ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    // The net shift is -96 + 500 = +404 bytes from m_pAccessibleObject. A detached
                    // wrapper reports 0.
                    ret = (int)internalEDIFrameworkEDI_INTERNAL_broker_typelinker_mimeheaders__get_Count((CTypeLinker*)((byte*)pTypeObjAccessible - 96 + 500));
                }
                else
                    ret = (int)0;
                return ret;
            }
        }
        #endregion Property 
    }
}

/*
 * Wraps a native MIME parameter collection and exposes its size. Count takes the address 500 bytes
 * past the native base, which lies 96 bytes before m_pAccessibleObject, and passes it as a
 * CTypeLinker to the same count getter that mailHeaders uses. Nothing else beyond lifetime
 * handling is offered.
 */
using System;
using System.Runtime.CompilerServices;

using Fenvaza.FrameworkEDI;

namespace Fenvaza.FrameworkEDI
{
    public class mailParameters : CManagedStub
    {
        public mailParameters()
            : base()
        { }

        public override void Dispose()
        {
            Dispose(true, 1);
            GC.SuppressFinalize(this);
        }

        public static mailParameters Set(ref mailParameters pParameters, mailParameters pNewParameters)
        {
            mailParameters tmp = pParameters;
            if (null != tmp)
                tmp.Dispose();
            pParameters = pNewParameters;
            return pNewParameters;
        }

        #region Property
        /// <summary>
        /// Returns the parameters count
        /// </summary>  
        public unsafe int Count
        {
            get
            {
                int ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    // The net shift is -96 + 500 = +404 bytes from m_pAccessibleObject. The result
                    // is 0 when nothing is attached.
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

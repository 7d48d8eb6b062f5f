/*
 * Wraps a native Internet URI and exposes two read-only ints, the scheme type and the port. Both
 * are read straight from native memory at 512 and 516 bytes past the base, found by subtracting 96
 * from m_pAccessibleObject. No native function is called, so neither getter can fail, and both
 * return 0 when nothing is attached.
 */
using System;
using System.Runtime.CompilerServices;

using Fenvaza.FrameworkEDI;

namespace Fenvaza.FrameworkEDI
{
    public class mailInternetURI : CManagedStub
    {
        public mailInternetURI()
            : base()
        { }

        public override void Dispose()
        {
            Dispose(true, 1);
            GC.SuppressFinalize(this);
        }

        public static mailInternetURI Set(ref mailInternetURI pInternetURI, mailInternetURI pNewInternetURI)
        {
            mailInternetURI tmp = pInternetURI;
            if (null != tmp)
                tmp.Dispose();
            pInternetURI = pNewInternetURI;
            return pNewInternetURI;
        }

        #region Properties
        /// <summary>
        /// Returns the URI scheme type
        /// </summary>        
        public unsafe int SchemeType
        {
            get
            {
                int ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    // The scheme type is returned as a raw int, not as an enum, so callers must
                    // compare it against numeric values themselves.
                    ret = *(int*)((byte*)pTypeObjAccessible - 96 + 512);
                }
                else
                    ret = (int)0;
                return ret;
            }
        }
        
        /// <summary>
        /// Returns the host port
        /// </summary>        
        public unsafe int Port
        {
            get
            {
                int ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    // The port sits 4 bytes after the scheme type. A result of 0 is also what a
                    // detached wrapper returns.
                    ret = *(int*)((byte*)pTypeObjAccessible - 96 + 516);
                }
                else
                    ret = (int)0;
                return ret;
            }
        }
        #endregion Properties

        
    }
}

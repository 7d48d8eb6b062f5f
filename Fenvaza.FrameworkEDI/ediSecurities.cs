/*
 * Exposes a native security collection through the accessible object inherited from CManagedStub.
 * It offers a count and a write-only indexer for setting options. Both test the native pointer
 * first; the count falls back to 0, and an option write does nothing when that pointer is missing.
 * Set replaces a caller-held reference and disposes the old wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Permissions;

namespace Fenvaza.FrameworkEDI
{
    //--------------------------------------------------------------------
    // COM type CTypeSecurities
    //--------------------------------------------------------------------
    public class ediSecurities : CManagedStub
    {
        //----------------------------------------------------------------
        // COM Constructor:
        //----------------------------------------------------------------
        // None
        public override void Dispose()
        {
            Dispose(true, 1);
            GC.SuppressFinalize(this);
        }

        //----------------------------------------------------------------
        public static ediSecurities Set(ref ediSecurities pSecurities, ediSecurities pNewSecurities)
        {
            // Disposes any non-null wrapper already held, then stores and returns the new one.
            ediSecurities pTemp = pSecurities;
            if (null != pTemp)
            {
                pTemp.Dispose();
            }
            pSecurities=pNewSecurities;
            return pNewSecurities;
        }


        //----------------------------------------------------------------
        // COM method: Count
        //----------------------------------------------------------------
        public int Count
        {
            get
            {
                unsafe
                {
                    // Counts through the native internal_Count; without a native object the result
                    // is 0.
                    int iReturnValue = 0;
                    CTypeSecurities * pSecurities = (CTypeSecurities*)m_pAccessibleObject;
                    if(null != pSecurities)
                    {
                        iReturnValue = pSecurities->internal_Count();
                    }
                    return iReturnValue;
                }
            }
        }

        //----------------------------------------------------------------
        // COM method: Set option
        //----------------------------------------------------------------
        [IndexerName("Option")]
        public short this[SecuritiesOptionIDConstants lOption]
        {
            // IndexerName makes this write-only indexer appear under the name Option to languages
            // that do not use C# indexer syntax. The option id is passed as an int with the short
            // value, and a negative native result throws.
            set
            {
                unsafe
                {
                    CTypeSecurities * pSecurities = (CTypeSecurities*)m_pAccessibleObject;
                    if (null != pSecurities)
                    {
                        if (pSecurities->internal_set_Option((int)lOption, value) < 0)
                        {
                            ThrowLastError();
                        }
                    }
                }
            }
        }

    }
}

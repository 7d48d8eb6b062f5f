/*
 * Exposes a native warnings collection through the accessible object inherited from CManagedStub.
 * It offers a count and a write-only indexer named Option. Both test the native pointer first; the
 * count falls back to 0, and an option write does nothing when that pointer is missing. Set
 * replaces a caller-held reference and disposes the old wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Permissions;

namespace Fenvaza.FrameworkEDI
{
    //--------------------------------------------------------------------
    // COM type CTypeWarnings
    //--------------------------------------------------------------------
    public class ediWarnings : CManagedStub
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
        public static ediWarnings Set(ref ediWarnings pWarnings, ediWarnings pNewWarnings)
        {
            // Disposes any non-null wrapper already held, then stores and returns the new one.
            ediWarnings pTemp = pWarnings;
            if (null != pTemp)
            {
                pTemp.Dispose();
            }
            pWarnings=pNewWarnings;
            return pNewWarnings;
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
                    CTypeWarnings * pWarnings = (CTypeWarnings*)m_pAccessibleObject;
                    if(null != pWarnings)
                    {
                        iReturnValue = pWarnings->internal_Count();
                    }
                    return iReturnValue;
                }
            }
        }

        //----------------------------------------------------------------
        // COM method: Set option
        //----------------------------------------------------------------
        [IndexerName("Option")]
        public short this[WarningsOptionIDConstants lOption]
        {
            // IndexerName exposes this write-only indexer as Option. The option id goes down as an
            // int with the short value, and a negative native result throws.
            set
            {
                unsafe
                {
                    CTypeWarnings * pWarnings = (CTypeWarnings*)m_pAccessibleObject;
                    if (null != pWarnings)
                    {
                        if (pWarnings->internal_set_Option((int)lOption, value) < 0)
                        {
                            ThrowLastError();
                        }
                    }
                }
            }
        }
     }
}

/*
 * Managed wrapper for performance data whose count comes from a native method on the accessible
 * object inherited from CManagedStub. Set replaces a caller-held reference and disposes the old
 * wrapper.
 */
using System;
using System.Security.Permissions;

namespace Fenvaza.FrameworkEDI
{
    //--------------------------------------------------------------------
    // COM type CTypePerformance
    //--------------------------------------------------------------------
    public class ediPerformance : CManagedStub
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
        public static ediPerformance Set(ref ediPerformance pPerformance, ediPerformance pNewPerformance)
        {
            // Disposes any non-null wrapper already held, then stores and returns the new one.
            ediPerformance pTemp = pPerformance;
            if (null != pTemp)
            {
                pTemp.Dispose();
            }
            pPerformance=pNewPerformance;
            return pNewPerformance;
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
                    // Asks the native object for its count through internal_Count; without a
                    // native object the result is 0 and no native call is made.
                    int iReturnValue = 0;
                    CTypePerformance * pPerformance = (CTypePerformance*)m_pAccessibleObject;
                    if(null != pPerformance)
                    {
                        iReturnValue = pPerformance->internal_Count();
                    }
                    return iReturnValue;
                }
            }
        }
    }
}

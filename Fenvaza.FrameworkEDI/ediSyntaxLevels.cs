/*
 * Managed wrapper for a syntax level list whose count is read directly from a field of the
 * accessible native object inherited from CManagedStub. Set replaces a caller-held reference and
 * disposes the old wrapper.
 */
using System;
using System.Security.Permissions;

namespace Fenvaza.FrameworkEDI
{
    //--------------------------------------------------------------------
    // COM type CTypeSyntaxLevels
    //--------------------------------------------------------------------
    public class ediSyntaxLevels : CManagedStub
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
        public static ediSyntaxLevels Set(ref ediSyntaxLevels pSyntaxLevels, ediSyntaxLevels pNewSyntaxLevels)
        {
            // Disposes any non-null wrapper already held, then stores and returns the new one.
            ediSyntaxLevels pTemp = pSyntaxLevels;
            if (null != pTemp)
            {
                pTemp.Dispose();
            }
            pSyntaxLevels=pNewSyntaxLevels;
            return pNewSyntaxLevels;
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
                    // Reads the m_iLevels field directly instead of calling a native method. A
                    // missing native object yields 0.
                    int iReturnValue = 0;
                    CTypeSyntaxLevels * pSyntaxLevels = (CTypeSyntaxLevels*)m_pAccessibleObject;
                    if(null != pSyntaxLevels)
                    {
                        iReturnValue = pSyntaxLevels->m_iLevels;
                    }
                    return iReturnValue;
                }
            }
        }
    }
}

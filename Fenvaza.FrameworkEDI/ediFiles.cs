/*
 * Managed wrapper for a file list whose count is read directly from a field of the accessible
 * native object inherited from CManagedStub. Set replaces a caller-held reference and disposes the
 * old wrapper.
 */
using System;
using System.Security.Permissions;

namespace Fenvaza.FrameworkEDI
{
    //--------------------------------------------------------------------
    // COM type CTypeFiles
    //--------------------------------------------------------------------
    public class ediFiles : CManagedStub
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
        public static ediFiles Set(ref ediFiles pFiles, ediFiles pNewFiles)
        {
            // Disposes any non-null wrapper already held, then stores and returns the new one.
            ediFiles pTemp = pFiles;
            if (null != pTemp)
            {
                pTemp.Dispose();
            }
            pFiles=pNewFiles;
            return pNewFiles;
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
                    // Reads the m_iFiles field directly instead of calling a native method, so
                    // nothing can fail here. A missing native object yields 0.
                    int iReturnValue = 0;
                    CTypeFiles * pFiles = (CTypeFiles*)m_pAccessibleObject;
                    if(null != pFiles)
                    {
                        iReturnValue = pFiles->m_iFiles;
                    }
                    return iReturnValue;
                }
            }
        }
    }
}

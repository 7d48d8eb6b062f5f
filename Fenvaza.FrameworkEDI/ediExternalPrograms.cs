/*
 * Managed wrapper for a collection of external programs that reads its size through the accessible
 * native object inherited from CManagedStub. Set replaces a caller-held reference and disposes the
 * old wrapper first.
 */
using System;
using System.Security.Permissions;

namespace Fenvaza.FrameworkEDI
{
    //--------------------------------------------------------------------
    // COM type CTypeExternalPrograms
    //--------------------------------------------------------------------
    public class ediExternalPrograms : CManagedStub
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
        public static ediExternalPrograms Set(ref ediExternalPrograms pExternalPrograms, ediExternalPrograms pNewExternalPrograms)
        {
            // Disposes a non-null old wrapper before the caller's variable is overwritten and the
            // new value returned.
            ediExternalPrograms pTemp = pExternalPrograms;
            if (null != pTemp)
            {
                pTemp.Dispose();
            }
            pExternalPrograms=pNewExternalPrograms;
            return pNewExternalPrograms;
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
                    // Reinterprets the inherited m_pAccessibleObject as the collection type and
                    // asks its m_Linker member for the count. When there is no native object the
                    // property returns 0 rather than throwing.
                    int result = 0;
                    CTypeExternalPrograms * pExternalPrograms = (CTypeExternalPrograms*)m_pAccessibleObject;
                    if(null != pExternalPrograms)
                    {
                        result = pExternalPrograms->m_Linker.internal_Count();
                    }
                    return result;
                }
            }
        }

    }
}

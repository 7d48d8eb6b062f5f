/*
 * Managed wrapper for CMS signed mail data that offers only disposal and the Set helper for
 * replacing a caller-held reference.
 */
using System;
using System.Security.Permissions;

namespace Fenvaza.FrameworkEDI
{
    //--------------------------------------------------------------------
    // COM type CTypeBodyMimeCmsSigned
    //--------------------------------------------------------------------
    public class mailCmsSignedData : CManagedStub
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
        public static mailCmsSignedData Set(ref mailCmsSignedData pSignedData, mailCmsSignedData pNewSignedData)
        {
            // Disposes any non-null wrapper already held, then stores and returns the new one; a
            // null new value clears the variable.
            mailCmsSignedData pTemp = pSignedData;
            if (null != pTemp)
            {
                pTemp.Dispose();
            }
            pSignedData=pNewSignedData;
            return pNewSignedData;
        }
    }
}

/*
 * Managed wrapper for CMS enveloped mail data that offers only disposal and the Set helper for
 * replacing a caller-held reference.
 */
using System;
using System.Security.Permissions;

namespace Fenvaza.FrameworkEDI
{
    //--------------------------------------------------------------------
    // COM type CTypeBodyMimeCmsEnveloped
    //--------------------------------------------------------------------
    public class mailCmsEnvelopedData : CManagedStub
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
        public static mailCmsEnvelopedData Set(ref mailCmsEnvelopedData pEnvelopedData, mailCmsEnvelopedData pNewEnvelopedData)
        {
            // Disposes any non-null wrapper already held, then stores and returns the new one; a
            // null new value clears the variable.
            mailCmsEnvelopedData pTemp = pEnvelopedData;
            if (null != pTemp)
            {
                pTemp.Dispose();
            }
            pEnvelopedData=pNewEnvelopedData;
            return pNewEnvelopedData;
        }

    }
}

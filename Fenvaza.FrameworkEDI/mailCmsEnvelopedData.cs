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
        public static mailCmsEnvelopedData Set(ref mailCmsEnvelopedData pBody, mailCmsEnvelopedData pNewBody)
        {
            mailCmsEnvelopedData pTemp = pBody;
            if (null != pTemp)
            {
                pTemp.Dispose();
            }
            pBody=pNewBody;
            return pNewBody;
        }

    }
}

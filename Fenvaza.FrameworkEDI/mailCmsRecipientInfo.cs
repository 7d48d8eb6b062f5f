using System;
using System.Runtime.CompilerServices;

using Fenvaza.FrameworkEDI;

namespace Fenvaza.FrameworkEDI
{
    public class mailCmsRecipientInfo : CManagedStub
    {
        public mailCmsRecipientInfo()
            : base()
        { }

        public override void Dispose()
        {
            Dispose(true, 1);
            GC.SuppressFinalize(this);
        }

        public static mailCmsRecipientInfo Set(ref mailCmsRecipientInfo pBody, mailCmsRecipientInfo pNewBody)
        {
            mailCmsRecipientInfo tmp = pBody;
            if (null != tmp)
                tmp.Dispose();
            pBody = pNewBody;
            return pNewBody;
        }
    }
}

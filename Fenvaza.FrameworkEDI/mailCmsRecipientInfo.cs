/*
 * Wraps a native CMS recipient-info object with lifetime members only: Dispose releases it through
 * the base class, and Set swaps a held reference after disposing the old one.
 */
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

        public static mailCmsRecipientInfo Set(ref mailCmsRecipientInfo pRecipientInfo, mailCmsRecipientInfo pNewRecipientInfo)
        {
            mailCmsRecipientInfo tmp = pRecipientInfo;
            if (null != tmp)
                tmp.Dispose();
            pRecipientInfo = pNewRecipientInfo;
            return pNewRecipientInfo;
        }
    }
}

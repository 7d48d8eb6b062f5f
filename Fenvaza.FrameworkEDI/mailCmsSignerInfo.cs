/*
 * Wraps a native CMS signer-info object with lifetime members only. Set disposes the instance in
 * the reference before storing and returning the new one.
 */
using System;
using System.Runtime.CompilerServices;

using Fenvaza.FrameworkEDI;

namespace Fenvaza.FrameworkEDI
{
    public class mailCmsSignerInfo : CManagedStub
    {
        public mailCmsSignerInfo()
            : base()
        { }

        public override void Dispose()
        {
            Dispose(true, 1);
            GC.SuppressFinalize(this);
        }

        public static mailCmsSignerInfo Set(ref mailCmsSignerInfo pSignerInfo, mailCmsSignerInfo pNewSignerInfo)
        {
            mailCmsSignerInfo tmp = pSignerInfo;
            if (null != tmp)
                tmp.Dispose();
            pSignerInfo = pNewSignerInfo;
            return pNewSignerInfo;
        }
    }
}

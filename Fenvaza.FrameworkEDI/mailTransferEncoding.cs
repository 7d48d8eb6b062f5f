/*
 * Wraps a native MIME transfer-encoding object with lifetime members only. Dispose runs the base
 * cleanup and suppresses finalization, and Set disposes a held reference before replacing it.
 */
using System;
using System.Runtime.CompilerServices;

using Fenvaza.FrameworkEDI;

namespace Fenvaza.FrameworkEDI
{
    public class mailTransferEncoding : CManagedStub
    {
        public mailTransferEncoding()
            : base()
        { }

        public override void Dispose()
        {
            Dispose(true, 1);
            GC.SuppressFinalize(this);
        }

        public static mailTransferEncoding Set(ref mailTransferEncoding pTransferEncoding, mailTransferEncoding pNewTransferEncoding)
        {
            mailTransferEncoding tmp = pTransferEncoding;
            if (null != tmp)
                tmp.Dispose();
            pTransferEncoding = pNewTransferEncoding;
            return pNewTransferEncoding;
        }
    }
}

/*
 * Wraps a native MIME content-disposition object with lifetime members only. Dispose runs the base
 * cleanup and suppresses finalization, and Set replaces a held reference after disposing it.
 */
using System;
using System.Runtime.CompilerServices;

using Fenvaza.FrameworkEDI;

namespace Fenvaza.FrameworkEDI
{
    public class mailContentDisposition : CManagedStub
    {
        public mailContentDisposition()
            : base()
        { }

        public override void Dispose()
        {
            Dispose(true, 1);
            GC.SuppressFinalize(this);
        }

        public static mailContentDisposition Set(ref mailContentDisposition pContentDisposition, mailContentDisposition pNewContentDisposition)
        {
            mailContentDisposition tmp = pContentDisposition;
            if (null != tmp)
                tmp.Dispose();
            pContentDisposition = pNewContentDisposition;
            return pNewContentDisposition;
        }
    }
}

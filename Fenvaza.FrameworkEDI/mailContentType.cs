/*
 * Wraps a native MIME content-type object with lifetime members only. Set disposes the old
 * instance, if any, then stores and returns the new one.
 */
using System;
using System.Runtime.CompilerServices;

using Fenvaza.FrameworkEDI;

namespace Fenvaza.FrameworkEDI
{
    public class mailContentType : CManagedStub
    {
        public mailContentType()
            : base()
        { }

        public override void Dispose()
        {
            Dispose(true, 1);
            GC.SuppressFinalize(this);
        }

        public static mailContentType Set(ref mailContentType pContentType, mailContentType pNewContentType)
        {
            mailContentType tmp = pContentType;
            if (null != tmp)
                tmp.Dispose();
            pContentType = pNewContentType;
            return pNewContentType;
        }
    }
}

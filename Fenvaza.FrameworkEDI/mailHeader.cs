/*
 * Wraps a native MIME header object with lifetime members only. Set disposes the old instance, if
 * any, before storing and returning the new one.
 */
using System;
using System.Runtime.CompilerServices;

using Fenvaza.FrameworkEDI;

namespace Fenvaza.FrameworkEDI
{
    public class mailHeader : CManagedStub
    {
        public mailHeader()
            : base()
        { }

        public override void Dispose()
        {
            Dispose(true, 1);
            GC.SuppressFinalize(this);
        }

        public static mailHeader Set(ref mailHeader pHeader, mailHeader pNewHeader)
        {
            mailHeader tmp = pHeader;
            if (null != tmp)
                tmp.Dispose();
            pHeader = pNewHeader;
            return pNewHeader;
        }
    }
}

/*
 * Managed wrapper for a file system object that offers only disposal and the Set helper for
 * replacing a caller-held reference.
 */
using System;
using System.Security.Permissions;

namespace Fenvaza.FrameworkEDI
{
    //--------------------------------------------------------------------
    // COM type CTypeFileSystem
    //--------------------------------------------------------------------
    public class ediFileSystem : CManagedStub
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
        public static ediFileSystem Set(ref ediFileSystem pFileSystem, ediFileSystem pNewFileSystem)
        {
            // Disposes any non-null wrapper already held, then stores and returns the new one.
            ediFileSystem pTemp = pFileSystem;
            if (null != pTemp)
            {
                pTemp.Dispose();
            }
            pFileSystem=pNewFileSystem;
            return pNewFileSystem;
        }

    }
}

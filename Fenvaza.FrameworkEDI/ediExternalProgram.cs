/*
 * Managed wrapper for an external program object that offers only disposal and the Set helper for
 * replacing a caller-held reference.
 */
using System;
using System.Security.Permissions;

namespace Fenvaza.FrameworkEDI
{
    //--------------------------------------------------------------------
    // COM type CInternalProgram
    //--------------------------------------------------------------------
    public class ediExternalProgram : CManagedStub
    {
        //----------------------------------------------------------------
        // COM Constructor:
        //----------------------------------------------------------------
        // None
        public override void Dispose()
        {
            // Calls the base class's two-argument Dispose with true and 1, then suppresses
            // finalization.
            Dispose(true, 1);
            GC.SuppressFinalize(this);
        }

        //----------------------------------------------------------------
        public static ediExternalProgram Set(ref ediExternalProgram pExternalProgram, ediExternalProgram pNewExternalProgram)
        {
            // Disposes any non-null wrapper already held in the caller's variable, then stores and
            // returns the new one; passing null as the new value simply clears the variable.
            ediExternalProgram pTemp = pExternalProgram;
            if (null != pTemp)
            {
                pTemp.Dispose();
            }
            pExternalProgram=pNewExternalProgram;
            return pNewExternalProgram;
        }
    }
}

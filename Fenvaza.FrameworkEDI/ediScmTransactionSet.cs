/*
 * Exposes one count from a native transaction set to COM clients by reading a 32-bit field
 * directly from memory rather than calling NativeModule. Count is 0 when no accessible object is
 * attached. Set swaps wrappers and disposes the old one.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("3E060ED9-F1AB-46CB-B38C-4C3C4312C33F")]
  public class ediScmTransactionSet : CManagedStub
  {
    public ediScmTransactionSet()
    {
    }

    public override void Dispose()
    {
      base.Dispose(true, 1);

      GC.SuppressFinalize(this);
    }

    public static ediScmTransactionSet Set(ref ediScmTransactionSet pScmTransactionSet, ediScmTransactionSet pNewScmTransactionSet)
    {
      ediScmTransactionSet pOldScmTransactionSet = pScmTransactionSet;
      if (null != pOldScmTransactionSet)
      {
        pOldScmTransactionSet.Dispose();
      }
      pScmTransactionSet = pNewScmTransactionSet;

      return pNewScmTransactionSet;
    }

    [ComVisible(true), DispId(257), Category("EDI Server Settings"), Description("The number of semantic rules contained within")]
    public unsafe int Count
    {
      get
      {
        int result = 0;
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        if (null != ptr)
        {
          // 308 - 124 = 184, so the int is read 184 bytes past the accessible pointer. The
          // 124-byte base shift matches ediHttpHeaders rather than the 96 used by most wrappers
          // here.
          result = *(int*)((nint)ptr - 124 + 308);
        }

        return result;
      }
    }

    /// <summary>
    /// Finalization is suppressed before the one-argument Dispose runs with false.
    /// </summary>
    public void _ediScmTransactionSet()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

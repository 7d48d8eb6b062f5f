/*
 * Reports the size of a native key container collection to COM clients by reading a 32-bit field
 * 92 bytes past the accessible pointer. Count is 0 when no accessible object is attached. Set
 * swaps wrappers, disposing the old one first.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("10422CFE-E77C-438E-8782-536557928733")]
  public class ediSecurityKeyContainers : CManagedStub
  {
    public override void Dispose()
    {
      base.Dispose(true, 1);

      GC.SuppressFinalize(this);
    }

    public ediSecurityKeyContainers()
    {
    }

    /// <summary>
    /// Disposes a non-null old wrapper, then stores and returns the new one, which may be null.
    /// </summary>
    public static ediSecurityKeyContainers Set(ref ediSecurityKeyContainers pSecurityKeyContainers, ediSecurityKeyContainers pNewSecurityKeyContainers)
    {
      ediSecurityKeyContainers pOldSecurityKeyContainers = pSecurityKeyContainers;
      if (null != pOldSecurityKeyContainers)
      {
        pOldSecurityKeyContainers.Dispose();
      }
      pSecurityKeyContainers = pNewSecurityKeyContainers;

      return pNewSecurityKeyContainers;
    }

    [ComVisible(true), DispId(257), Category("EDI Server Settings"), Description("Number of certificate store locations")]
    public unsafe int Count
    {
      get
      {
        int result = 0;
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        if (null != ptr)
        {
          // Uses the same offset of 92 as ediSecurityAlgorithms and reads it directly, with no
          // native call.
          result = *(int*)((nint)ptr + 92);
        }

        return result;
      }
    }

    /// <summary>
    /// Finalization is suppressed before the one-argument Dispose runs with false.
    /// </summary>
    public void _ediSecurityKeyContainers()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

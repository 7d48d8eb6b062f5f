/*
 * Reports the size of a native service provider collection to COM clients by reading a 32-bit
 * field 96 bytes past the accessible pointer, with no native call. Count is 0 when no accessible
 * object is attached. Set swaps wrappers, disposing the previous one.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("0E15E557-28B8-4BF2-8F99-AD02827F03F0")]
  public class ediSecurityServiceProviders : CManagedStub
  {
    public override void Dispose()
    {
      base.Dispose(true, 1);

      GC.SuppressFinalize(this);
    }

    public ediSecurityServiceProviders()
    {
    }

    /// <summary>
    /// Disposes the wrapper already held when it is non-null, then stores and returns the new one.
    /// </summary>
    public static ediSecurityServiceProviders Set(ref ediSecurityServiceProviders pSecurityServiceProviders, ediSecurityServiceProviders pNewSecurityServiceProviders)
    {
      ediSecurityServiceProviders pOldSecurityServiceProviders = pSecurityServiceProviders;
      if (null != pOldSecurityServiceProviders)
      {
        pOldSecurityServiceProviders.Dispose();
      }
      pSecurityServiceProviders = pNewSecurityServiceProviders;

      return pNewSecurityServiceProviders;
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
          // The count is read at offset 96 here, compared with 92 in ediSecurityAlgorithms and
          // ediSecurityKeyContainers.
          result = *(int*)((nint)ptr + 96);
        }

        return result;
      }
    }

    /// <summary>
    /// Finalization is suppressed before the one-argument Dispose runs with false.
    /// </summary>
    public void _ediSecurityServiceProviders()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

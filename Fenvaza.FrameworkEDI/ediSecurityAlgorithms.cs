/*
 * Reports the size of a native algorithm collection to COM clients by reading a 32-bit field 92
 * bytes past the accessible pointer, with no native call. Count is 0 when no accessible object is
 * attached. Set swaps wrappers, disposing the previous one.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("179B8134-3421-4653-8A66-3F7C81BD636A")]
  public class ediSecurityAlgorithms : CManagedStub
  {
    public override void Dispose()
    {
      base.Dispose(true, 1);

      GC.SuppressFinalize(this);
    }

    public ediSecurityAlgorithms()
    {
    }

    public static ediSecurityAlgorithms Set(ref ediSecurityAlgorithms pSecurityAlgorithms, ediSecurityAlgorithms pNewSecurityAlgorithms)
    {
      ediSecurityAlgorithms pOldSecurityAlgorithms = pSecurityAlgorithms;
      if (null != pOldSecurityAlgorithms)
      {
        pOldSecurityAlgorithms.Dispose();
      }
      pSecurityAlgorithms = pNewSecurityAlgorithms;

      return pNewSecurityAlgorithms;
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
          // Offset 92 matches ediSecurityKeyContainers, whereas ediSecurityServiceProviders reads
          // its count at 96.
          result = *(int*)((nint)ptr + 92);
        }

        return result;
      }
    }

    /// <summary>
    /// Suppresses finalization, then calls Dispose(false).
    /// </summary>
    public void _ediSecurityAlgorithms()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

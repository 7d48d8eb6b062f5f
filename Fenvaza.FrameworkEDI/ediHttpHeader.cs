/*
 * Wraps a native HTTP header object for COM clients and carries only lifetime handling. It offers
 * construction, disposal with finalization suppressed, a swap-and-dispose helper in Set, and an
 * explicit teardown through Dispose(false).
 */
using System;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("D4E90611-084F-11D3-994A-00C04F5F89B6")]
  public class ediHttpHeader : CManagedStub
  {
    public ediHttpHeader()
    {
    }

    public override void Dispose()
    {
      base.Dispose(true, 1);

      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Disposes a non-null wrapper already held in pHttpHeader, then stores the new one and returns
    /// it.
    /// </summary>
    public static ediHttpHeader Set(ref ediHttpHeader pHttpHeader, ediHttpHeader pNewHttpHeader)
    {
      ediHttpHeader pOldHttpHeader = pHttpHeader;
      if (null != pOldHttpHeader)
      {
        pOldHttpHeader.Dispose();
      }
      pHttpHeader = pNewHttpHeader;

      return pNewHttpHeader;
    }

    public void _ediHttpHeader()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

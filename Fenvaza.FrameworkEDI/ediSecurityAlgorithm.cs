/*
 * Wraps a native security algorithm object for COM clients with lifetime handling only. Dispose
 * runs the base cleanup and suppresses finalization, Set swaps wrappers and disposes the old one,
 * and _ediSecurityAlgorithm tears down through Dispose(false).
 */
using System;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("7E3D6073-DC5B-4420-92E9-2F52631E44AD")]
  public class ediSecurityAlgorithm : CManagedStub
  {
    public override void Dispose()
    {
      base.Dispose(true, 1);

      GC.SuppressFinalize(this);
    }

    public ediSecurityAlgorithm()
    {
    }

    /// <summary>
    /// Disposes a non-null old wrapper, then stores and returns the new one.
    /// </summary>
    public static ediSecurityAlgorithm Set(ref ediSecurityAlgorithm pSecurityAlgorithm, ediSecurityAlgorithm pNewSecurityAlgorithm)
    {
      ediSecurityAlgorithm pOldSecurityAlgorithm = pSecurityAlgorithm;
      if (null != pOldSecurityAlgorithm)
      {
        pOldSecurityAlgorithm.Dispose();
      }
      pSecurityAlgorithm = pNewSecurityAlgorithm;

      return pNewSecurityAlgorithm;
    }

    public void _ediSecurityAlgorithm()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

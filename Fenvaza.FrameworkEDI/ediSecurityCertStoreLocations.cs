/*
 * Wraps a native set of certificate store locations for COM clients with lifetime handling only.
 * It provides base disposal with finalization suppressed, swap-and-dispose in Set, and teardown
 * through Dispose(false).
 */
using System;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("5524FDA4-AC7C-4AA1-9BD5-7A00136B2DA2")]
  public class ediSecurityCertStoreLocations : CManagedStub
  {
    public ediSecurityCertStoreLocations()
    {
    }

    public override void Dispose()
    {
      base.Dispose(true, 1);

      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Disposes the wrapper already held when it is non-null, then stores and returns the new one.
    /// </summary>
    public static ediSecurityCertStoreLocations Set(ref ediSecurityCertStoreLocations pSecurityCertStoreLocations, ediSecurityCertStoreLocations pNewSecurityCertStoreLocations)
    {
      ediSecurityCertStoreLocations pOldSecurityCertStoreLocations = pSecurityCertStoreLocations;
      if (null != pOldSecurityCertStoreLocations)
      {
        pOldSecurityCertStoreLocations.Dispose();
      }
      pSecurityCertStoreLocations = pNewSecurityCertStoreLocations;

      return pNewSecurityCertStoreLocations;
    }

    /// <summary>
    /// Finalization is suppressed before the one-argument Dispose runs with false.
    /// </summary>
    public void _ediSecurityCertStoreLocations()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

/*
 * Wraps a native collection of certificate stores for COM clients with lifetime handling only. It
 * provides base disposal with finalization suppressed, swap-and-dispose in Set, and teardown
 * through Dispose(false).
 */
using System;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("3564D2B6-14F5-4899-ABD0-B72821405CC6")]
  public class ediSecurityCertificateStores : CManagedStub
  {
    public ediSecurityCertificateStores()
    {
    }

    public override void Dispose()
    {
      base.Dispose(true, 1);

      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// A non-null old wrapper is disposed before the new one is stored and returned.
    /// </summary>
    public static ediSecurityCertificateStores Set(ref ediSecurityCertificateStores pSecurityCertificateStores, ediSecurityCertificateStores pNewSecurityCertificateStores)
    {
      ediSecurityCertificateStores pOldSecurityCertificateStores = pSecurityCertificateStores;
      if (null != pOldSecurityCertificateStores)
      {
        pOldSecurityCertificateStores.Dispose();
      }
      pSecurityCertificateStores = pNewSecurityCertificateStores;

      return pNewSecurityCertificateStores;
    }

    /// <summary>
    /// Suppresses finalization, then calls the one-argument Dispose with false.
    /// </summary>
    public void _ediSecurityCertificateStores()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

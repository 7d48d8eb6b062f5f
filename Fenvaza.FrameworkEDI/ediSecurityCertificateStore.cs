/*
 * Wraps a native certificate store for COM clients with lifetime handling only. It provides base
 * disposal with finalization suppressed, swap-and-dispose in Set, and teardown through
 * Dispose(false).
 */
using System;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("4A82C37B-50A8-4D79-AF87-E25953B738B3")]
  public class ediSecurityCertificateStore : CManagedStub
  {
    public ediSecurityCertificateStore()
    {
    }

    public override void Dispose()
    {
      base.Dispose(true, 1);

      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Disposes a non-null old wrapper, then stores and returns the new one.
    /// </summary>
    public static ediSecurityCertificateStore Set(ref ediSecurityCertificateStore pSecurityCertificateStore, ediSecurityCertificateStore pNewSecurityCertificateStore)
    {
      ediSecurityCertificateStore pOldSecurityCertificateStore = pSecurityCertificateStore;
      if (null != pOldSecurityCertificateStore)
      {
        pOldSecurityCertificateStore.Dispose();
      }
      pSecurityCertificateStore = pNewSecurityCertificateStore;

      return pNewSecurityCertificateStore;
    }

    /// <summary>
    /// Finalization is suppressed before the one-argument Dispose runs with false.
    /// </summary>
    public void _ediSecurityCertificateStore()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

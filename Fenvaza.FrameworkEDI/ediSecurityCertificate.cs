/*
 * Exposes two native certificate operations, DetermineCSP and RemoveCSP, to COM clients. Each
 * passes the accessible pointer itself, with no offset shift, as a CSPCAPICertificate pointer to
 * NativeModule. Both return 1 on success and 0 when no accessible object is attached, and they
 * raise through ThrowLastError when the native call returns a negative code. Set swaps wrappers,
 * disposing the old one.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("63FB0082-D742-4EB8-AD1C-8AA5C8E090A6")]
  public class ediSecurityCertificate : CManagedStub
  {
    public override void Dispose()
    {
      base.Dispose(true, 1);

      GC.SuppressFinalize(this);
    }

    public ediSecurityCertificate()
    {
    }

    /// <summary>
    /// A non-null old wrapper is disposed before the new one is stored and returned.
    /// </summary>
    public static ediSecurityCertificate Set(ref ediSecurityCertificate pSecurityCertificate, ediSecurityCertificate pNewSecurityCertificate)
    {
      ediSecurityCertificate pOldSecurityCertificate = pSecurityCertificate;
      if (null != pOldSecurityCertificate)
      {
        pOldSecurityCertificate.Dispose();
      }
      pSecurityCertificate = pNewSecurityCertificate;

      return pNewSecurityCertificate;
    }

    [ComVisible(true), DispId(257), Category("Public Methods"), Description("Pre-Determination of proper Cryptographic Service Provider.")]
    public unsafe int DetermineCSP()
    {
      CTypeObjAccessible* ptr;
      int result = 0;
      ptr = m_pAccessibleObject;
      if (null != ptr)
      {
        // Zero and positive native results both count as success.
        if (NativeModule.DetermineCertificateCSP((CSPCAPICertificate*)ptr) >= 0)
        {
          result = 1;
        }
        else
        {
          ThrowLastError();
        }
      }

      return result;
    }

    [ComVisible(true), DispId(258), Category("Public Methods"), Description("Resolve Cryptographic Service Provider - remove resoure tag")]
    public unsafe int RemoveCSP()
    {
      CTypeObjAccessible* ptr;
      int result = 0;
      ptr = m_pAccessibleObject;
      if (null != ptr)
      {
        // Uses the same success rule as DetermineCSP. The two calls are independent, and neither
        // checks whether the other has run.
        if (NativeModule.RemoveCertificateCSP((CSPCAPICertificate*)ptr) >= 0)
        {
          result = 1;
        }
        else
        {
          ThrowLastError();
        }
      }

      return result;
    }

    /// <summary>
    /// Suppresses finalization, then calls Dispose(false).
    /// </summary>
    public void _ediSecurityCertificate()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

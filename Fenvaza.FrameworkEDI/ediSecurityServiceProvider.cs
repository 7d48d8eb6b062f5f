/*
 * Exposes the type of a native cryptographic service provider to COM clients. The value comes from
 * GetServiceProviderType, with the accessible pointer passed unshifted as a CSPCAPISvcProvider
 * pointer. Set swaps wrappers and disposes the previous one.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("4BCBCFA3-FF5D-437E-BCD9-7B8D25F8A310")]
  public class ediSecurityServiceProvider : CManagedStub
  {
    public ediSecurityServiceProvider()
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
    public static ediSecurityServiceProvider Set(ref ediSecurityServiceProvider pSecurityServiceProvider, ediSecurityServiceProvider pNewSecurityServiceProvider)
    {
      ediSecurityServiceProvider pOldSecurityServiceProvider = pSecurityServiceProvider;
      if (null != pOldSecurityServiceProvider)
      {
        pOldSecurityServiceProvider.Dispose();
      }
      pSecurityServiceProvider = pNewSecurityServiceProvider;

      return pNewSecurityServiceProvider;
    }

    [ComVisible(true), DispId(257), Category("EDI Server Settings"), Description("Type of cryptographic service provider")]
    public unsafe CryptCSPTypeConstants ServiceProviderType
    {
      get
      {
        // Starts at -1 rather than 0, so with no accessible object the property returns -1 cast to
        // CryptCSPTypeConstants. Callers can tell that result apart from a provider type of 0.
        int result = -1;
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        if (null != ptr)
        {
          result = NativeModule.GetServiceProviderType((CSPCAPISvcProvider*)ptr);
        }

        // The cast is unchecked, so a native value outside the defined constants passes through as
        // an unnamed enum value.
        return (CryptCSPTypeConstants)result;
      }
    }

    /// <summary>
    /// Suppresses finalization, then calls Dispose(false).
    /// </summary>
    public void _ediSecurityServiceProvider()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

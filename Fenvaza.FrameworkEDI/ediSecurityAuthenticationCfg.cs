/*
 * Wraps a native security authentication configuration for COM clients. Unlike the other wrappers
 * here, it overrides no Dispose and has no Set helper, offering only explicit teardown.
 */
using System;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("20888666-2EDB-4774-A6B3-1EC01520B5D8")]
  public class ediSecurityAuthenticationCfg : CManagedStub
  {
    public ediSecurityAuthenticationCfg()
    {
    }

    public void _ediSecurityAuthenticationCfg()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

/*
 * Wraps a native security encryption configuration for COM clients and handles only lifetime. It
 * provides base disposal with finalization suppressed, swap-and-dispose in Set, and explicit
 * teardown through Dispose(false).
 */
using System;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("6936386F-E479-41C9-93DF-30E168665A7D")]
  public class ediSecurityEncryptionCfg : CManagedStub
  {
    public ediSecurityEncryptionCfg()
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
    public static ediSecurityEncryptionCfg Set(ref ediSecurityEncryptionCfg pSecurityEncryptionCfg, ediSecurityEncryptionCfg pNewSecurityEncryptionCfg)
    {
      ediSecurityEncryptionCfg pOldSecurityEncryptionCfg = pSecurityEncryptionCfg;
      if (null != pOldSecurityEncryptionCfg)
      {
        pOldSecurityEncryptionCfg.Dispose();
      }
      pSecurityEncryptionCfg = pNewSecurityEncryptionCfg;

      return pNewSecurityEncryptionCfg;
    }

    /// <summary>
    /// Finalization is suppressed before the one-argument Dispose runs with false.
    /// </summary>
    public void _ediSecurityEncryptionCfg()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

/*
 * Wraps a native security assurance configuration for COM clients and handles only lifetime. It
 * provides base disposal with finalization suppressed, swap-and-dispose in Set, and explicit
 * teardown through Dispose(false).
 */
using System;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("C7534A8D-ECC9-4032-8541-E7065AFE56E9")]
  public class ediSecurityAssuranceCfg : CManagedStub
  {
    public ediSecurityAssuranceCfg()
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
    public static ediSecurityAssuranceCfg Set(ref ediSecurityAssuranceCfg pSecurityAssuranceCfg, ediSecurityAssuranceCfg pNewSecurityAssuranceCfg)
    {
      ediSecurityAssuranceCfg pOldSecurityAssuranceCfg = pSecurityAssuranceCfg;
      if (null != pOldSecurityAssuranceCfg)
      {
        pOldSecurityAssuranceCfg.Dispose();
      }
      pSecurityAssuranceCfg = pNewSecurityAssuranceCfg;

      return pNewSecurityAssuranceCfg;
    }

    /// <summary>
    /// Suppresses finalization first, then calls the one-argument Dispose with false.
    /// </summary>
    public void _ediSecurityAssuranceCfg()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

/*
 * Wraps a native key container for COM clients and handles only lifetime. It provides base
 * disposal with finalization suppressed, swap-and-dispose in Set, and explicit teardown through
 * Dispose(false).
 */
using System;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("D148E381-B681-41DE-A6C6-3E0F73F11F39")]
  public class ediSecurityKeyContainer : CManagedStub
  {
    public ediSecurityKeyContainer()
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
    public static ediSecurityKeyContainer Set(ref ediSecurityKeyContainer pSecurityKeyContainer, ediSecurityKeyContainer pNewSecurityKeyContainer)
    {
      ediSecurityKeyContainer pOldSecurityKeyContainer = pSecurityKeyContainer;
      if (null != pOldSecurityKeyContainer)
      {
        pOldSecurityKeyContainer.Dispose();
      }
      pSecurityKeyContainer = pNewSecurityKeyContainer;

      return pNewSecurityKeyContainer;
    }

    /// <summary>
    /// Suppresses finalization, then calls Dispose(false).
    /// </summary>
    public void _ediSecurityKeyContainer()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

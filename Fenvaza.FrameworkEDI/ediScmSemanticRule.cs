/*
 * Wraps a native semantic rule for COM clients and holds lifetime handling only. It provides
 * disposal with finalization suppressed, swap-and-dispose in Set, and an explicit teardown through
 * Dispose(false).
 */
using System;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("23D3B06C-3B9F-4267-8798-86B8EF1E1560")]
  public class ediScmSemanticRule : CManagedStub
  {
    public ediScmSemanticRule()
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
    public static ediScmSemanticRule Set(ref ediScmSemanticRule pScmSemanticRule, ediScmSemanticRule pNewScmSemanticRule)
    {
      ediScmSemanticRule pOldScmSemanticRule = pScmSemanticRule;
      if (null != pOldScmSemanticRule)
      {
        pOldScmSemanticRule.Dispose();
      }
      pScmSemanticRule = pNewScmSemanticRule;

      return pNewScmSemanticRule;
    }

    public void _ediScmSemanticRule()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

/*
 * Reports the size of a native semantic rule collection to COM clients by passing the accessible
 * pointer, moved back 96 bytes, to GetCollectionCount. With no accessible object, Count reads 0.
 * Set replaces a held wrapper, disposing the previous one first.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("E7412A13-E5F0-4025-A421-9C468C976C68")]
  public class ediScmSemanticRules : CManagedStub
  {
    public ediScmSemanticRules()
    {
    }

    public override void Dispose()
    {
      base.Dispose(true, 1);

      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Disposes the wrapper already in pScmSemanticRules when it is non-null, then stores and
    /// returns the new one.
    /// </summary>
    public static ediScmSemanticRules Set(ref ediScmSemanticRules pScmSemanticRules, ediScmSemanticRules pNewScmSemanticRules)
    {
      ediScmSemanticRules pOldScmSemanticRules = pScmSemanticRules;
      if (null != pOldScmSemanticRules)
      {
        pOldScmSemanticRules.Dispose();
      }
      pScmSemanticRules = pNewScmSemanticRules;

      return pNewScmSemanticRules;
    }

    [ComVisible(true), DispId(257), Category("EDI Object Settings"), Description("The number of semantic rules contained within")]
    public unsafe int Count
    {
      get
      {
        int result = 0;
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        if (null != ptr)
        {
          // The collection count is cast to int for the COM-visible property.
          result = (int)NativeModule.GetCollectionCount((CTypeCollNumArchiver*)((nint)ptr - 96));
        }

        return result;
      }
    }

    /// <summary>
    /// Suppresses finalization, then calls Dispose(false).
    /// </summary>
    public void _ediScmSemanticRules()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

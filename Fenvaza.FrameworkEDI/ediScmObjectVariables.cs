/*
 * Reports the size of a native object-variable collection to COM clients. It calls the generic
 * GetCollectionCount, which receives the accessible pointer moved back 96 bytes as a
 * CTypeCollNumArchiver pointer. Count is 0 when no accessible object is attached. Set disposes any
 * previous wrapper before storing the new one.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("3F4679DD-8577-4F2F-9434-2C144D093869")]
  public class ediScmObjectVariables : CManagedStub
  {
    public ediScmObjectVariables()
    {
    }

    public override void Dispose()
    {
      base.Dispose(true, 1);

      GC.SuppressFinalize(this);
    }

    public static ediScmObjectVariables Set(ref ediScmObjectVariables pScmObjectVariables, ediScmObjectVariables pNewScmObjectVariables)
    {
      ediScmObjectVariables pOldScmObjectVariables = pScmObjectVariables;
      if (null != pOldScmObjectVariables)
      {
        pOldScmObjectVariables.Dispose();
      }
      pScmObjectVariables = pNewScmObjectVariables;

      return pNewScmObjectVariables;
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
          // Uses the same GetCollectionCount call and 96-byte shift as ediScmSemanticRules and
          // ediScmValueLists.
          result = (int)NativeModule.GetCollectionCount((CTypeCollNumArchiver*)((nint)ptr - 96));
        }

        return result;
      }
    }

    /// <summary>
    /// Finalization is suppressed before the one-argument Dispose runs with false.
    /// </summary>
    public void _ediScmObjectVariables()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

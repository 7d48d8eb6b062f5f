/*
 * Reports the size of a native value list collection to COM clients through GetCollectionCount,
 * given the accessible pointer moved back 96 bytes. Count is 0 without an accessible object. Set
 * disposes a held wrapper before storing and returning the new one.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("FF515292-AAF5-4BFD-B9C5-BAC628D149FD")]
  public class ediScmValueLists : CManagedStub
  {
    public ediScmValueLists()
    {
    }

    public override void Dispose()
    {
      base.Dispose(true, 1);

      GC.SuppressFinalize(this);
    }

    public static ediScmValueLists Set(ref ediScmValueLists pScmValueLists, ediScmValueLists pNewScmValueLists)
    {
      ediScmValueLists pOldScmValueLists = pScmValueLists;
      if (null != pOldScmValueLists)
      {
        pOldScmValueLists.Dispose();
      }
      pScmValueLists = pNewScmValueLists;

      return pNewScmValueLists;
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
          // The native collection count is cast to int.
          result = (int)NativeModule.GetCollectionCount((CTypeCollNumArchiver*)((nint)ptr - 96));
        }

        return result;
      }
    }

    /// <summary>
    /// Finalization is suppressed before the one-argument Dispose runs with false.
    /// </summary>
    public void _ediScmValueLists()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

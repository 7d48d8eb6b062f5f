/*
 * Exposes two counts of a native value list to COM clients, taken from GetValueListValueCount and
 * GetValueListRegExpCount. Both getters pass the accessible pointer moved back 68 bytes as a
 * CInternalDefValueList pointer and return the native int unchanged. With no accessible object,
 * each count reads 0. Set swaps wrappers, disposing the previous one.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("60023730-F3C4-45B1-8ED5-8499A3428373")]
  public class ediScmValueList : CManagedStub
  {
    public ediScmValueList()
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
    public static ediScmValueList Set(ref ediScmValueList pScmValueList, ediScmValueList pNewScmValueList)
    {
      ediScmValueList pOldScmValueList = pScmValueList;
      if (null != pOldScmValueList)
      {
        pOldScmValueList.Dispose();
      }
      pScmValueList = pNewScmValueList;

      return pNewScmValueList;
    }

    [ComVisible(true), DispId(257), Category("EDI Server Settings"), Description("The number of semantic rules contained within")]
    public unsafe int ValueCount
    {
      get
      {
        int result = 0;
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        if (null != ptr)
        {
          // The 68-byte shift differs from the 96 and 124 used by the other wrappers, because each
          // wrapper carries its own offset for the object it fronts.
          result = NativeModule.GetValueListValueCount((CInternalDefValueList*)((nint)ptr - 68));
        }

        return result;
      }
    }

    [ComVisible(true), DispId(258), Category("EDI Server Settings"), Description("The number of semantic rules contained within")]
    public unsafe int RegExpCount
    {
      get
      {
        int result = 0;
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        if (null != ptr)
        {
          // This is a separate native count from ValueCount; nothing here adds the two together.
          result = NativeModule.GetValueListRegExpCount((CInternalDefValueList*)((nint)ptr - 68));
        }

        return result;
      }
    }

    /// <summary>
    /// Suppresses finalization, then calls Dispose(false).
    /// </summary>
    public void _ediScmValueList()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

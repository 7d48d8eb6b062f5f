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

    public static ediScmValueList Set(ref ediScmValueList pScmValueList, ediScmValueList pNewScmValueList)
    {
      ediScmValueList local = pScmValueList;
      if (null != local)
      {
        local.Dispose();
      }
      pScmValueList = pNewScmValueList;

      return pNewScmValueList;
    }

    [ComVisible(true), DispId(257), Category("EDI Server Settings"), Description("The number of semantic rules contained within")]
    public unsafe int ValueCount
    {
      get
      {
        int @int = 0;
        CTypeObjAccessible* ptr = (CTypeObjAccessible*)(this).m_pAccessibleObject;
        if (!(0 == (nint)ptr))
        {
          @int = NativeModule.GetValueListValueCount((CInternalDefValueList*)((nint)ptr - 68));
        }

        return @int;
      }
    }

    [ComVisible(true), DispId(258), Category("EDI Server Settings"), Description("The number of semantic rules contained within")]
    public unsafe int RegExpCount
    {
      get
      {
        int @int = 0;
        CTypeObjAccessible* ptr = (CTypeObjAccessible*)(this).m_pAccessibleObject;
        if (!(0 == (nint)ptr))
        {
          @int = NativeModule.GetValueListRegExpCount((CInternalDefValueList*)((nint)ptr - 68));
        }

        return @int;
      }
    }

    public void _ediScmValueList()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

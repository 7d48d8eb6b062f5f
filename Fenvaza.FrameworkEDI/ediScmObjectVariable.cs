/*
 * Wraps a native object-variable definition for COM clients, exposing how many variables it holds
 * and whether it has been resolved. Both members pass the accessible pointer moved back 96 bytes
 * to NativeModule as a CInternalDefObjectVariable pointer. Neither raises errors: with no
 * accessible object, Count is 0 and IsResolved is false. Set swaps wrappers, disposing the old
 * one.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("6AAF5635-B678-4529-B8EC-3B3B95629E01")]
  public class ediScmObjectVariable : CManagedStub
  {
    public ediScmObjectVariable()
    {
    }

    public override void Dispose()
    {
      base.Dispose(true, 1);

      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Disposes a non-null previous wrapper, then stores and returns the new one.
    /// </summary>
    public static ediScmObjectVariable Set(ref ediScmObjectVariable pScmObjectVariable, ediScmObjectVariable pNewScmObjectVariable)
    {
      ediScmObjectVariable pOldScmObjectVariable = pScmObjectVariable;
      if (null != pOldScmObjectVariable)
      {
        pOldScmObjectVariable.Dispose();
      }
      pScmObjectVariable = pNewScmObjectVariable;

      return pNewScmObjectVariable;
    }

    [ComVisible(true), DispId(257), Category("EDI Object Settings"), Description("The number of object variables defined within rule.")]
    public unsafe int Count
    {
      get
      {
        int result = 0;
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        if (null != ptr)
        {
          // The count comes from GetObjectVariableCount and is cast to int.
          result = (int)NativeModule.GetObjectVariableCount((CInternalDefObjectVariable*)((nint)ptr - 96));
        }

        return result;
      }
    }

    [ComVisible(true), DispId(258), Category("Public Methods"), Description("Object is resolved and ready for use.")]
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsResolved()
    {
      bool flag;
      CTypeObjAccessible* ptr = m_pAccessibleObject;
      // Any nonzero native result counts as resolved. The short-circuit skips the native call when
      // there is no object, and MarshalAs U1 hands the bool to COM as one byte.
      if (null != ptr && NativeModule.IsObjectVariableResolved((CInternalDefObjectVariable*)((nint)ptr - 96)) != 0)
      {
        flag = true;
      }
      else
      {
        flag = false;
      }

      return flag;
    }

    /// <summary>
    /// Suppresses finalization, then calls Dispose(false).
    /// </summary>
    public void _ediScmObjectVariable()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

/*
 * Exposes native HTTP configuration settings to COM and managed callers through the base class's
 * m_pAccessibleObject pointer. Each member first checks that pointer. It then either reads a
 * 32-bit field at a fixed offset or hands the pointer, moved back 96 bytes, to a NativeModule
 * routine. With no accessible object, getters yield 0 or false, setters do nothing and Reset
 * returns 0. Native calls that return a negative code are reported through ThrowLastError, and Set
 * swaps one wrapper for another, disposing the old one.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  /// <summary>
  /// ClassInterfaceType.None stops COM from generating a class interface, so clients reach the
  /// members through the dispatch IDs declared on them.
  /// </summary>
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("D4E9061A-084F-11D3-994A-00C04F5F89B6")]
  public class ediHttpCfg : CManagedStub
  {
    public ediHttpCfg()
    {
    }

    /// <summary>
    /// Runs the base two-argument Dispose with true and 1. Finalization is then suppressed because
    /// cleanup has already happened.
    /// </summary>
    public override void Dispose()
    {
      base.Dispose(true, 1);

      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Replaces the wrapper held in pHttpCfg. A non-null old value is disposed first, then the new
    /// value, which may be null, is stored and returned, so the caller's variable and the return
    /// value refer to the same object.
    /// </summary>
    public static ediHttpCfg Set(ref ediHttpCfg pHttpCfg, ediHttpCfg pNewHttpCfg)
    {
      ediHttpCfg pOldHttpCfg = pHttpCfg;
      if (null != pOldHttpCfg)
      {
        pOldHttpCfg.Dispose();
      }
      pHttpCfg = pNewHttpCfg;

      return pNewHttpCfg;
    }

    [ComVisible(true), DispId(257), Category("EDI Object Settings"), Description("Expected SAP Communication Transaction Send Flags.")]
    public unsafe int SendFlags
    {
      get
      {
        int result = 0;
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        if (null != ptr)
        {
          // Offset arithmetic: 256 - 96 = 160, so the int is read 160 bytes past the accessible
          // pointer.
          result = *(int*)((nint)ptr - 96 + 256);
        }

        return result;
      }
      set
      {
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        // The setter goes through SetHttpSendFlags rather than writing the field directly. The int
        // is reinterpreted as uint, so -1 arrives as 0xFFFFFFFF. A negative native result raises
        // ThrowLastError, and without an object the assignment is silently dropped.
        if (null != ptr && (NativeModule.SetHttpSendFlags((CInternalHttpCfg*)((nint)ptr - 96), (uint)value) < 0))
        {
          ThrowLastError();
        }
      }
    }

    [ComVisible(true), DispId(258), Category("EDI Object Settings"), Description("Expected SAP Communication Transaction Receive Flags.")]
    public unsafe int ReceiveFlags
    {
      get
      {
        int result = 0;
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        if (null != ptr)
        {
          // 272 - 96 = 176 bytes past the accessible pointer; the matching setter goes through
          // SetHttpReceiveFlags.
          result = *(int*)((nint)ptr - 96 + 272);
        }

        return result;
      }
      set
      {
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        if (null != ptr && (NativeModule.SetHttpReceiveFlags((CInternalHttpCfg*)((nint)ptr - 96), (uint)value) < 0))
        {
          ThrowLastError();
        }
      }
    }

    [ComVisible(true), DispId(259), Category("EDI Object Settings"), Description("Process last processing response.")]
    public unsafe bool EnableProcessResponse
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool flag;
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        // Any nonzero int at 276 - 96 = 180 bytes past the pointer reads as true, and a missing
        // object reads as false.
        if (null != ptr && *(int*)((nint)ptr - 96 + 276) != 0)
        {
          flag = true;
        }
        else
        {
          flag = false;
        }

        return flag;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        // Unlike the two flag properties, this setter writes the field directly, storing 1 for
        // true and 0 for false, with no native call and no error check.
        if (null != ptr)
        {
          *(int*)((nint)ptr - 96 + 276) = value ? 1 : 0;
        }
      }
    }

    [ComVisible(true), DispId(260), Category("Public Methods"), Description("Reset all parameters back to their default values.")]
    public unsafe int Reset()
    {
      CTypeObjAccessible* ptr;
      int result = 0;
      ptr = m_pAccessibleObject;
      if (null != ptr)
      {
        // Returns 1 when ResetHttpCfg succeeds and 0 if there is no accessible object. A negative
        // native code throws through ThrowLastError instead of returning.
        if (NativeModule.ResetHttpCfg((CInternalHttpCfg*)((nint)ptr - 96)) >= 0)
        {
          result = 1;
        }
        else
        {
          ThrowLastError();
        }
      }

      return result;
    }

    /// <summary>
    /// Suppresses finalization before calling Dispose(false), the overload that takes one bool,
    /// rather than the parameterless Dispose.
    /// </summary>
    public void _ediHttpCfg()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

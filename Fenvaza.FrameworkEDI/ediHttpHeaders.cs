/*
 * Exposes a native HTTP header collection to COM clients, reporting its size and clearing it
 * through NativeModule. Both members pass the accessible pointer moved back 124 bytes, not the 96
 * used by the configuration wrappers, as a CInternalHttpHeaders pointer. Without an accessible
 * object, Count is 0 and Clear returns 0 without calling native code. Set swaps wrappers,
 * disposing the previous one.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("D4E90610-084F-11D3-994A-00C04F5F89B6")]
  public class ediHttpHeaders : CManagedStub
  {
    public ediHttpHeaders()
    {
    }

    public override void Dispose()
    {
      base.Dispose(true, 1);

      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// A non-null previous wrapper is disposed before the new one is stored and returned.
    /// </summary>
    public static ediHttpHeaders Set(ref ediHttpHeaders pHttpHeaders, ediHttpHeaders pNewHttpHeaders)
    {
      ediHttpHeaders pOldHttpHeaders = pHttpHeaders;
      if (null != pOldHttpHeaders)
      {
        pOldHttpHeaders.Dispose();
      }
      pHttpHeaders = pNewHttpHeaders;

      return pNewHttpHeaders;
    }

    [ComVisible(true), DispId(257), Category("EDI Object Settings"), Description("The number of headers within collection.")]
    public unsafe int Count
    {
      get
      {
        int result = 0;
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        if (null != ptr)
        {
          // The native count is cast to int for the COM-visible property.
          result = (int)NativeModule.GetHttpHeadersCount((CInternalHttpHeaders*)((nint)ptr - 124));
        }

        return result;
      }
    }

    [ComVisible(true), DispId(258), Category("Public Methods"), Description("Remove all entries from the collection.")]
    public unsafe int Clear()
    {
      CTypeObjAccessible* ptr;
      int result = 0;
      ptr = m_pAccessibleObject;
      if (null != ptr)
      {
        // Returns 1 after a successful ClearHttpHeaders. A negative native code goes to
        // ThrowLastError.
        if (NativeModule.ClearHttpHeaders((CInternalHttpHeaders*)((nint)ptr - 124)) >= 0)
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
    /// Finalization is suppressed before the one-argument Dispose runs with false.
    /// </summary>
    public void _ediHttpHeaders()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

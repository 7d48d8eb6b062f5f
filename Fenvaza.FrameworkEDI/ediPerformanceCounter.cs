/*
 * Publishes five read-only integer statistics from a native performance counter object to COM
 * clients. Each getter reads a 32-bit value directly at a fixed positive offset from the
 * accessible pointer, with no native call and no shifted base. The fields sit in consecutive
 * 4-byte slots from 80 to 96. Without an accessible object every statistic reads 0, which cannot
 * be told apart from a real zero reading. Set swaps wrappers and disposes the previous one.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("4967E16B-38AC-4651-B65F-6C596C74E677")]
  public class ediPerformanceCounter : CManagedStub
  {
    public ediPerformanceCounter()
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
    public static ediPerformanceCounter Set(ref ediPerformanceCounter pPerformanceCounter, ediPerformanceCounter pNewPerformanceCounter)
    {
      ediPerformanceCounter pOldPerformanceCounter = pPerformanceCounter;
      if (null != pOldPerformanceCounter)
      {
        pOldPerformanceCounter.Dispose();
      }
      pPerformanceCounter = pNewPerformanceCounter;

      return pNewPerformanceCounter;
    }

    [ComVisible(true), DispId(257), Category("EDI Server Settings"), Description("EDIFramework PCModule object instance count")]
    public unsafe int Last
    {
      get
      {
        int result = 0;
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        if (null != ptr)
        {
          // Last is at offset 80. High, Low, Average and Frequency follow at 84, 88, 92 and 96.
          result = *(int*)((nint)ptr + 80);
        }

        return result;
      }
    }

    [ComVisible(true), DispId(258), Category("EDI Server Settings"), Description("EDIFramework PCModule object instance count")]
    public unsafe int High
    {
      get
      {
        int result = 0;
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        if (null != ptr)
        {
          result = *(int*)((nint)ptr + 84);
        }

        return result;
      }
    }

    [ComVisible(true), DispId(259), Category("EDI Server Settings"), Description("EDIFramework PCModule object instance count")]
    public unsafe int Low
    {
      get
      {
        int result = 0;
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        if (null != ptr)
        {
          result = *(int*)((nint)ptr + 88);
        }

        return result;
      }
    }

    [ComVisible(true), DispId(260), Category("EDI Server Settings"), Description("EDIFramework PCModule object instance count")]
    public unsafe int Average
    {
      get
      {
        int result = 0;
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        if (null != ptr)
        {
          // Average is returned as stored; nothing here computes it from High and Low.
          result = *(int*)((nint)ptr + 92);
        }

        return result;
      }
    }

    [ComVisible(true), DispId(261), Category("EDI Server Settings"), Description("EDIFramework PCModule object instance count")]
    public unsafe int Frequency
    {
      get
      {
        int result = 0;
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        if (null != ptr)
        {
          // Frequency occupies the final slot, at offset 96.
          result = *(int*)((nint)ptr + 96);
        }

        return result;
      }
    }

    /// <summary>
    /// Finalization is suppressed first, then the one-argument Dispose runs with false.
    /// </summary>
    public void _ediPerformanceCounter()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

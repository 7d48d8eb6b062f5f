/*
 * Exposes native MAPI configuration settings to COM clients by reading and writing 32-bit fields
 * of the object that sits 96 bytes before the accessible pointer. AddressType is the one setting
 * written through NativeModule, and a negative result from that call is raised by ThrowLastError.
 * The seven boolean settings read any nonzero value as true and write 1 or 0 straight into memory
 * with no validation. With no accessible object, every getter returns 0 or false and every setter
 * is ignored. Set swaps wrappers, disposing the previous one.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Fenvaza.FrameworkEDI
{
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("D4E9061C-084F-11D3-994A-00C04F5F89B6")]
  public class ediMapiCfg : CManagedStub
  {
    public ediMapiCfg()
    {
    }

    /// <summary>
    /// Runs the base two-argument Dispose with true and 1, then suppresses finalization.
    /// </summary>
    public override void Dispose()
    {
      base.Dispose(true, 1);

      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Disposes a non-null old wrapper, then stores and returns the new one, which may be null.
    /// </summary>
    public static ediMapiCfg Set(ref ediMapiCfg pMapiCfg, ediMapiCfg pNewMapiCfg)
    {
      ediMapiCfg pOldMapiCfg = pMapiCfg;
      if (null != pOldMapiCfg)
      {
        pOldMapiCfg.Dispose();
      }
      pMapiCfg = pNewMapiCfg;

      return pNewMapiCfg;
    }

    [ComVisible(true), DispId(257), Category("EDI Object Settings"), Description("Type of address to be used MAPI_SENDER = 0 (application), MAPI_ORIG = 1 (user associated).")]
    public unsafe MapiAddressTypeConstants AddressType
    {
      get
      {
        int result = 0;
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        if (null != ptr)
        {
          // 216 - 96 = 120 bytes past the accessible pointer. The enum cast is unchecked, so a
          // stored value outside the defined constants comes back as an unnamed enum value, and a
          // missing object yields the value 0.
          result = *(int*)((nint)ptr - 96 + 216);
        }

        return (MapiAddressTypeConstants)result;
      }
      set
      {
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        // Passes the enum as its int value to SetMapiAddressType. A negative return raises
        // ThrowLastError, and with no object nothing is sent.
        if (null != ptr && (NativeModule.SetMapiAddressType((CInternalMapiCfg*)((nint)ptr - 96), (int)value) < 0))
        {
          ThrowLastError();
        }
      }
    }

    [ComVisible(true), DispId(258), Category("EDI Object Settings"), Description("Enable MAPI dialog to allow other users.")]
    public unsafe bool EnableAllowOthers
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool flag;
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        // The boolean fields lie in consecutive 4-byte slots at 220, 224, 228, 232, 236, 240 and
        // 244 from the shifted base, that is, 124 to 148 bytes past the accessible pointer. This
        // one is at 220 - 96 = 124.
        if (null != ptr && *(int*)((nint)ptr - 96 + 220) != 0)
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
        // Writes 1 or 0 directly, with no native setter and no error path. The other boolean
        // setters below follow the same pattern.
        if (null != ptr)
        {
          *(int*)((nint)ptr - 96 + 220) = value ? 1 : 0;
        }
      }
    }

    [ComVisible(true), DispId(259), Category("EDI Object Settings"), Description("Enable MAPI dialog to support explicit Profiles.")]
    public unsafe bool EnableExpicitProfile
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool flag;
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        // 224 - 96 = 128 bytes past the accessible pointer.
        if (null != ptr && *(int*)((nint)ptr - 96 + 224) != 0)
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
        if (null != ptr)
        {
          *(int*)((nint)ptr - 96 + 224) = value ? 1 : 0;
        }
      }
    }

    [ComVisible(true), DispId(260), Category("EDI Object Settings"), Description("Enable MAPI to force downloads.")]
    public unsafe bool EnableForceDownload
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool flag;
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        // 228 - 96 = 132 bytes past the accessible pointer.
        if (null != ptr && *(int*)((nint)ptr - 96 + 228) != 0)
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
        if (null != ptr)
        {
          *(int*)((nint)ptr - 96 + 228) = value ? 1 : 0;
        }
      }
    }

    [ComVisible(true), DispId(261), Category("EDI Object Settings"), Description("Enable new session behaviour for MAPI.")]
    public unsafe bool EnableNewSession
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool flag;
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        // 232 - 96 = 136 bytes past the accessible pointer.
        if (null != ptr && *(int*)((nint)ptr - 96 + 232) != 0)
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
        if (null != ptr)
        {
          *(int*)((nint)ptr - 96 + 232) = value ? 1 : 0;
        }
      }
    }

    [ComVisible(true), DispId(262), Category("EDI Object Settings"), Description("Enable use of the NT Service for MAPI.")]
    public unsafe bool EnableNtService
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool flag;
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        // 236 - 96 = 140 bytes past the accessible pointer.
        if (null != ptr && *(int*)((nint)ptr - 96 + 236) != 0)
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
        if (null != ptr)
        {
          *(int*)((nint)ptr - 96 + 236) = value ? 1 : 0;
        }
      }
    }

    [ComVisible(true), DispId(263), Category("EDI Object Settings"), Description("Enable ShortTimeout for MAPI.")]
    public unsafe bool EnableTimeoutShort
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool flag;
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        // 240 - 96 = 144 bytes past the accessible pointer.
        if (null != ptr && *(int*)((nint)ptr - 96 + 240) != 0)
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
        if (null != ptr)
        {
          *(int*)((nint)ptr - 96 + 240) = value ? 1 : 0;
        }
      }
    }

    [ComVisible(true), DispId(264), Category("EDI Object Settings"), Description("Enable Default attribute value for MAPI.")]
    public unsafe bool EnableUseDefault
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool flag;
        CTypeObjAccessible* ptr = m_pAccessibleObject;
        // 244 - 96 = 148 bytes past the accessible pointer, the last of the seven boolean slots.
        if (null != ptr && *(int*)((nint)ptr - 96 + 244) != 0)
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
        if (null != ptr)
        {
          *(int*)((nint)ptr - 96 + 244) = value ? 1 : 0;
        }
      }
    }

    /// <summary>
    /// Suppresses finalization, then calls the one-argument Dispose with false.
    /// </summary>
    public void _ediMapiCfg()
    {
      GC.SuppressFinalize(this);

      Dispose(false);
    }
  }
}

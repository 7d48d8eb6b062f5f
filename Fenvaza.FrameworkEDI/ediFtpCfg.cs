/*
 * Exposes an internal FTP configuration. It reaches that configuration by stepping back a fixed
 * byte offset from the accessible object pointer inherited from CManagedStub. Every member first
 * resolves that pointer through GetInternalFtpCfg and does nothing, or reports false or 0, when it
 * is null. The passive flag is read and written directly in native memory, while Reset goes
 * through a native call whose negative result becomes an exception.
 */
using System;
using System.Security.Permissions;

namespace Fenvaza.FrameworkEDI
{
    //--------------------------------------------------------------------
    // COM type CTypeFtpCfg
    //--------------------------------------------------------------------
    public class ediFtpCfg : CManagedStub
    {
        // Offset of the accessible part inside the internal FTP configuration
        private const int nInternalOffset = 96;

        //----------------------------------------------------------------
        // COM Constructor:
        //----------------------------------------------------------------
        // None

        public override void Dispose()
        {
            Dispose(true, 1);
            GC.SuppressFinalize(this);
        }

        public static ediFtpCfg Set(ref ediFtpCfg pFtpCfg, ediFtpCfg pNewFtpCfg)
        {
            // Disposes any non-null wrapper already held, then stores and returns the new one.
            ediFtpCfg pTemp = pFtpCfg;
            if (null != pTemp)
            {
                pTemp.Dispose();
            }
            pFtpCfg=pNewFtpCfg;
            return pNewFtpCfg;
        }

        //----------------------------------------------------------------
        private unsafe CInternalFtpCfg* GetInternalFtpCfg()
        {
            // Subtracts nInternalOffset bytes from the accessible pointer to reach the start of
            // the enclosing configuration. For example, an accessible part at address 0x2060
            // yields a configuration at 0x2000. A null accessible pointer returns null instead of
            // an address below zero, and every caller tests for that null.
            CTypeObjAccessible * pAccessible = m_pAccessibleObject;
            if (null == pAccessible)
            {
                return null;
            }
            return (CInternalFtpCfg*)((byte*)pAccessible - nInternalOffset);
        }

         //----------------------------------------------------------------
        // COM property: EnablePassive
        //----------------------------------------------------------------
        public bool EnablePassive
        {
            get
            {
                unsafe
                {
                    CInternalFtpCfg * pFtpCfg = GetInternalFtpCfg();
                    // Reads false both when the flag is 0 and when there is no configuration, so
                    // the two cases cannot be told apart from here.
                    if ((null != pFtpCfg) && (0 != pFtpCfg->m_fEnablePassive))
                    {
                        return true;
                    }
                    return false;
                }
            }
            set
            {
                unsafe
                {
                    CInternalFtpCfg * pFtpCfg = GetInternalFtpCfg();
                    if (null != pFtpCfg)
                    {
                        // Written straight into the native field without a native setter, so no
                        // failure can be reported; with no configuration the assignment is
                        // silently skipped.
                        pFtpCfg->m_fEnablePassive =
                            (value) ? 1 : 0;
                    }
                }
            }
        }

        //----------------------------------------------------------------
        // COM method: Reset
        //----------------------------------------------------------------
        public int Reset()
        {
            unsafe
            {
                // Returns 1 when the native reset is non-negative and throws when it is negative.
                // It returns 0 without throwing when there is no configuration.
                int iReturnValue = 0;
                CInternalFtpCfg * pFtpCfg = GetInternalFtpCfg();
                if (null != pFtpCfg)
                {
                    if (pFtpCfg->internal_Reset() >= 0)
                    {
                        iReturnValue = 1;
                    }
                    else
                    {
                        ThrowLastError();
                    }
                }
                return iReturnValue;
            }
        }
    }
}

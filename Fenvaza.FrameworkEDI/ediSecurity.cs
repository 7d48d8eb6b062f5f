/*
 * Exposes the flags and key length of an internal security object. It locates that object by
 * stepping back a fixed byte offset from the accessible pointer inherited from CManagedStub.
 * Encryption, authentication, compression, assurance and the hex filter are changed through native
 * setters whose negative results raise exceptions. The recipient binding, the three key generation
 * flags and the key length are written directly into native fields. Every getter returns false, or
 * -1 for KeyLength, when no security object can be resolved.
 */
using System;
using System.Security.Permissions;

namespace Fenvaza.FrameworkEDI
{
    //--------------------------------------------------------------------
    // COM type CInternalSecurity
    //--------------------------------------------------------------------
    public class ediSecurity : CManagedStub
    {
        // Offset of the accessible part inside the internal security object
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

        //----------------------------------------------------------------
        public static ediSecurity Set(ref ediSecurity pSecurity, ediSecurity pNewSecurity)
        {
            // Disposes any non-null wrapper already held, then stores and returns the new one.
            ediSecurity pTemp = pSecurity;
            if (null != pTemp)
            {
                pTemp.Dispose();
            }
            pSecurity=pNewSecurity;
            return pNewSecurity;
        }

        //----------------------------------------------------------------
        private unsafe CInternalSecurity* GetInternalSecurity()
        {
            // Subtracts nInternalOffset bytes from the accessible pointer to reach the start of
            // the enclosing security object. For example, an accessible part at 0x5060 yields
            // 0x5000. A null accessible pointer returns null, and every caller tests for it.
            CTypeObjAccessible * pAccessible = m_pAccessibleObject;
            if (null == pAccessible)
            {
                return null;
            }
            return (CInternalSecurity*)((byte*)pAccessible - nInternalOffset);
        }

        //----------------------------------------------------------------
        // COM property: EnableEncryption
        //----------------------------------------------------------------
        public bool EnableEncryption
        {
            get
            {
                unsafe
                {
                    CInternalSecurity * pSecurity = GetInternalSecurity();
                    // Any nonzero value in the native field reads as true; a missing security
                    // object reads as false.
                    if ((null != pSecurity) && (0 != pSecurity->m_fEnableEncrypt))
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
                    CInternalSecurity * pSecurity = GetInternalSecurity();
                    if (null != pSecurity)
                    {
                        // Goes through the native setter, so a rejected value surfaces as an
                        // exception rather than a silently changed field.
                        if (pSecurity->internal_set_EnableEncryption((value) ? 1 : 0) < 0)
                        {
                            ThrowLastError();
                        }
                    }
                }
            }
        }

        //----------------------------------------------------------------
        // COM property: EnableAuthentication
        //----------------------------------------------------------------
        public bool EnableAuthentication
        {
            get
            {
                unsafe
                {
                    CInternalSecurity * pSecurity = GetInternalSecurity();
                    // Any nonzero value in the native field reads as true; a missing security
                    // object reads as false.
                    if ((null != pSecurity) && (0 != pSecurity->m_fEnableAuthent))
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
                    CInternalSecurity * pSecurity = GetInternalSecurity();
                    if (null != pSecurity)
                    {
                        // Uses a native setter, and a negative result throws through
                        // ThrowLastError.
                        if (pSecurity->internal_set_EnableAuthentication((value) ? 1 : 0) < 0)
                        {
                            ThrowLastError();
                        }
                    }
                }
            }
        }

        //----------------------------------------------------------------
        // COM property: Enable Compression
        //----------------------------------------------------------------
        public bool EnableCompression
        {
            get
            {
                unsafe
                {
                    CInternalSecurity * pSecurity = GetInternalSecurity();
                    // Any nonzero value in the native field reads as true; a missing security
                    // object reads as false.
                    if ((null != pSecurity) && (0 != pSecurity->m_fEnableCompress))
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
                    CInternalSecurity * pSecurity = GetInternalSecurity();
                    if (null != pSecurity)
                    {
                        // Uses a native setter, and a negative result throws.
                        if (pSecurity->internal_set_EnableCompression((value) ? 1 : 0) < 0)
                        {
                            ThrowLastError();
                        }
                    }
                }
            }
        }

        //----------------------------------------------------------------
        // COM property: Enable Assurance
        //----------------------------------------------------------------
        public bool EnableAssurance
        {
            get
            {
                unsafe
                {
                    CInternalSecurity * pSecurity = GetInternalSecurity();
                    // Reads the native field named m_fEnableEOA; any nonzero value is true, and a
                    // missing security object is false.
                    if ((null != pSecurity) && (0 != pSecurity->m_fEnableEOA))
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
                    CInternalSecurity * pSecurity = GetInternalSecurity();
                    if (null != pSecurity)
                    {
                        // Uses a native setter, and a negative result throws.
                        if (pSecurity->internal_set_EnableAssurance((value) ? 1 : 0) < 0)
                        {
                            ThrowLastError();
                        }
                    }
                }
            }
        }

        //----------------------------------------------------------------
        // COM property: BindRecipientToKeyContainer
        //----------------------------------------------------------------
        public bool BindRecipientToKeyContainer
        {
            get
            {
                unsafe
                {
                    CInternalSecurity * pSecurity = GetInternalSecurity();
                    // Any nonzero value in the native field reads as true; a missing security
                    // object reads as false.
                    if ((null != pSecurity) && (0 != pSecurity->m_fBindKeyRecipient))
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
                    CInternalSecurity * pSecurity = GetInternalSecurity();
                    if (null != pSecurity)
                    {
                        // Written directly into the native field with no native setter, so no
                        // error is ever raised; with no security object the write is skipped.
                        pSecurity->m_fBindKeyRecipient = (value) ? 1 : 0;
                    }
                }
            }
        }

        //----------------------------------------------------------------
        // COM property: Enable HEX filter
        //----------------------------------------------------------------
        public bool EnableHexFilter
        {
            // Write-only property: the value goes through a native setter and a negative result
            // throws.
            set
            {
                unsafe
                {
                    CInternalSecurity * pSecurity = GetInternalSecurity();
                    if (null != pSecurity)
                    {
                        if (pSecurity->internal_set_EnableHexFilter((value) ? 1 : 0) < 0)
                        {
                            ThrowLastError();
                        }
                    }
                }
            }
        }

        //----------------------------------------------------------------
        // COM property: Enable KeyGenRandomSalt
        //----------------------------------------------------------------
        public bool EnableKeyGenRandomSalt
        {
            get
            {
                unsafe
                {
                    // Any nonzero value in the native field reads as true; a missing security
                    // object reads as false.
                    CInternalSecurity * pSecurity = GetInternalSecurity();
                    if ((null != pSecurity) && (0 != pSecurity->m_fEnableKeyGenRandomSalt))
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
                    CInternalSecurity * pSecurity = GetInternalSecurity();
                    if (null != pSecurity)
                    {
                        // Direct field write with no native setter and no error path.
                        pSecurity->m_fEnableKeyGenRandomSalt = (value) ? 1 : 0;
                    }
                }
            }
        }

        //----------------------------------------------------------------
        // COM property: Enable KeyGenNoSalt
        //----------------------------------------------------------------
        public bool EnableKeyGenNoSalt
        {
            get
            {
                unsafe
                {
                    CInternalSecurity * pSecurity = GetInternalSecurity();
                    // Any nonzero value in the native field reads as true; a missing security
                    // object reads as false.
                    if ((null != pSecurity) && (0 != pSecurity->m_fEnableKeyGenNoSalt))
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
                    CInternalSecurity * pSecurity = GetInternalSecurity();
                    if (null != pSecurity)
                    {
                        // Direct field write with no native setter and no error path.
                        pSecurity->m_fEnableKeyGenNoSalt = (value) ? 1 : 0;
                    }
                }
            }
        }

        //----------------------------------------------------------------
        // COM property: Enable KeyGenPreGen
        //----------------------------------------------------------------
        public bool EnableKeyGenPreGen
        {
            get
            {
                unsafe
                {
                    CInternalSecurity * pSecurity = GetInternalSecurity();
                    // Any nonzero value in the native field reads as true; a missing security
                    // object reads as false.
                    if ((null != pSecurity) && (0 != pSecurity->m_fEnableKeyGenPreGen))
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
                    CInternalSecurity * pSecurity = GetInternalSecurity();
                    if (null != pSecurity)
                    {
                        // Direct field write with no native setter and no error path.
                        pSecurity->m_fEnableKeyGenPreGen = (value) ? 1 : 0;
                    }
                }
            }
        }

        //----------------------------------------------------------------
        // COM property: KeyLength
        //----------------------------------------------------------------
        public int KeyLength
        {
            get
            {
                unsafe
                {
                    // A result of -1 means no security object could be resolved; otherwise the
                    // native field is returned as stored.
                    int length = -1;
                    CInternalSecurity * pSecurity = GetInternalSecurity();
                    if ( null != pSecurity )
                    {
                        length = pSecurity->m_iKeyLength;
                    }
                    return length;
                }
            }
            set
            {
                unsafe
                {
                    CInternalSecurity * pSecurity = GetInternalSecurity();
                    if ( null != pSecurity )
                    {
                        // Any int, including 0 or negative numbers, is stored directly with no
                        // range check here and no native setter.
                        pSecurity->m_iKeyLength = value;
                    }
                }
            }
        }

    }
}

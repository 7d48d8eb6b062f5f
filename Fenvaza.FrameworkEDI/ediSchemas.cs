/*
 * Exposes a native schema collection through the accessible object inherited from CManagedStub.
 * The wrapper reads flags straight from native fields, but it changes them through native methods.
 * Every member tests the pointer for null first. A missing object gives 0 or false, or does
 * nothing. Native methods that report a negative result raise an exception through ThrowLastError,
 * and Import returns 1 on success. Set replaces a caller-held reference and disposes the old
 * wrapper.
 */
using System;
using System.Security.Permissions;

namespace Fenvaza.FrameworkEDI
{
    //--------------------------------------------------------------------
    // COM type CTypeSchemas
    //--------------------------------------------------------------------
    public class ediSchemas : CManagedStub
    {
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
        public static ediSchemas Set(ref ediSchemas pSchemas, ediSchemas pNewSchemas)
        {
            // Disposes any non-null wrapper already held, then stores and returns the new one.
            ediSchemas pTemp = pSchemas;
            if (null != pTemp)
            {
                pTemp.Dispose();
            }
            pSchemas=pNewSchemas;
            return pNewSchemas;
        }


        //----------------------------------------------------------------
        // COM method: Count
        //----------------------------------------------------------------
        public int Count
        {
            get
            {
                unsafe
                {
                    // Counts through the native internal_Count; without a native object the result
                    // is 0.
                    int iReturnValue = 0;
                    CTypeSchemas * pSchemas = (CTypeSchemas*)m_pAccessibleObject;
                    if(null != pSchemas)
                    {
                        iReturnValue = pSchemas->internal_Count();
                    }
                    return iReturnValue;
                }
            }
        }

        //----------------------------------------------------------------
        // COM property: Enable Select Forward
        //----------------------------------------------------------------
        public bool EnableSelectForward
        {
            get
            {
                unsafe
                {
                    CTypeSchemas * pSchemas = (CTypeSchemas*)m_pAccessibleObject;
                    // Read directly from the native field, so any nonzero value counts as true;
                    // false is also returned when there is no native object.
                    if ((null != pSchemas) && (0 != pSchemas->m_fSchemaSelectForward))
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
                    CTypeSchemas * pSchemas = (CTypeSchemas*)m_pAccessibleObject;
                    if (null != pSchemas)
                    {
                        // Changed through internal_EnableSelectForward rather than by writing the
                        // field, so the getter sees whatever that native method stores.
                        pSchemas->internal_EnableSelectForward((value) ? 1 : 0);
                    }
                }
            }
        }

        //----------------------------------------------------------------
        // COM property: Enable Standard Reference
        //----------------------------------------------------------------
        public bool EnableStandardReference
        {
            get
            {
                unsafe
                {
                    CTypeSchemas * pSchemas = (CTypeSchemas*)m_pAccessibleObject;
                    // Any nonzero value in the native field reads as true; a missing native object
                    // reads as false.
                    if ((null != pSchemas) && (0 != pSchemas->m_fSchemaStandardRef))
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
                    CTypeSchemas * pSchemas = (CTypeSchemas*)m_pAccessibleObject;
                    if (null != pSchemas)
                    {
                        // Changed through the native method rather than by a direct field write,
                        // mirroring EnableSelectForward.
                        pSchemas->internal_EnableStandardReference((value) ? 1 : 0);
                    }
                }
            }
        }

        //----------------------------------------------------------------
        // COM method: Set option
        //----------------------------------------------------------------
        public void set_Option(SchemasOptionIDConstants lOption, short nNewValue)
        {
            unsafe
            {
                // The option id is passed as its underlying int together with the short value. A
                // negative native result throws, and with no native object the call does nothing.
                CTypeSchemas * pSchemas = (CTypeSchemas*)m_pAccessibleObject;
                if (null != pSchemas)
                {
                    if (pSchemas->internal_set_Option((int)lOption, nNewValue) < 0)
                    {
                        ThrowLastError();
                    }
                }
            }
        }

        //----------------------------------------------------------------
        // COM method: Import
        //----------------------------------------------------------------
        public int Import()
        {
            unsafe
            {
                // Returns 1 for a non-negative native import and throws for a negative one. It
                // returns 0 without throwing when there is no native object.
                int iReturnValue = 0;
                CTypeSchemas * pSchemas = (CTypeSchemas*)m_pAccessibleObject;
                if (null != pSchemas)
                {
                    if (pSchemas->internal_Import() >= 0)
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

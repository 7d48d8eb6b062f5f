/*
 * Exposes a native MIME reader as a mail document. It locates the reader by stepping back a fixed
 * byte offset from the accessible pointer inherited from CManagedStub. Every member resolves the
 * reader through GetMimeReader and does nothing, or reports false or 0, when none is found. The
 * acknowledgment flag is a direct field access. Options, Process and RefreshMDN go through native
 * calls, and their negative results raise exceptions via ThrowLastError.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Permissions;

namespace Fenvaza.FrameworkEDI
{
    //--------------------------------------------------------------------
    // COM type CTypeDocMail
    //--------------------------------------------------------------------
    public class mailDocument : CManagedStub
    {
        // Offset of the accessible part inside the mime reader
        private const int nMimeReaderOffset = 800;

        //----------------------------------------------------------------
        // COM Constructor: Library::property_Document
        //--------------------------------------------------------------
        // None
        public override void Dispose()
        {
            Dispose(true, 1);
            GC.SuppressFinalize(this);
        }
        //----------------------------------------------------------------
        public static mailDocument Set(ref mailDocument pDocument, mailDocument pNewDocument)
        {
            // Disposes any non-null wrapper already held, then stores and returns the new one.
            mailDocument pTemp = pDocument;
            if (null != pTemp)
            {
                pTemp.Dispose();
            }
            pDocument=pNewDocument;
            return pNewDocument;
        }

        //----------------------------------------------------------------
        private unsafe CInternalMimeReader* GetMimeReader()
        {
            // Subtracts nMimeReaderOffset bytes from the accessible pointer to reach the start of
            // the MIME reader. For example, an accessible part at 0x9320 yields a reader at
            // 0x9000. A null accessible pointer returns null, and every caller tests for it.
            CTypeObjAccessible * pAccessible = m_pAccessibleObject;
            if (null == pAccessible)
            {
                return null;
            }
            return (CInternalMimeReader*)((byte*)pAccessible - nMimeReaderOffset);
        }

        //----------------------------------------------------------------
        // COM property: EnableAcknowledgment
        //----------------------------------------------------------------
        public bool EnableAcknowledgment
        {
            get
            {
                unsafe
                {
                    CInternalMimeReader * pMimeReader = GetMimeReader();
                    // Any nonzero value in the native field reads as true; a missing reader reads
                    // as false.
                    if ( (null != pMimeReader) && (0 != pMimeReader->m_fEnableAckAttachment) )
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
                    CInternalMimeReader * pMimeReader = GetMimeReader();
                    if (null != pMimeReader)
                    {
                        // Written directly into the native field with no native setter, so no
                        // error can be reported.
                        pMimeReader->m_fEnableAckAttachment =
                            (value) ? 1 : 0;
                    }
                }
            }
        }

        //----------------------------------------------------------------
        // COM method: Set option
        //----------------------------------------------------------------
        [IndexerName("Option")]
        public short this[MailDocOptionIDConstants lOption]
        {
            set
            {
                unsafe
                {
                    CInternalMimeReader * pMimeReader = GetMimeReader();
                    if (null != pMimeReader)
                    {
                        // The same reader address is reinterpreted as CTypeDocMailReader to reach
                        // its set_Option. The option id is passed as an int with the short value,
                        // and a negative result throws.
                        if (((CTypeDocMailReader*)pMimeReader)->set_Option((int)lOption, value) < 0)
                        {
                            ThrowLastError();
                        }
                    }
                }
            }
        }

        //----------------------------------------------------------------
        // COM method: Process
        //----------------------------------------------------------------
        public int Process()
        {
            unsafe
            {
                // Returns 1 when native processing is non-negative and throws when it is negative.
                // It returns 0 without throwing when there is no reader.
                int iReturnValue = 0;
                CInternalMimeReader * pMimeReader = GetMimeReader();
                if (null != pMimeReader)
                {
                    if (pMimeReader->internal_process() >= 0)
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

        //----------------------------------------------------------------
        // COM method: RefreshMDN
        //----------------------------------------------------------------
        public int RefreshMDN()
        {
            unsafe
            {
                // Uses the same 1, throw or 0 mapping as Process, but calls the reader's MDN
                // refresh entry point.
                int iReturnValue = 0;
                CInternalMimeReader * pMimeReader = GetMimeReader();
                if (null != pMimeReader)
                {
                    if (pMimeReader->internal_process_RefreshMDN() >= 0)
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

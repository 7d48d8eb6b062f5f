/*
 * Wraps a native MIME message. Properties report the header count and toggle multipart signed and
 * encrypted handling, and methods prepare, process, compress, encode and acknowledge the message.
 * Each member finds the native message by subtracting 96 bytes from m_pAccessibleObject and does
 * nothing when that pointer is null. Operation methods return 1 on success and throw through
 * ThrowLastError on a negative native result, so 0 means only that no native object is attached.
 * GetBody reaches a child body through a pointer stored in the message. It wraps that body by
 * adding back the 96 bytes that mailBody later subtracts.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using Fenvaza.FrameworkEDI;

namespace Fenvaza.FrameworkEDI
{
    public class mailMessage : CManagedStub
    {
        public mailMessage()
            : base()
        { }

        public override void Dispose()
        {
            Dispose(true, 1);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the message currently held in the reference, if any, then stores and returns
        /// the new one. Passing the same instance twice disposes it before it is stored again.
        /// </summary>
        public static mailMessage Set(ref mailMessage pMessage, mailMessage pNewMessage)
        {
            mailMessage tmp = pMessage;
            if (null != tmp)
                tmp.Dispose();
            pMessage = pNewMessage;
            return pNewMessage;
        }

        #region Property
        /// <summary>
        /// Returns the headers count
        /// </summary>
        public unsafe int HeadersCount
        {
            get
            {
                int ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    // The header count comes from a native getter. A detached wrapper reports 0.
                    ret = (int)internalEDIFrameworkEDI_INTERNAL_mimeheaders_MimeMessage__get_HeadersCount((CInternalMimeMessage*)((byte*)pTypeObjAccessible - 96));
                }
                else
                    ret = (int)0;
                return ret;
            }
        }

        /// <summary>
        /// Set to ON in order to catch MIME multipart/signed messages as Message items
        /// </summary>        
        public unsafe bool EnableMultipartSigned
        {
            // The MarshalAs(U1) attributes make this bool cross interop boundaries as a single
            // byte.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                // The && short-circuits, so memory is read only when a native object exists. Any
                // nonzero int 536 bytes past the base reads as true.
                if (null != pTypeObjAccessible &&
                    0 != (*(int*)((byte*)pTypeObjAccessible - 96 + 536)))
                {
                    ret = true;
                }
                else
                    ret = false;
                return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // The setter writes 1 or 0 directly at offset 536, with no native call, so it
                // cannot fail.
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {                    
                    *(int*)((byte*)pTypeObjAccessible - 96 + 536) = value ? 1 : 0;
                }
            }
        }
        
        /// <summary>
        /// Set to ON in order to catch MIME multipart/encrypt messages as Message items
        /// </summary>        
        public unsafe bool EnableMultipartEncrypt
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                // Uses the same pattern as EnableMultipartSigned, at offset 540, the next int
                // after it.
                if (null != pTypeObjAccessible && 
                    0 != (*(int*)((byte*)pTypeObjAccessible - 96 + 540)))
                {
                    ret = true;
                }
                else
                    ret = false;
                return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Writes 1 or 0 directly at offset 540. With no native object, the value is
                // dropped.
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {                  
                    *(int*)((byte*)pTypeObjAccessible - 96 + 540) = value ? 1 : 0;
                }
            }
        }
        #endregion Property 
    

        #region Methods
        /// <summary>
        /// Updates the current mail and cleans-up all its items
        /// </summary>        
        public unsafe int Erase()
        {
            CTypeObjAccessible* pTypeObjAccessible;
            int ret = 0;
            pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {
                // Any non-negative native result counts as success. A negative one throws, so this
                // never returns 0 for an attached message.
                if (internalEDIFrameworkEDI_INTERNAL_mimeheaders_MimeMessage__Erase((CInternalMimeMessage*)((byte*)pTypeObjAccessible - 96)) >= 0)
                    ret = 1;
                else
                    ThrowLastError();
            }
            return ret;
        }
        
        /// <summary>
        /// Makes all preparations of a message
        /// </summary>        
        public unsafe int Prepare()
        {
            CTypeObjAccessible* pTypeObjAccessible;
            int ret = 0;
            pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {
                // Follows the same success-or-throw convention as Erase.
                if (internalEDIFrameworkEDI_INTERNAL_mimeheaders_MimeMessage__Prepare((CInternalMimeMessage*)((byte*)pTypeObjAccessible - 96)) >= 0)
                    ret = 1;
                else
                    ThrowLastError();
            }
            return ret;
        }
        
        /// <summary>
        /// Returns the mail body, or null if none exists
        /// </summary>        
        public unsafe mailBody GetBody()
        {
            CTypeObjAccessible* pTypFull;
            mailBody ret = null;
            pTypFull = m_pAccessibleObject;
            if (null != pTypFull)
            {                
                // The body pointer is read from the int stored 512 bytes past the native base. A
                // zero value means there is no body, and the method returns null.
                CInternalMimeBody* pTyp = (CInternalMimeBody*)(*(int*)((byte*)pTypFull - 96 + 512));
                if (null != pTyp)
                {
                    // Each call builds a fresh wrapper, so two calls give two distinct mailBody
                    // objects over the same native body.
                    ret = new mailBody();
                    // Adding 96 to the native body gives the accessible pointer that mailBody's
                    // methods expect, since they subtract 96 to get back to the body.
                    CInternalMimeBody* pPart = (CInternalMimeBody*)((byte*)pTyp + 96);
                    pTypFull = m_pAccessibleObject;
                    // The new body is attached with this message's accessible object passed first
                    // and the body part second. The field is read again just before this call.
                    ret.AttachAccessibleObject(pTypFull, (CTypeObjAccessible*)pPart);
                }
            }
            return ret;
        }
        
        /// <summary>
        /// PArts compression
        /// </summary>        
        public unsafe int Zip(CompressionMethodConstants lCompressAlgorithm)
        {
            CTypeObjAccessible* pTypeObjAccessible;
            int ret = 0;
            pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {
                // The compression method enum is passed as its int value. A negative result
                // throws.
                if (internalEDIFrameworkEDI_INTERNAL_mimeheaders_MimeMessage__Zip((CInternalMimeMessage*)((byte*)pTypeObjAccessible - 96), (int)lCompressAlgorithm) >= 0)
                    ret = 1;
                else
                    ThrowLastError();
            }
            return ret;
        }
        
        /// <summary>
        /// Unzip compressed parts
        /// </summary>        
        public unsafe int UnZip(CompressionMethodConstants lCompressAlgorithm)
        {
            CTypeObjAccessible* pTypeObjAccessible;
            int ret = 0;
            pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {
                // The decompression method is passed as an int, with the same throw-on-negative
                // convention as Zip.
                if (internalEDIFrameworkEDI_INTERNAL_mimeheaders_MimeMessage__UnZip((CInternalMimeMessage*)((byte*)pTypeObjAccessible - 96), (int)lCompressAlgorithm) >= 0)
                    ret = 1;
                else
                    ThrowLastError();
            }
            return ret;
        }
        
        /// <summary>
        /// Processes the mail, acoording to this object specialized type. Returns True or False.
        /// </summary>        
        public unsafe int Process()
        {
            CTypeObjAccessible* pTypeObjAccessible;
            int ret = 0;
            pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {
                // Success is a non-negative native result, and a failure throws. The native call
                // receives a fixed second argument of 0.
                if (internalEDIFrameworkEDI_INTERNAL_mimeheaders_MimeMessage__Process((CInternalMimeMessage*)((byte*)pTypeObjAccessible - 96), 0) >= 0)
                    ret = 1;
                else
                    ThrowLastError();
            }
            return ret;
        }
        
        /// <summary>
        /// Process EDIFACT message within mailMessageEDI specialized message object. Returns True or False.
        /// </summary>        
        public unsafe int ProcessEdi()
        {
            CTypeObjAccessible* pTypeObjAccessible;
            int ret = 0;
            pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {
                // Follows the same convention: 1 on success, an exception on a negative native
                // result, and 0 only when detached.
                if (internalEDIFrameworkEDI_INTERNAL_mimeheaders_MimeMessage__ProcessEdi((CInternalMimeMessage*)((byte*)pTypeObjAccessible - 96)) >= 0)
                    ret = 1;
                else
                    ThrowLastError();
            }
            return ret;
        }
        
        /// <summary>
        /// Builds the appropriate MDN in regards to previous message processing.
        /// </summary>        
        public unsafe int BuildMDN()
        {
            CTypeObjAccessible* pTypeObjAccessible;
            int ret = 0;
            pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {
                // Returns 1 when the native MDN build succeeds and throws on a negative native
                // result.
                if (internalEDIFrameworkEDI_INTERNAL_mimeheaders_MimeMessage__BuildMDN((CInternalMimeMessage*)((byte*)pTypeObjAccessible - 96)) >= 0)
                    ret = 1;
                else
                    ThrowLastError();
            }
            return ret;
        }
        
        /// <summary>
        /// Canonicalise MIME message part
        /// </summary>        
        public unsafe int Canonicalize()
        {
            CTypeObjAccessible* pTypeObjAccessible;
            int ret = 0;
            pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {
                // Returns 1 on success and throws on a negative native result.
                if (internalEDIFrameworkEDI_INTERNAL_mimeheaders_MimeMessage__Canonicalize((CInternalMimeMessage*)((byte*)pTypeObjAccessible - 96)) >= 0)
                    ret = 1;
                else
                    ThrowLastError();
            }
            return ret;
        }

        /// <summary>
        /// Prepare-for-transit encoded part
        /// </summary>        
        public unsafe int PrepareTransferEncoding(short lEncodeMechanism)
        {
            CTypeObjAccessible* pTypeObjAccessible;
            int ret = 0;
            pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {                
                // The short mechanism is passed through along with a fixed short of 1. A negative
                // native result throws.
                if (internalEDIFrameworkEDI_INTERNAL_mimeheaders_MimeMessage__PrepareTransferEncoding((CInternalMimeMessage*)((byte*)pTypeObjAccessible - 96), (short)lEncodeMechanism, (short)1) >= 0)
                    ret = 1;
                else
                    ThrowLastError();
            }
            return ret;
        }
        
        /// <summary>
        /// Prepare-for-transit compressed part
        /// </summary>        
        public unsafe int PrepareCompressData()
        {
            CTypeObjAccessible* pTypeObjAccessible;
            int ret = 0;
            pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {
                // Returns 1 on success and throws on a negative native result.
                if (internalEDIFrameworkEDI_INTERNAL_mimeheaders_MimeMessage__PrepareCompressData((CInternalMimeMessage*)((byte*)pTypeObjAccessible - 96)) >= 0)
                    ret = 1;
                else
                    ThrowLastError();
            }
            return ret;
        }
        
        /// <summary>
        /// Prepares MultipartSigned part by packing with the accompanied one and relevant labels, if any
        /// </summary>        
        public unsafe int PrepareMultipartSigned()
        {
            CTypeObjAccessible* pTypeObjAccessible;
            int ret = 0;
            pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {
                // Follows the same success-or-throw convention as the other preparation steps.
                if (internalEDIFrameworkEDI_INTERNAL_mimeheaders_MimeMessage__PrepareMultipartSigned((CInternalMimeMessage*)((byte*)pTypeObjAccessible - 96)) >= 0)
                    ret = 1;
                else
                    ThrowLastError();
            }
            return ret;
        }
        
        /// <summary>
        /// Prepares signed data part
        /// </summary>        
        public unsafe int PrepareSignedData()
        {
            CTypeObjAccessible* pTypeObjAccessible;
            int ret = 0;
            pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {
                // Returns 1 on success and throws on a negative native result.
                if (internalEDIFrameworkEDI_INTERNAL_mimeheaders_MimeMessage__PrepareSignedData((CInternalMimeMessage*)((byte*)pTypeObjAccessible - 96)) >= 0)
                    ret = 1;
                else
                    ThrowLastError();
            }
            return ret;
        }
        
        /// <summary>
        /// Prepares authenticated data part
        /// </summary>        
        public unsafe int PrepareAuthentication()
        {
            CTypeObjAccessible* pTypeObjAccessible;
            int ret = 0;
            pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {
                // Returns 1 on success and throws on a negative native result.
                if (internalEDIFrameworkEDI_INTERNAL_mimeheaders_MimeMessage__PrepareAuthentication((CInternalMimeMessage*)((byte*)pTypeObjAccessible - 96)) >= 0)
                    ret = 1;
                else
                    ThrowLastError();
            }
            return ret;
        }
        
        /// <summary>
        /// Prepares MultipartEncrypted part
        /// </summary>        
        public unsafe int PrepareMultipartEncrypted()
        {
            CTypeObjAccessible* pTypeObjAccessible;
            int ret = 0;
            pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {
                // Returns 1 on success and throws on a negative native result.
                if (internalEDIFrameworkEDI_INTERNAL_mimeheaders_MimeMessage__PrepareMultipartEncrypted((CInternalMimeMessage*)((byte*)pTypeObjAccessible - 96)) >= 0)
                    ret = 1;
                else
                    ThrowLastError();
            }
            return ret;
        }
        
        /// <summary>
        /// Prepares EnvelopedEncrypted part
        /// </summary>        
        public unsafe int PrepareEnvelopedEncrypt()
        {
            CTypeObjAccessible* pTypeObjAccessible;
            int ret = 0;
            pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {
                // Returns 1 on success and throws on a negative native result, and returns 0 only
                // when no native object is attached.
                if (internalEDIFrameworkEDI_INTERNAL_mimeheaders_MimeMessage__PrepareEnvelopedEncrypt((CInternalMimeMessage*)((byte*)pTypeObjAccessible - 96)) >= 0)
                    ret = 1;
                else
                    ThrowLastError();
            }
            return ret;
        }
        #endregion Methods
    }
}

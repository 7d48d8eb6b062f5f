/*
 * Wraps a native MIME date and exposes its day of month and year. The getters read an int directly
 * at a fixed offset from the native base, which lies 96 bytes before m_pAccessibleObject. The
 * setters go through native put functions instead, and a negative result from those throws through
 * ThrowLastError. With no native object attached, the getters return 0 and the setters do nothing.
 */
using System;
using System.Runtime.CompilerServices;

using Fenvaza.FrameworkEDI;

namespace Fenvaza.FrameworkEDI
{
    public class mailDate : CManagedStub
    {
        public mailDate()
            : base()
        { }

        public override void Dispose()
        {
            Dispose(true, 1);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the date currently held in the reference, if any, then stores and returns the
        /// new one.
        /// </summary>
        public static mailDate Set(ref mailDate pDate, mailDate pNewDate)
        {
            mailDate tmp = pDate;
            if (null != tmp)
                tmp.Dispose();
            pDate = pNewDate;
            return pNewDate;
        }

        #region Properties
        /// <summary>
        /// Returns the day of month property value.
        /// </summary>        
        public unsafe int DayOfMonth
        {
            get
            {
                int ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    // The day is read straight from memory 504 bytes past the base, without a
                    // native call, so the read cannot fail.
                    ret = *(int*)((byte*)pTypeObjAccessible - 96 + 504);
                }
                else
                    ret = (int)0;
                return ret;
            }
            set
            {
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {                    
                    // The value is passed unchanged. Only a negative native result counts as
                    // failure and throws, so the setter does no range check of its own.
                    if (internalEDIFrameworkEDI_INTERNAL_mimeheaders_MimeDate__put_DayOfMonth((CInternalMimeDate*)((byte*)pTypeObjAccessible - 96), (int)value) < 0)
                        ThrowLastError();
                }
            }
        }

        /// <summary>
        /// Returns the year property value.
        /// </summary>        
        public unsafe int Year
        {
            get
            {
                int ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    // The year is read directly at 512 bytes past the base, 8 bytes after the
                    // day-of-month field.
                    ret = *(int*)((byte*)pTypeObjAccessible - 96 + 512);
                }
                else
                    ret = (int)0;
                return ret;
            }
            set
            {
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    // The year is written through the native put function, and a negative result
                    // throws.
                    if (internalEDIFrameworkEDI_INTERNAL_mimeheaders_MimeDate__put_Year((CInternalMimeDate*)((byte*)pTypeObjAccessible - 96), (int)value) < 0)
                        ThrowLastError();
                }
            }
        }
        #endregion Properties        
    }
}

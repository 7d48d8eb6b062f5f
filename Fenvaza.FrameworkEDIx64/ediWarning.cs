/*
 * Wraps a native EDI warning record, in the FrameworkEDIx64 namespace, and exposes its code,
 * severity and location details as read-only ints. Every getter reads one int straight from native
 * memory at a fixed offset past the base, which lies 96 bytes before m_pAccessibleObject. None
 * calls native code or can throw. When no native object is attached, every property returns 0, so
 * a 0 from a detached warning cannot be told apart from a stored 0.
 */
using System;
using System.Runtime.CompilerServices;


namespace Fenvaza.FrameworkEDIx64
{
    public class ediWarning : CManagedStub
    {
        public ediWarning()
            : base()
        { }

        public override void Dispose()
        {
            Dispose(true, 1);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the warning currently held in the reference, if any, then stores and returns
        /// the new one.
        /// </summary>
        public static ediWarning Set(ref ediWarning pWarning, ediWarning pNewWarning)
        {
            ediWarning tmp = pWarning;
            if (null != tmp)
                tmp.Dispose();
            pWarning = pNewWarning;
            return pNewWarning;
        }

        #region Properties
        /// <summary>
        /// Returns the warning number code.
        /// </summary>        
        public unsafe int Code
        {            
            get
            {
                int ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    // The code is read at 208 bytes past the base. It is the first of two adjacent
                    // ints, and severity follows at 212.
                    ret = *(int*)((byte*)pTypeObjAccessible - 96 + 208);
                }
                else
                    ret = (int)0;
                return ret;
            }
        }
        
        /// <summary>
        /// Returns the warning severity.
        /// Read-only Property
        /// </summary>
        public unsafe int Severity
        {
            get
            {
                int ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    // The severity is read at 212 bytes past the base, directly after the code.
                    ret = *(int*)((byte*)pTypeObjAccessible - 96 + 212);
                }
                else
                    ret = (int)0;
                return ret;
            }
        }
        
        /// <summary>
        /// Returns the position of the segment in which an error occured.
        /// Read-only Property
        /// </summary>
        public unsafe int SegmentPosition
        {
            get
            {
                int ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    // The segment position is read at 252 bytes past the base. The location fields
                    // are not laid out in declaration order: element 244, sub-element 248, segment
                    // position 252, position in set 256, segment index 260 and area 268.
                    ret = *(int*)((byte*)pTypeObjAccessible - 96 + 252);
                }
                else
                    ret = (int)0;
                return ret;
            }
        }
        
        /// <summary>
        /// Returns the index of the segment in which an error occured. 
        /// Read-only Property
        /// </summary>
        public unsafe int SegmentIndex
        {
            get
            {
                int ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    // The segment index is read at 260 bytes past the base, 8 bytes after the
                    // segment position.
                    ret = *(int*)((byte*)pTypeObjAccessible - 96 + 260);
                }
                else
                    ret = (int)0;
                return ret;
            }
        }
        
        /// <summary>
        /// Returns the position of the element in which an error occured.
        /// Read-only Property
        /// </summary>
        public unsafe int ElementPosition
        {
            get
            {
                int ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    // The element position is read at 244 bytes past the base, the lowest of the
                    // location offsets.
                    ret = *(int*)((byte*)pTypeObjAccessible - 96 + 244);
                }
                else
                    ret = (int)0;



                return ret;
            }
        }
        
        /// <summary>
        /// Returns sub-element position. 
        /// Read-only Property
        /// </summary>
        public unsafe int SubElementPosition
        {
            get
            {
                int ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    // The sub-element position is read at 248 bytes past the base, directly after
                    // the element position.
                    ret = *(int*)((byte*)pTypeObjAccessible - 96 + 248);
                }
                else
                    ret = (int)0;
                return ret;
            }
        }
        
        /// <summary>
        /// Returns the segment area position. 
        /// Read-only Property
        /// </summary>
        public unsafe int SegmentArea
        {
            get
            {
                int ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    // The segment area is read at 268 bytes past the base. Offset 264, between it
                    // and the segment index, is not read by this class.
                    ret = *(int*)((byte*)pTypeObjAccessible - 96 + 268); 
                }
                else
                    ret = (int)0;
                return ret;
            }
        }
        
        /// <summary>
        /// Returns the position of segment in set of linked segments.
        /// Read-only Property
        /// </summary>
        public unsafe int SegmentPositionInSet
        {
            get
            {
                int ret;
                CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
                if (null != pTypeObjAccessible)
                {
                    // The position in the set is read at 256 bytes past the base, between the
                    // segment position and the segment index.
                    ret = *(int*)((byte*)pTypeObjAccessible - 96 + 256);
                }
                else
                    ret = (int)0;
                return ret;
            }
        }
        #endregion Properties        
    }
}

/*
 * Wraps a collection of data segments whose Count is always 0, because getCount returns a
 * constant. Set disposes the instance the ref variable held, if there was one, then stores and
 * returns the new instance.
 */
using System;
namespace Fenvaza.FrameworkEDIx64 { using System;using System.Collections.Generic;using System.Runtime.InteropServices; public partial class ediDataSegments: CManagedStub {public ediDataSegments(){} public int Count{get{return getCount();}} public static ediDataSegments Set(ref ediDataSegments pDataSegments, ediDataSegments pNewDataSegments){ediDataSegments p_=pDataSegments;if (p_!=null){p_.Dispose();}pDataSegments=pNewDataSegments;return pNewDataSegments;}}}

namespace Fenvaza.FrameworkEDIx64
{
    public partial class ediDataSegments {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// Constant zero: this class keeps no segments to count.
        /// </summary>
        private int getCount() { return 0; }
        #endregion
    }
}

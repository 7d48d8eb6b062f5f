using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>Native object that a wrapper is attached to (its layout belongs to the native engine).</summary>
    internal struct CTypeObjAccessible { }

    /// <summary>Base class of every wrapper object: owns the weak handle that the native core uses to reach the wrapper.</summary>
    public class CManagedStub : IDisposable {
        /// <summary>
        /// Shared by all wrappers. Interlocked.Increment makes each m_iHandle unique in the
        /// process, and the first one is 1.
        /// </summary>
        private static int s_iLastHandle;
        /// <summary>Weak GC handle to this object, handed to the native document so that it can raise the document's events.</summary>
        internal IntPtr m_iGchHandle;
        /// <summary>The native object this wrapper is attached to; null when nothing is attached.</summary>
        internal unsafe CTypeObjAccessible* m_pAccessibleObject;
        /// <summary>This object's own handle number.</summary>
        internal readonly int m_iHandle = Interlocked.Increment(ref s_iLastHandle);
        /// <summary>
        /// The handle is weak, so the copy the native side holds does not keep this wrapper from
        /// being collected.
        /// </summary>
        protected CManagedStub() { m_iGchHandle = GCHandle.ToIntPtr(GCHandle.Alloc(this, GCHandleType.Weak)); }
        /// <summary>
        /// The finalizer only frees the GC handle and never touches m_pAccessibleObject.
        /// </summary>
        ~CManagedStub() { Dispose(false); }
        /// <summary>Releases the object.</summary>
        public virtual void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        /// <summary>
        /// Both flag values reach the same cleanup, so disposal and finalization release the handle
        /// the same way. ManagedCleanup zeroes the field before freeing, so a later call finds
        /// IntPtr.Zero and does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing) { ManagedCleanup(); }
        /// <summary>Detaches the native object, then releases the object.</summary>
        protected unsafe void Dispose(bool disposing, int iDetach) { m_pAccessibleObject = null; Dispose(disposing); }
        /// <summary>Releases the GC handle; safe to call twice.</summary>
        protected void ManagedCleanup() { var xh = m_iGchHandle; m_iGchHandle = IntPtr.Zero; if (xh != IntPtr.Zero) GCHandle.FromIntPtr(xh).Free(); }
        /// <summary>Throws the native core's last error.</summary>
        protected void ThrowLastError() { throw new ExternalException(NativeModule.s_sLastErrorDescription, NativeModule.s_iLastErrorCode); }
    }
}

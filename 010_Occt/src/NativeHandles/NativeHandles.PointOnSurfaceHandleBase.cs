/*
 * Holds an Extrema_POnSurf pointer inside a managed IDisposable, and uses one flag to record
 * whether this wrapper owns the native object. Deletion itself is left to an override of
 * DeleteInstance. That override is called from Dispose, from the finalizer, and when SetInstance
 * or the NativeInstancePtr setter swaps in a different pointer. After release the pointer stays
 * null and IsDisposed and IsNULL return true. Equals and GetHashCode compare addresses, not
 * contents.
 */
namespace NativeHandles
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.ComponentModel;
    using System.Xml.Serialization;

    public unsafe abstract class PointOnSurfaceHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Null after release, and all release paths test it before deleting anything.
        /// </summary>
        [XmlIgnore] protected global::Extrema_POnSurf* _NativeInstance;
        /// <summary>
        /// When true, releasing this wrapper deletes the native object.
        /// </summary>
        [XmlIgnore] protected bool _DeleteOnFinalize;

        public PointOnSurfaceHandleBase(global::Extrema_POnSurf* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This overload always makes the wrapper the owner.
        /// </summary>
        public PointOnSurfaceHandleBase(global::Extrema_POnSurf* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Reached only if Dispose was skipped, because Dispose calls SuppressFinalize.
        /// </summary>
        ~PointOnSurfaceHandleBase() { Dispose(false); }

        /// <summary>
        /// Exits early when the pointer is null. Otherwise it deletes only if owned, then resets
        /// the flag and the pointer, so repeated Dispose calls or a later finalizer do nothing
        /// more. A wrapper that does not own the object only drops the address.
        /// </summary>
        private void ReleaseNativeInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// The previous instance is freed only when this wrapper owns it and the new pointer
        /// differs, and the flag carries over to the new pointer.
        /// </summary>
        public void SetInstance(global::Extrema_POnSurf* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore, Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            // KeepAlive keeps the wrapper from being collected before the address is copied.
            get { var ptr = new IntPtr(_NativeInstance); GC.KeepAlive(this); return ptr; }
            // Zero is stored as null. The old instance is deleted only when this wrapper owns it
            // and the new pointer differs before it is replaced.
            set { var ptr = value == IntPtr.Zero ? null : (global::Extrema_POnSurf*) value; if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance(); _NativeInstance = ptr; GC.KeepAlive(this); }
        }

        /// <summary>
        /// Casts directly with no zero check, so IntPtr.Zero yields a null pointer.
        /// </summary>
        public static global::Extrema_POnSurf* To(IntPtr intPtr)
        {
            return (global::Extrema_POnSurf*) intPtr;
        }

        public enum InitMode { Uninitialized }
        /// <summary>
        /// Returns null here, and derived wrappers replace it.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore, Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return IsDisposed; }
        }

        [XmlIgnore, Browsable(false)]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this == null || _NativeInstance == null; }
        }

        [XmlIgnore, Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false; }
            // Accepts objects of this runtime type or a derived one and compares their addresses.
            // For example, two wrappers over one address are equal whichever of them owns it.
            if (GetType().IsInstanceOfType(obj)) { GC.KeepAlive(this); return _NativeInstance == ((PointOnSurfaceHandleBase) obj)._NativeInstance; }
            return false;
        }

        public override int GetHashCode()
        {
            // Uses the address cast to int, which keeps hashing consistent with Equals.
            return (int) _NativeInstance;
        }

        /// <summary>
        /// Throws in the base, so each concrete handle must override it to free the native object.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseNativeInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            // Prevents the finalizer from repeating the release that Dispose has just done.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

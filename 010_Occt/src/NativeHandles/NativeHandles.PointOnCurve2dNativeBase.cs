/*
 * Wraps a raw Extrema_POnCurv2d pointer in a disposable managed object whose single ownership flag
 * decides whether releasing the wrapper also deletes the native object. The actual deletion comes
 * from a derived override of DeleteInstance. Dispose, the finalizer, SetInstance and the
 * NativeInstancePtr setter all reach that override. Once released, the pointer is null and
 * IsDisposed and IsNULL report true. Equality and hashing both use the pointer, so two wrappers
 * around one native object compare equal.
 */
namespace NativeHandles
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.ComponentModel;
    using System.Xml.Serialization;

    public unsafe abstract class PointOnCurve2dNativeBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Becomes null once released, and every release path checks it before deleting.
        /// </summary>
        [XmlIgnore] protected global::Extrema_POnCurv2d* _NativeInstance;
        /// <summary>
        /// True when this wrapper owns the native object and must delete it on release.
        /// </summary>
        [XmlIgnore] protected bool _DeleteOnFinalize;

        public PointOnCurve2dNativeBase(global::Extrema_POnCurv2d* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Without an explicit flag the wrapper takes ownership.
        /// </summary>
        public PointOnCurve2dNativeBase(global::Extrema_POnCurv2d* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~PointOnCurve2dNativeBase() { Dispose(false); }

        /// <summary>
        /// Does nothing if the pointer is already null. Otherwise it deletes only when owned, then
        /// clears both the flag and the pointer, so a second Dispose or a later finalizer call is a
        /// no-op. A non-owning wrapper just forgets the address.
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
        /// Frees the current instance first only when this wrapper owns it and the new pointer
        /// differs, then adopts the new pointer under the existing flag.
        /// </summary>
        public void SetInstance(global::Extrema_POnCurv2d* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore, Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            // KeepAlive holds the wrapper reachable until the address has been read.
            get { var ptr = new IntPtr(_NativeInstance); GC.KeepAlive(this); return ptr; }
            // Zero is stored as null. The old instance is deleted only when this wrapper owns it
            // and the new pointer differs before the new one is stored.
            set { var ptr = value == IntPtr.Zero ? null : (global::Extrema_POnCurv2d*) value; if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance(); _NativeInstance = ptr; GC.KeepAlive(this); }
        }

        /// <summary>
        /// A plain cast with no check, so IntPtr.Zero becomes a null pointer.
        /// </summary>
        public static global::Extrema_POnCurv2d* To(IntPtr intPtr)
        {
            return (global::Extrema_POnCurv2d*) intPtr;
        }

        public enum InitMode { Uninitialized }
        /// <summary>
        /// The base returns null, and concrete wrapper classes override it.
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
            // Accepts any object of this runtime type or a subtype, then compares addresses. For
            // example, an owning and a non-owning wrapper around the same address are equal.
            if (GetType().IsInstanceOfType(obj)) { GC.KeepAlive(this); return _NativeInstance == ((PointOnCurve2dNativeBase) obj)._NativeInstance; }
            return false;
        }

        public override int GetHashCode()
        {
            // Casts the address to int, so wrappers that are equal under Equals hash alike.
            return (int) _NativeInstance;
        }

        /// <summary>
        /// The base throws, so every concrete handle class must override this with the real
        /// release.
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
            // Stops the finalizer from running a second release after this one.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

/*
 * Keeps an Extrema_POnSurfParams pointer in a managed disposable object, and a single flag records
 * whether the wrapper owns what it points to. A derived override of DeleteInstance performs the
 * deletion. That override runs from Dispose, from the finalizer, and from SetInstance or the
 * NativeInstancePtr setter when they replace the pointer with a different one. After release the
 * pointer is null, so IsDisposed and IsNULL return true. Two wrappers are equal, and hash alike,
 * exactly when they hold the same address.
 */
namespace NativeHandles
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.ComponentModel;
    using System.Xml.Serialization;

    public unsafe abstract class SurfaceParamsHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Set to null on release, and each release path checks it first.
        /// </summary>
        [XmlIgnore] protected global::Extrema_POnSurfParams* _NativeInstance;
        /// <summary>
        /// Ownership flag: true means release must delete the native object.
        /// </summary>
        [XmlIgnore] protected bool _DeleteOnFinalize;

        public SurfaceParamsHandleBase(global::Extrema_POnSurfParams* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Ownership defaults to true when no flag is given.
        /// </summary>
        public SurfaceParamsHandleBase(global::Extrema_POnSurfParams* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Only runs when the caller never disposed, since Dispose suppresses finalization.
        /// </summary>
        ~SurfaceParamsHandleBase() { Dispose(false); }

        /// <summary>
        /// A null pointer means there is nothing to do. Otherwise it deletes only when owned, then
        /// clears the flag and the pointer, so a second Dispose or the finalizer finds nothing
        /// left. A non-owning wrapper only forgets the pointer.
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
        /// Frees the current instance only when this wrapper owns it and the new pointer differs,
        /// then stores the new pointer with the flag unchanged.
        /// </summary>
        public void SetInstance(global::Extrema_POnSurfParams* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore, Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            // KeepAlive ensures the wrapper is not finalized while the address is read.
            get { var ptr = new IntPtr(_NativeInstance); GC.KeepAlive(this); return ptr; }
            // Zero is stored as null. The prior instance is deleted only when this wrapper
            // owns it and the new pointer differs before replacement.
            set { var ptr = value == IntPtr.Zero ? null : (global::Extrema_POnSurfParams*) value; if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance(); _NativeInstance = ptr; GC.KeepAlive(this); }
        }

        /// <summary>
        /// Unchecked cast, so a zero IntPtr becomes a null pointer.
        /// </summary>
        public static global::Extrema_POnSurfParams* To(IntPtr intPtr)
        {
            return (global::Extrema_POnSurfParams*) intPtr;
        }

        public enum InitMode { Uninitialized }
        /// <summary>
        /// Returns null in the base, and subclasses override it.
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
            // Checks that obj is this runtime type or derives from it, then compares addresses.
            // For example, a clone and its source share an address and so are equal.
            if (GetType().IsInstanceOfType(obj)) { GC.KeepAlive(this); return _NativeInstance == ((SurfaceParamsHandleBase) obj)._NativeInstance; }
            return false;
        }

        public override int GetHashCode()
        {
            // The address cast to int, which matches the pointer comparison in Equals.
            return (int) _NativeInstance;
        }

        /// <summary>
        /// The base version throws, so a concrete subclass must supply the real deletion.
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
            // Stops the finalizer from releasing again after Dispose.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

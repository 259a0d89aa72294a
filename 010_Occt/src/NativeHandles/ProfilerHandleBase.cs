/*
 * Holds a raw GeomFill_Profiler pointer plus a flag saying whether this wrapper owns it. Dispose
 * and the finalizer both run ReleaseNative. That method calls the overridable DeleteInstance only
 * for an owned pointer, then nulls pointer and flag, so IsDisposed turns true and repeated release
 * is a no-op. SetInstance and the NativeInstancePtr setter replace the pointer after deleting an
 * owned, different old one. Equals and GetHashCode compare native addresses.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Reflection;
namespace NativeHandles
{
    public abstract class ProfilerHandleBase:IDisposable, ICloneable
    {
        /// <summary>
        /// The flag chosen here decides whether Dispose or the finalizer later passes this pointer
        /// to DeleteInstance.
        /// </summary>
        public unsafe ProfilerHandleBase(global::GeomFill_Profiler* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// This overload takes ownership, so release deletes the native object.
        /// </summary>
        public unsafe ProfilerHandleBase(global::GeomFill_Profiler* instance) : this(instance, true)
        {
        }
        ~ProfilerHandleBase()
        {
            Destroy();
        }
        unsafe void Destroy()
        {
            ReleaseNative();
        }
        unsafe void ReleaseNative()
        {
            // A null pointer means already released, so the finalizer after Dispose, or a repeated
            // Dispose, deletes nothing.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                // Resetting the flag means a pointer stored after release is not owned.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /// <summary>
        /// Any current instance is deleted only when this wrapper owns it and the new pointer
        /// differs, then the new pointer is taken.
        /// </summary>
        public unsafe void SetInstance(global::GeomFill_Profiler* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // Ownership carries over: the flag is untouched, so a wrapper that owned the old
            // pointer also owns this one.
            _NativeInstance = instance;
        }
        [Browsable(false), XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var __ret = new IntPtr((void*)_NativeInstance);
                // Keeps this wrapper alive past the read, so finalization cannot free the object
                // while its address is being taken.
                GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                var ptr = value;
                var __ptr = ptr == IntPtr.Zero ? (global::GeomFill_Profiler*)null : (global::GeomFill_Profiler*)ptr.ToPointer();
                // The old instance is deleted, when this wrapper owns it and the new pointer
                // differs, before the new pointer is stored; assigning zero simply releases
                // it, when this wrapper owns it.
                if (_DeleteOnFinalize && __ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = __ptr;
                GC.KeepAlive(this);
            }
        }
        public static new unsafe global::GeomFill_Profiler* To(IntPtr intPtr)
        {
            return intPtr == IntPtr.Zero ? null : (global::GeomFill_Profiler*)intPtr.ToPointer();
        }
        public enum InitMode
        {
            Uninitialized,
        }
        public virtual object Clone()
        {
            return null;
        }
        /// <summary>
        /// The base version throws, and the flag-guarded calls in ReleaseNative, SetInstance and
        /// the setter reach it. Any owning subclass must therefore replace it.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseNative();
        }
        public void Dispose()
        {
            Dispose(true);
            // With finalization suppressed, an explicitly disposed wrapper is not released a
            // second time by the finalizer.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL => IsDisposed;

        [XmlIgnore]
        protected unsafe global::GeomFill_Profiler* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        [Browsable(false), XmlIgnore]
        public virtual unsafe bool IsDisposed => (null == this) || (IntPtr.Zero == (IntPtr)_NativeInstance);

        [Browsable(false), XmlIgnore]
        public bool DeleteOnFinalize { get => _DeleteOnFinalize; set => _DeleteOnFinalize = value; }
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Requires obj to be of this object's runtime type or a subtype, and both must
                // point at the same native object.
                return ((global::GeomFill_Profiler*)this._NativeInstance) == ((ProfilerHandleBase)obj)._NativeInstance;
            }
            return false;
        }
        /// <summary>
        /// Taken from the native address, which keeps it consistent with Equals.
        /// </summary>
        public override unsafe int GetHashCode() => (int)_NativeInstance;
    }
}

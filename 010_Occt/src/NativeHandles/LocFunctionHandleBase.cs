/*
 * Wraps a raw GeomFill_LocFunction pointer together with an ownership flag. Dispose and the
 * finalizer both lead to ReleaseNative, which calls the virtual DeleteInstance only when the flag
 * is set, then clears both pointer and flag. After that, IsDisposed reads true and later calls do
 * nothing. SetInstance and the NativeInstancePtr setter swap pointers and delete an owned old one
 * first. Equality and hashing follow the native address, not the wrapper object.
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
    public abstract class LocFunctionHandleBase:IDisposable, ICloneable
    {
        /// <summary>
        /// deleteOnFinalize decides whether ReleaseNative, reached from Dispose or the finalizer,
        /// hands this pointer to DeleteInstance.
        /// </summary>
        public unsafe LocFunctionHandleBase(global::GeomFill_LocFunction* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Without a flag the wrapper owns the pointer and deletes it on release.
        /// </summary>
        public unsafe LocFunctionHandleBase(global::GeomFill_LocFunction* instance) : this(instance, true)
        {
        }
        ~LocFunctionHandleBase()
        {
            Destroy();
        }
        unsafe void Destroy()
        {
            ReleaseNative();
        }
        unsafe void ReleaseNative()
        {
            // Once the pointer is null, IsDisposed is true, so a second Dispose, or the finalizer
            // after Dispose, skips the delete.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                // The flag is cleared too, so a pointer assigned after release is not owned and
                // will not be deleted.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /// <summary>
        /// The current instance is deleted only when this wrapper owns it and the new pointer
        /// differs, then the new pointer is taken.
        /// </summary>
        public unsafe void SetInstance(global::GeomFill_LocFunction* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // _DeleteOnFinalize is left unchanged, so the wrapper owns the new pointer exactly
            // when it owned the old one.
            _NativeInstance = instance;
        }
        [Browsable(false), XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var __ret = new IntPtr((void*)_NativeInstance);
                // Keeps the wrapper reachable until the address has been read, so the finalizer
                // cannot release it during the call.
                GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                var ptr = value;
                var __ptr = ptr == IntPtr.Zero ? (global::GeomFill_LocFunction*)null : (global::GeomFill_LocFunction*)ptr.ToPointer();
                // The old instance is deleted, when this wrapper owns it and the new pointer
                // differs, before the new pointer is stored; assigning zero just releases it,
                // when this wrapper owns it.
                if (_DeleteOnFinalize && __ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = __ptr;
                GC.KeepAlive(this);
            }
        }
        public static new unsafe global::GeomFill_LocFunction* To(IntPtr intPtr)
        {
            return intPtr == IntPtr.Zero ? null : (global::GeomFill_LocFunction*)intPtr.ToPointer();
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
        /// In this base it throws System.Exception. ReleaseNative and both pointer setters call it
        /// whenever the flag is set, so a subclass that owns its pointer must override it.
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
            // Stops the finalizer from reaching ReleaseNative again after an explicit Dispose.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL => IsDisposed;

        [XmlIgnore]
        protected unsafe global::GeomFill_LocFunction* _NativeInstance;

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
                // True only when obj is an instance of this object's runtime type or one of its
                // subclasses, and it wraps the same native address.
                return ((global::GeomFill_LocFunction*)this._NativeInstance) == ((LocFunctionHandleBase)obj)._NativeInstance;
            }
            return false;
        }
        /// <summary>
        /// Derived from the native address, so two wrappers that Equals matches give the same hash.
        /// </summary>
        public override unsafe int GetHashCode() => (int)_NativeInstance;
    }
}

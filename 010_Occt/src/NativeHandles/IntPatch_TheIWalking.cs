/*
 * Ties the lifetime of a native IntPatch_TheIWalking object to a managed, disposable wrapper that
 * tracks ownership with a flag. WalkingHandleBase holds the pointer and the flag. When an owned
 * pointer is released or replaced, Dispose, the finalizer, SetInstance and the NativeInstancePtr
 * setter call the virtual DeleteInstance. The base DeleteInstance throws, so WalkingNativeHandle
 * supplies one that passes the pointer to Module1.bfyp and then to Module1.bpiv. Two wrappers
 * compare equal when they hold the same pointer.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
namespace NativeHandles
{
    public abstract class WalkingHandleBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe IntPatch_TheIWalking* _NativeInstance;

        /// <summary>
        /// Ownership flag read by every release path; false means this wrapper never deletes the
        /// object.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        public enum InitMode
        { Uninitialized = 0 }
        /// <summary>
        /// Explicit ownership: a wrapper built with false around a borrowed pointer can be disposed
        /// without touching the native object.
        /// </summary>
        public unsafe WalkingHandleBase(IntPatch_TheIWalking* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        public unsafe WalkingHandleBase(IntPatch_TheIWalking* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// Runs at most once per pointer. After the first pass the pointer is null and IsDisposed
        /// is true, so a later call returns without deleting anything.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /// <summary>
        /// Deletes the previous object only when this wrapper owns it and the new
        /// pointer differs, then stores the new pointer.
        /// </summary>
        public unsafe void SetInstance(IntPatch_TheIWalking* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var p = new IntPtr(_NativeInstance);
                var val = p;
                // Without this, the wrapper could be finalized and the object freed while the
                // pointer value is still being returned.
                GC.KeepAlive(this);
                return val;

            }
            // The old object is deleted, when this wrapper owns it and the new pointer differs,
            // before the new pointer is stored. Zero leaves the wrapper in the disposed state.
            set
            {
                var p = (value == IntPtr.Zero) ? null : (IntPatch_TheIWalking*)value.ToPointer();
                if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
                _NativeInstance = p;
                GC.KeepAlive(this);

            }
        }
        /// <summary>
        /// Plain pointer cast: IntPtr.Zero becomes null, and no wrapper or ownership is involved.
        /// </summary>
        public static unsafe IntPatch_TheIWalking* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;

            var t = (IntPatch_TheIWalking*)intPtr.ToPointer();
            return t;
        }
        public virtual System.Object Clone()
        {
            return null;
        }
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL {
            [return:MarshalAs(UnmanagedType.U1)]
            get {
                return this.IsDisposed;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed {
            [return:MarshalAs(UnmanagedType.U1)]
            get {
                // An empty wrapper counts as disposed, so IsNULL and ReleaseNative both key off a
                // null pointer.
                return !(null != this) || null == this._NativeInstance;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize {
            [return:MarshalAs(UnmanagedType.U1)]
            get {
                return this._DeleteOnFinalize;
            }
            [param:MarshalAs(UnmanagedType.U1)]
            set {
                this._DeleteOnFinalize = value;
            }
        }
        [return:MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals (null, obj)) {
                GC.KeepAlive(this);
                return false;
            }
            // Equality needs obj to be this runtime type or a subtype, and then compares raw
            // pointers; ownership plays no part.
            if (this.GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                return (bool)(_NativeInstance == ((WalkingHandleBase)obj)._NativeInstance);
            }
            return false;
        }
        public override unsafe int GetHashCode()
        {
            // Based on the pointer value, matching Equals; an empty wrapper gives 0.
            return (int)_NativeInstance;
        }
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseNative();
        }
        public void Dispose()
        {
            this.Dispose(true);
            // The finalizer is skipped because the pointer has already been released.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        ~WalkingHandleBase()
        {
            // Runs only for wrappers that were never disposed.
            this.Dispose(false);
        }
    }
    public abstract partial class WalkingNativeHandle : WalkingHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            // Calls Module1.bfyp and then Module1.bpiv on the same pointer, in that order. The
            // field is nulled only after both return, and an empty wrapper is left unchanged.
            IntPatch_TheIWalking* p;
            var instance = _NativeInstance;
            if (!(null == instance)) {
                p = instance;
                Module1.bfyp(p);
                Module1.bpiv((void*)p);
                _NativeInstance = null;
            }
        }
    }
}

/*
 * Wraps a native Extrema_LocateExtPC2d pointer in a managed object that can be disposed,
 * finalized, compared by address and given a new pointer. Whether the pointer is released depends
 * on one ownership flag, checked in FinalizeNative, which both Dispose and the finalizer call
 * before nulling pointer and flag. LocateExtPC2dHandle implements the release as a single call to
 * Module1.bavz. SetInstance and the NativeInstancePtr setter release an owned old pointer before
 * storing a new one.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class LocateExtPC2dHandleBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        unsafe protected global::Extrema_LocateExtPC2d* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        unsafe public LocateExtPC2dHandleBase(global::Extrema_LocateExtPC2d* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance; _DeleteOnFinalize = deleteOnFinalize;
        }

        unsafe public LocateExtPC2dHandleBase(global::Extrema_LocateExtPC2d* instance)
        {
            // The single-argument constructor makes the wrapper the owner.
            _NativeInstance = instance; _DeleteOnFinalize = true;
        }

        ~LocateExtPC2dHandleBase()
        {
            FinalizeNative();
        }

        unsafe private void FinalizeNative()
        {
            // Once the pointer is null, later Dispose calls or a finalizer run skip the release.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                // Comes after DeleteInstance, which still needs the pointer in the field.
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current pointer through DeleteInstance when the owner flag is set and it is
        /// replaced, and the flag is left as it was for the new pointer.
        /// </summary>
        unsafe public void SetInstance(global::Extrema_LocateExtPC2d* instance)
        {
            // Equal pointers skip the release, so setting the current pointer again does not free
            // it.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance(); _NativeInstance = instance;
        }

        [XmlIgnore()]
        [System.ComponentModel.Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get { IntPtr __retPtr = new IntPtr((void*)_NativeInstance); GC.KeepAlive(this); return __retPtr; }
            // As in SetInstance, the old pointer is freed first only when owned and replaced.
            set { global::Extrema_LocateExtPC2d* __p = (global::Extrema_LocateExtPC2d*)value.ToPointer(); if (_DeleteOnFinalize && __p != _NativeInstance) DeleteInstance(); _NativeInstance = __p; GC.KeepAlive(this); }
        }

        unsafe public static global::Extrema_LocateExtPC2d* To(System.IntPtr intPtr)
        {
            // A zero IntPtr becomes null; other values are cast without any check.
            if (intPtr == IntPtr.Zero) return null;
            return (global::Extrema_LocateExtPC2d*)intPtr.ToPointer();
        }
        /// <summary>
        /// Initialize
        /// </summary>
        public enum InitMode
        {
            Uninitialized
        }

        public virtual object Clone() { return null; }

        [XmlIgnore()]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL { [return: MarshalAs(UnmanagedType.U1)] get { return IsDisposed; } }

        [XmlIgnore()]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsDisposed { [return: MarshalAs(UnmanagedType.U1)] get { unsafe { return (null == this || IntPtr.Zero == (IntPtr)this._NativeInstance); } } }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize { [return: MarshalAs(UnmanagedType.U1)] get { return this._DeleteOnFinalize; } [param: MarshalAs(UnmanagedType.U1)]set { this._DeleteOnFinalize = value; } }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false; }
            if (this.GetType().IsInstanceOfType(obj) == true) {
                // Compares pointers only, so two wrappers around one object are equal regardless
                // of ownership.
                GC.KeepAlive(this); return this._NativeInstance == ((LocateExtPC2dHandleBase)obj)._NativeInstance;
            }
            return false;
        }

        unsafe public override int GetHashCode()
        {
            // Taken from the pointer address, keeping hashes in step with Equals.
            return (int)this._NativeInstance;
        }

        protected virtual unsafe void DeleteInstance()
        {
            // Throws unless overridden; LocateExtPC2dHandle overrides it.
            throw new Exception("必须自己实现销毁内存!");
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        unsafe protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Both branches run FinalizeNative, so disposal and finalization release in the
                // same way.
                FinalizeNative();
            }
            else
            {
                FinalizeNative();
            }
        }

        public void Dispose()
        {
            // The finalizer is suppressed since the pointer has already been handled.
            Dispose(true); GC.SuppressFinalize(this);  GC.KeepAlive(this);
        }
    }
}

namespace NativeHandles
{
    public abstract partial class LocateExtPC2dHandle : LocateExtPC2dHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::Extrema_LocateExtPC2d* __p = _NativeInstance;
            // A null pointer returns without calling Module1.
            if (IntPtr.Zero == (IntPtr)__p) return;
            // Unlike the other handles here, one call to Module1.bavz receives the pointer
            // together with the integer 1, with no separate bpiv call.
            Module1.bavz(__p, 1);
            _NativeInstance = null;
        }
    }
}

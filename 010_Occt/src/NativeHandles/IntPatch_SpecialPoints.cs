/*
 * Wraps a pointer to a native IntPatch_SpecialPoints object in a disposable managed handle that
 * records whether it owns that pointer. The abstract base keeps the pointer and the ownership
 * flag. Dispose, the finalizer, SetInstance and the NativeInstancePtr setter all free an owned
 * object through the virtual DeleteInstance. The base DeleteInstance throws, and
 * SimpleNativeHandle overrides it by handing the pointer to Module1.delete. Equality and hashing
 * go by pointer identity, not by the native object's contents.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
namespace NativeHandles
{
    public abstract class SpecialPointsNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe IntPatch_SpecialPoints* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        public enum InitMode
        { Uninitialized = 0 }
        /// <summary>
        /// Pass false for a pointer owned elsewhere, so disposing this wrapper leaves the native
        /// object alive.
        /// </summary>
        public unsafe SpecialPointsNativeBase(IntPatch_SpecialPoints* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        public unsafe SpecialPointsNativeBase(IntPatch_SpecialPoints* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// The IsDisposed check makes a repeat call a no-op. Clearing both the flag and the pointer
        /// afterwards keeps a later call from deleting the same object twice.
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
        /// Frees the current object through DeleteInstance before adopting the new one, only when
        /// this wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(IntPatch_SpecialPoints* instance)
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
                // Keeps the wrapper reachable until the pointer is read, so the finalizer cannot
                // free the object during the call.
                GC.KeepAlive(this);
                return val;

            }
            // Assigning a value deletes the old object first, when this wrapper owns it and
            // the new pointer differs. IntPtr.Zero leaves the wrapper empty, and IsDisposed
            // becomes true.
            set
            {
                var p = (value == IntPtr.Zero) ? null : (IntPatch_SpecialPoints*)value.ToPointer();
                if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
                _NativeInstance = p;
                GC.KeepAlive(this);

            }
        }
        public static unsafe IntPatch_SpecialPoints* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;

            var t = (IntPatch_SpecialPoints*)intPtr.ToPointer();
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
                // True exactly when the stored pointer is null, whether that came from Dispose,
                // from DeleteInstance or from assigning IntPtr.Zero.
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
            // obj must be of this wrapper's runtime type or a subtype. Then two wrappers of the
            // same native object are equal even if only one of them owns it.
            if (this.GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                return (bool)(_NativeInstance == ((SpecialPointsNativeBase)obj)._NativeInstance);
            }
            return false;
        }
        public override unsafe int GetHashCode()
        {
            // Derived from the pointer so that it agrees with Equals; an empty wrapper hashes to
            // 0.
            return (int)_NativeInstance;
        }
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is not used: explicit disposal and finalization release the
            // object the same way.
            ReleaseNative();
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        ~SpecialPointsNativeBase()
        {
            // Reached only when Dispose was never called, so an owned object is still freed when
            // the wrapper is collected.
            this.Dispose(false);
        }
    }
    public abstract partial class SimpleNativeHandle : SpecialPointsNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            // Clears the field after Module1.delete so ReleaseNative and SetInstance never see the
            // freed pointer; an empty wrapper is left as it is.
            var instance = _NativeInstance;
            if (!(null == instance)) {
                Module1.delete((void*)instance, 1u);
                _NativeInstance = null;
            }
        }
    }
}

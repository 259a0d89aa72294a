/*
 * Keeps a native math_ValueAndWeight pointer together with a flag that says whether this wrapper
 * must free it. Releasing through Dispose or the finalizer, or replacing the pointer through
 * SetInstance or NativeInstancePtr, calls DeleteInstance only while that flag is set.
 * ValueWeightNativeHandle supplies the real free, since the base version throws. One release
 * clears pointer and flag, after which IsDisposed and IsNULL report true, and equality compares
 * pointers.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NativeHandles {
    public abstract class ValueWeightHandleBase : System.IDisposable, ICloneable {
        /// <summary>
        /// Null once released or never assigned; IsDisposed depends only on this.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::math_ValueAndWeight* _NativeInstance;

        /// <summary>
        /// Set means owned; ReleaseInstance sets it back to false after the release.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Passing false makes a non-owning view, as the Clone overrides do.
        /// </summary>
        public unsafe ValueWeightHandleBase(global::math_ValueAndWeight* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Ownership is taken by default.
        /// </summary>
        public unsafe ValueWeightHandleBase(global::math_ValueAndWeight* instance) {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        ~ValueWeightHandleBase() {
            Destroy();
        }

        private void Destroy() {
            ReleaseInstance();
        }

        private unsafe void ReleaseInstance() {
            // A null pointer skips the release, so Dispose can be called twice and the finalizer
            // may still run without a second free.
            if (!IsDisposed) {
                if (_DeleteOnFinalize) {
                    DeleteInstance();
                }
                // Clearing both fields detaches a non-owning wrapper the same way, just without
                // freeing.
                _DeleteOnFinalize = false;
                _NativeInstance = (global::math_ValueAndWeight*)0;
            }
        }

        /// <summary>
        /// Frees the current instance only when this wrapper owns it and the new pointer
        /// differs, then stores the new one.
        /// </summary>
        public unsafe void SetInstance(global::math_ValueAndWeight* instance) {
            // Ownership moves to the new pointer because the flag stays unchanged; re-setting the
            // same pointer frees nothing.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public unsafe IntPtr NativeInstancePtr {
            get {
                IntPtr ret;
                ret = new IntPtr(_NativeInstance);
                // Keeps the wrapper alive until the pointer has been copied out, so finalization
                // cannot free it first.
                GC.KeepAlive(this);
                return ret;
            }
            set {
                global::math_ValueAndWeight* val;
                if (value == IntPtr.Zero) val = null;
                else val = (global::math_ValueAndWeight*)value.ToPointer();
                // The old native object is freed, when this wrapper owns it and the new
                // pointer differs, before replacement.
                if (_DeleteOnFinalize && val != _NativeInstance) DeleteInstance();
                _NativeInstance = val;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::math_ValueAndWeight* To(IntPtr intPtr) {
            if (intPtr == IntPtr.Zero) return null;
            return (global::math_ValueAndWeight*)intPtr.ToPointer();
        }

        public virtual object Clone() {
            return null;
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual bool IsNULL {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return IsDisposed; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed {
            // Inside an instance member this != null is always true, so only the pointer check
            // decides the result.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return !(this != null && _NativeInstance != null); }
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool DeleteOnFinalize {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj) {
            if (object.ReferenceEquals(null, obj)) {
                GC.KeepAlive(this);
                return false;
            }
            // The runtime-type test lets a derived wrapper match a base one, but not the reverse,
            // when both hold the same pointer.
            if (GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                return ((IntPtr)this._NativeInstance) == ((IntPtr)((ValueWeightHandleBase)obj)._NativeInstance);
            }
            return false;
        }

        public override unsafe int GetHashCode() {
            // Casting the pointer to int keeps its low 32 bits on 64-bit processes; equal pointers
            // still map to equal hashes.
            return (int)this._NativeInstance;
        }

        protected virtual void DeleteInstance() {
            // Owning releases end here unless a subclass overrides it.
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ReleaseInstance();
            }
            else {
                ReleaseInstance();
            }
        }

        public void Dispose() {
            Dispose(true);
            // Stops the finalizer from running again after the object is already released.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        public enum InitMode {
            Uninitialized = 0
        }
    }
}

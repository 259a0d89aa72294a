/*
 * Owns or borrows a native math_Uzawa pointer, with the _DeleteOnFinalize flag set at
 * construction. That flag decides whether Dispose, finalization, SetInstance or the
 * NativeInstancePtr setter free the current object through DeleteInstance, which UzawaNativeHandle
 * overrides. After one release both pointer and flag are cleared, so IsDisposed turns true and
 * further releases do nothing. Two wrappers compare equal when they hold the same pointer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NativeHandles {
    public abstract class UzawaHandleBase : System.IDisposable, ICloneable {
        /// <summary>
        /// The wrapped object; null once released, which is all IsDisposed checks.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::math_Uzawa* _NativeInstance;

        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// The flag given here decides whether this wrapper frees the object; false leaves it to
        /// its owner.
        /// </summary>
        public unsafe UzawaHandleBase(global::math_Uzawa* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Without a flag the wrapper takes ownership and frees the object on release.
        /// </summary>
        public unsafe UzawaHandleBase(global::math_Uzawa* instance) {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        ~UzawaHandleBase() {
            Destroy();
        }

        private void Destroy() {
            ReleaseInstance();
        }

        private unsafe void ReleaseInstance() {
            // A released wrapper has a null pointer, so this check turns repeated Dispose calls
            // and a late finalizer into no-ops.
            if (!IsDisposed) {
                if (_DeleteOnFinalize) {
                    DeleteInstance();
                }
                // Both fields are cleared even for a non-owning wrapper, which is detached without
                // being freed.
                _DeleteOnFinalize = false;
                _NativeInstance = (global::math_Uzawa*)0;
            }
        }

        /// <summary>
        /// Frees the previous instance only when this wrapper owns it and the new
        /// pointer differs, then adopts the new one.
        /// </summary>
        public unsafe void SetInstance(global::math_Uzawa* instance) {
            // The flag is not touched, so ownership carries over from the old object to the new
            // one; the same pointer passed again is not freed.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public unsafe IntPtr NativeInstancePtr {
            get {
                IntPtr ret;
                ret = new IntPtr(_NativeInstance);
                // The wrapper stays reachable until the pointer has been read, so the finalizer
                // cannot free the object during this getter.
                GC.KeepAlive(this);
                return ret;
            }
            set {
                global::math_Uzawa* val;
                if (value == IntPtr.Zero) val = null;
                else val = (global::math_Uzawa*)value.ToPointer();
                // Frees the previous native object, when this wrapper owns it and the new
                // pointer differs, before storing the new pointer.
                if (_DeleteOnFinalize && val != _NativeInstance) DeleteInstance();
                _NativeInstance = val;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::math_Uzawa* To(IntPtr intPtr) {
            if (intPtr == IntPtr.Zero) return null;
            return (global::math_Uzawa*)intPtr.ToPointer();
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
            [return: MarshalAs(UnmanagedType.U1)]
            get { return !(this != null && _NativeInstance != null); }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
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
            // A wrapper of a more derived type passes this test, but a less derived one does not,
            // so the result can depend on which side calls Equals.
            if (GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                return ((IntPtr)this._NativeInstance) == ((IntPtr)((UzawaHandleBase)obj)._NativeInstance);
            }
            return false;
        }

        public override unsafe int GetHashCode() {
            // Only the low 32 bits of the address survive the int cast on a 64-bit process; equal
            // pointers still give equal hashes.
            return (int)this._NativeInstance;
        }

        protected virtual void DeleteInstance() {
            // Reached by any owning release unless a subclass frees the object here instead.
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // Both paths do the same release; the flag only tells which caller came in.
            if (disposing) {
                ReleaseInstance();
            }
            else {
                ReleaseInstance();
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        public enum InitMode {
            Uninitialized = 0
        }
    }
}

/*
 * Holds a raw math_TrigonometricFunctionRoots pointer plus an ownership flag that decides whether
 * a release or replacement calls DeleteInstance. Dispose, the finalizer, SetInstance and the
 * NativeInstancePtr setter all go through that flag. The base DeleteInstance throws, so a subclass
 * must supply the real free. ReleaseInstance clears pointer and flag together, so any later
 * release does nothing, and equality and hashing go by the pointer value rather than the wrapper.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NativeHandles {
    public abstract class TrigRootsHandleBase : System.IDisposable, ICloneable {
        /// <summary>
        /// Null means released or never set; IsDisposed and IsNULL then report true, even for a
        /// wrapper built with a null pointer.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::math_TrigonometricFunctionRoots* _NativeInstance;

        /// <summary>
        /// When true, releasing or replacing the pointer calls DeleteInstance; ReleaseInstance
        /// resets it to false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe TrigRootsHandleBase(global::math_TrigonometricFunctionRoots* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe TrigRootsHandleBase(global::math_TrigonometricFunctionRoots* instance) {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        ~TrigRootsHandleBase() {
            Destroy();
        }

        private void Destroy() {
            ReleaseInstance();
        }

        private unsafe void ReleaseInstance() {
            // With a null pointer the whole release is skipped, so a second Dispose, or a
            // finalizer after a manual release, frees nothing twice.
            if (!IsDisposed) {
                if (_DeleteOnFinalize) {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = (global::math_TrigonometricFunctionRoots*)0;
            }
        }

        /// <summary>
        /// Calls DeleteInstance only when this wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(global::math_TrigonometricFunctionRoots* instance) {
            // The ownership flag is kept as is, so an owning wrapper also owns the new object;
            // passing the current pointer frees nothing.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public unsafe IntPtr NativeInstancePtr {
            get {
                IntPtr ret;
                ret = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
            set {
                global::math_TrigonometricFunctionRoots* val;
                if (value == IntPtr.Zero) val = null;
                else val = (global::math_TrigonometricFunctionRoots*)value.ToPointer();
                // Frees the existing native object, when this wrapper owns it and the new pointer
                // differs, before storing the new pointer.
                if (_DeleteOnFinalize && val != _NativeInstance) DeleteInstance();
                _NativeInstance = val;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::math_TrigonometricFunctionRoots* To(IntPtr intPtr) {
            if (intPtr == IntPtr.Zero) return null;
            return (global::math_TrigonometricFunctionRoots*)intPtr.ToPointer();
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
            // The this != null test is always true inside an instance member, so the result turns
            // only on whether the pointer is null.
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
            // obj passes only if it has this wrapper's runtime type or derives from it, so a
            // base-typed wrapper can equal a derived one with the same pointer while the reverse
            // call returns false.
            if (GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                return ((IntPtr)this._NativeInstance) == ((IntPtr)((TrigRootsHandleBase)obj)._NativeInstance);
            }
            return false;
        }

        public override unsafe int GetHashCode() {
            // The pointer is cast straight to int, so in a 64-bit process only its low 32 bits
            // count; equal pointers still hash alike, as Equals needs.
            return (int)this._NativeInstance;
        }

        protected virtual void DeleteInstance() {
            // Any owned release reaches here unless a subclass overrides this to free the native
            // object.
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
            // Finalization is suppressed after the release, so the finalizer never repeats it.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        public enum InitMode {
            Uninitialized = 0
        }
    }
}

/*
 * Holds a pointer to a native math_SVD object with an ownership flag, and releases it through the
 * virtual DeleteInstance. The base DeleteInstance throws, so a subclass must supply the actual
 * freeing. Dispose() reaches ReleaseInstance through Dispose(bool). The finalizer reaches it
 * through Destroy and skips Dispose(bool), so an override of Dispose(bool) does not run on
 * finalization. ReleaseInstance frees only an owned, non-null pointer and then zeroes both the
 * pointer and the flag, so a completed release is not repeated.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NativeHandles {
    public abstract class SvdNativeBase : System.IDisposable, ICloneable {
        /// <summary>
        /// The native object pointer; null marks an empty or released wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::math_SVD* _NativeInstance;

        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe SvdNativeBase(global::math_SVD* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership by default.
        /// </summary>
        public unsafe SvdNativeBase(global::math_SVD* instance) {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs only when Dispose() has not suppressed finalization.
        /// </summary>
        ~SvdNativeBase() {
            Destroy();
        }

        private void Destroy() {
            ReleaseInstance();
        }

        private unsafe void ReleaseInstance() {
            if (!IsDisposed) {
                if (_DeleteOnFinalize) {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = (global::math_SVD*)0;
            }
        }

        /// <summary>
        /// Frees the current instance only when this wrapper owns it and the new pointer
        /// differs, then adopts the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::math_SVD* instance) {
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
                global::math_SVD* val;
                // Zero maps to null, which empties the wrapper and frees the old object if this
                // wrapper owns it.
                if (value == IntPtr.Zero) val = null;
                else val = (global::math_SVD*)value.ToPointer();
                // Frees the old object only when this wrapper
                // owns it and the new pointer differs.
                if (_DeleteOnFinalize && val != _NativeInstance) DeleteInstance();
                _NativeInstance = val;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::math_SVD* To(IntPtr intPtr) {
            // Pure conversion; no wrapper is created and no ownership changes.
            if (intPtr == IntPtr.Zero) return null;
            return (global::math_SVD*)intPtr.ToPointer();
        }

        public virtual object Clone() {
            // No copy is made; callers get null unless a subclass overrides Clone.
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
            // The expression reduces to _NativeInstance == null, since this is never null inside
            // an instance member.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return !(this != null && _NativeInstance != null); }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            // Setting false leaves the native object alive after this wrapper is disposed or
            // finalized.
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj) {
            if (object.ReferenceEquals(null, obj)) {
                GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                // Compares addresses only; obj must be of this object's runtime type or a subtype.
                return ((IntPtr)this._NativeInstance) == ((IntPtr)((SvdNativeBase)obj)._NativeInstance);
            }
            return false;
        }

        public override unsafe int GetHashCode() {
            // The address narrowed to int makes wrappers that are Equal hash alike.
            return (int)this._NativeInstance;
        }

        protected virtual void DeleteInstance() {
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // Both branches do the same release.
            if (disposing) {
                ReleaseInstance();
            }
            else {
                ReleaseInstance();
            }
        }

        public void Dispose() {
            // Releases before SuppressFinalize, and KeepAlive holds the wrapper until both calls
            // finish.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        public enum InitMode {
            Uninitialized = 0
        }
    }
}

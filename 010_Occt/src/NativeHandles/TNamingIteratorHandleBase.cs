using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Xml.Serialization;

namespace NativeHandles {
    /// <summary>
    /// Base wrapper around one native TNaming_Iterator pointer. A null pointer means disposed, and
    /// _DeleteOnFinalize decides whether releasing it also frees the native object.
    /// </summary>
    public abstract class TNamingIteratorHandleBase : IDisposable, ICloneable {
        [XmlIgnore]
        protected unsafe TNaming_Iterator* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Use deleteOnFinalize false for borrowed pointers so that Dispose leaves the native
        /// object alone.
        /// </summary>
        public unsafe TNamingIteratorHandleBase(TNaming_Iterator* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// With this constructor the wrapper always takes ownership of the native object.
        /// </summary>
        public unsafe TNamingIteratorHandleBase(TNaming_Iterator* instance) {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// This runs only while a pointer is held, so a second Dispose does nothing. The pointer
        /// and the flag are cleared even when the object was not freed, which leaves a borrowed
        /// object untouched.
        /// </summary>
        private unsafe void ReleaseNative() {
            if (!IsDisposed) {
                if (_DeleteOnFinalize) {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// DeleteInstance runs here only when this wrapper owns it and the new pointer differs, so
        /// a held pointer is freed.
        /// </summary>
        public unsafe void SetInstance(TNaming_Iterator* instance) {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        /// <summary>
        ///
        /// This property is for internal use.  It is the instance pointer class.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr {
            get {

                // Reading the pointer and then calling KeepAlive stops the wrapper from being
                // collected before the address is returned.
                IntPtr __retVal = new IntPtr(_NativeInstance);
                IntPtr __retVal_ = __retVal;
                GC.KeepAlive(this);
                return __retVal_;
            }
            set {
                TNaming_Iterator* _nativeInstance;
                IntPtr __value = value;
                if (__value == IntPtr.Zero) {
                    _nativeInstance = null;
                } else {
                    _nativeInstance = (TNaming_Iterator*)__value.ToPointer();
                }
                // Whatever pointer is currently held is freed before the new one is stored, only
                // when this wrapper owns it and the new pointer differs. Setting IntPtr.Zero
                // therefore frees the object, when this wrapper owns it, and leaves the wrapper
                // disposed.
                if (_DeleteOnFinalize && _nativeInstance != _NativeInstance) DeleteInstance();
                _NativeInstance = _nativeInstance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Static helper that turns zero into a null pointer and otherwise does an unchecked
        /// reinterpretation.
        /// </summary>
        public static unsafe TNaming_Iterator* To(IntPtr intPtr) {
            if (intPtr == IntPtr.Zero) {
                return null;
            }

            return (TNaming_Iterator*)intPtr.ToPointer();
        }

        #region ICloneable Members
        /// <summary>
        /// Subclasses override this. The base version returns null.
        /// </summary>
        public virtual object Clone() {
            return null; // 由子类实现
        }
        #endregion

        ///<summary>
        ///Return true if the instance has not been initialized.
        ///</summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // Means the same as IsDisposed: a wrapper that never received a pointer also
                // reports IsNULL.
                return this.IsDisposed;
            }
        }

        /// <summary>
        ///
        /// Test if the NativeInstance was disposed.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // The null check on this is always false in C#, so only the null pointer matters
                // here.
                return ((null == this) || (_NativeInstance == null));
            }
        }

        /// <summary>
        ///
        ///A flag to indicate this instance was allocated in the native code
        /// and can be deleted .
        /// For internal use only.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                // Changing this after construction decides whether Dispose frees the native
                // object.
                _DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj) {
            // Two wrappers are equal when they hold the same native address. Type is checked with
            // the runtime type of this, so a base-type instance compared with a derived one can
            // give different results depending on which side is called.
            if (object.ReferenceEquals(null, obj)) {
                GC.KeepAlive(this);
                return false;
            }

            // Two disposed wrappers of the same type compare equal, because both pointers are
            // null.
            if (GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                return _NativeInstance == ((TNamingIteratorHandleBase)obj)._NativeInstance;
            }

            return false;
        }

        public override unsafe int GetHashCode() {
            // The address is truncated to 32 bits in a 64-bit process, so different objects can
            // share a hash code. Equal wrappers still hash the same, and a disposed wrapper hashes
            // to 0.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// 子类实现实例的销毁。
        /// </summary>
        protected virtual void DeleteInstance() {
            // Subclasses have to override this. Calling the base version throws.
            throw new Exception("必须自己实现销毁内存!");
        }


        /// <summary>
        /// This attribute lets the method see corrupted-state exceptions raised in native code. The
        /// disposing argument is not read, so the same release path runs either way.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            ReleaseNative();
        }

        public void Dispose() {
            // SuppressFinalize runs only after the release has finished.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~TNamingIteratorHandleBase() {
            Dispose(false);
        }

        public enum InitMode {
            Uninitialized
        }
    }
}

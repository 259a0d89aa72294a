using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Abstract Base Class
    /// </summary>
    public abstract unsafe class ContapContourNativeBase : IDisposable, ICloneable
    {
        #region Members
        /// <summary>
        /// The native pointer is kept raw; null means disposed or never set.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::Contap_Contour* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        #endregion

        #region Type Conversion

        public enum InitMode
        {
            Uninitialized,
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the type.
        /// </summary>
        /// <param name="instance">Native instance to wrap.</param>
        /// <param name="deleteOnFinalize">Has ownership</param>
        public ContapContourNativeBase(global::Contap_Contour* instance, bool deleteOnFinalize)
        {
            // With this constructor, ownership is decided by the caller; false means disposal only
            // forgets the pointer.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Initializes a new instance of the type.
        /// </summary>
        /// <param name="instance">Native instance to wrap.</param>
        public ContapContourNativeBase(global::Contap_Contour* instance)
        {
            _NativeInstance = instance;
            // Without an ownership flag the wrapper assumes it owns the native object and deletes
            // it on dispose.
            _DeleteOnFinalize = true;
        }

        #endregion

        #region Dispose wrapper

        ~ContapContourNativeBase()
        {
            Release();
        }
        void Release()
        {
            _Dispose();
        }

        /// <summary>
        /// Deletes only when owned, then clears both fields, so a second call finds IsDisposed true
        /// and does nothing.
        /// </summary>
        unsafe void _Dispose()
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

        #endregion

        #region Reset instance

        public unsafe void SetInstance(global::Contap_Contour* instance)
        {
            // The old instance is deleted only when this wrapper owns it and the new pointer
            // differs, and the ownership flag is left as it was for the new pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        #endregion

        #region IDispose


        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var ret_val = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ret_val;
            }
            set
            {
                var new_val = value == IntPtr.Zero ? null : (global::Contap_Contour*)value.ToPointer();
                // Setting the pointer also deletes the previous instance only when this
                // wrapper owns it and the new pointer differs; IntPtr.Zero leaves the wrapper
                // disposed.
                if (_DeleteOnFinalize && new_val != _NativeInstance) DeleteInstance();
                _NativeInstance = new_val;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns a pointer to the type Contap_Contour instance.
        /// </summary>
        /// <param name="intPtr">Type instance</param>
        public static unsafe global::Contap_Contour* ToNative(IntPtr intPtr) { if (intPtr == IntPtr.Zero) { return null; } return (global::Contap_Contour*)intPtr.ToPointer(); }

        /// <summary>
        /// Creates a deep copy of the current instance.
        /// </summary>
        public virtual Object Clone() { return null; }

        /// <summary>
        /// Returns false if the instance has not been initialized.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL { get { return IsDisposed; } }

        /// <summary>
        /// Returns false if the instance has not been initialized.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsDisposed
        {
            get
            {
                // null == this is never true for an instance call; only the pointer check decides.
                return null == this || null == _NativeInstance;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize { get { return _DeleteOnFinalize; } set { _DeleteOnFinalize = value; } }
        #endregion

        #region Equals wrapper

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
                // Equality is identity of the native pointer, so two wrappers over one native
                // object compare equal.
                return _NativeInstance == ((ContapContourNativeBase)obj)._NativeInstance;
            }
            return false;
        }
        #endregion

        #region GetHash wrapper

        public override unsafe int GetHashCode()
        {
            // The pointer is truncated to int, so on 64-bit distinct pointers can share a hash
            // code.
            return (int)_NativeInstance;
        }

        #endregion

        #region DeleteInstance - unimplemented

        /// <summary>
        /// The base class cannot free native memory; derived classes must override this, or
        /// disposing an owning wrapper throws.
        /// </summary>
        protected virtual void DeleteInstance() { throw new Exception("必须自己实现销毁内存!"); }
        #endregion

        #region Dispose Pattern

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) { _Dispose(); }

        /// <summary>
        /// The disposing flag is ignored; both paths go through _Dispose.
        /// </summary>
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); GC.KeepAlive(this); }
        #endregion
    }
}

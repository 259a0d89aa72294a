using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Abstract Base Class
    /// </summary>
    public abstract unsafe class PathPointWrapper : IDisposable, ICloneable
    {
        #region Members
        /// <summary>
        /// Null means disposed or never set.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::Contap_ThePathPointOfTheSearch* _NativeInstance;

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
        public PathPointWrapper(global::Contap_ThePathPointOfTheSearch* instance, bool deleteOnFinalize)
        {
            // The caller decides ownership; false means disposal only forgets the pointer.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Initializes a new instance of the type.
        /// </summary>
        /// <param name="instance">Native instance to wrap.</param>
        public PathPointWrapper(global::Contap_ThePathPointOfTheSearch* instance)
        {
            _NativeInstance = instance;
            // Without an ownership flag the wrapper assumes it owns the native object.
            _DeleteOnFinalize = true;
        }

        #endregion

        #region Dispose wrapper

        ~PathPointWrapper()
        {
            Release();
        }
        void Release()
        {
            _Dispose();
        }

        /// <summary>
        /// Deletes only when owned, then clears both fields so a repeated call does nothing.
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

        public unsafe void SetInstance(global::Contap_ThePathPointOfTheSearch* instance)
        {
            // Deletes the old instance only when this wrapper owns it and the new pointer
            // differs; ownership is carried over unchanged.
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
                // IntPtr.Zero leaves the wrapper disposed; the old instance is deleted
                // first, when this wrapper owns it and the new pointer differs, either way.
                var new_val = value == IntPtr.Zero ? null : (global::Contap_ThePathPointOfTheSearch*)value.ToPointer();
                if (_DeleteOnFinalize && new_val != _NativeInstance) DeleteInstance();
                _NativeInstance = new_val;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns a pointer to the type Contap_ThePathPointOfTheSearch instance.
        /// </summary>
        /// <param name="intPtr">Type instance</param>
        public static unsafe global::Contap_ThePathPointOfTheSearch* ToNative(IntPtr intPtr) { if (intPtr == IntPtr.Zero) { return null; } return (global::Contap_ThePathPointOfTheSearch*)intPtr.ToPointer(); }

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
                // Only the null pointer check decides.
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
                // Equality compares native pointers, not contents.
                return _NativeInstance == ((PathPointWrapper)obj)._NativeInstance;
            }
            return false;
        }
        #endregion

        #region GetHash wrapper

        public override unsafe int GetHashCode()
        {
            // Truncated to int, so on 64-bit distinct pointers can collide.
            return (int)_NativeInstance;
        }

        #endregion

        #region DeleteInstance - unimplemented

        /// <summary>
        /// Must be overridden, or disposing an owning wrapper throws.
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

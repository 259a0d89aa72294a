/*
 * Holds a raw pointer to a native GeomInt_TheMultiLineOfWLApprox with an ownership flag. The flag
 * decides whether DeleteInstance runs when the pointer is replaced or the wrapper is disposed or
 * finalized. Explicit Dispose and the finalizer both reach ReleaseNativeInstance, which deletes an
 * owned object once and then clears pointer and flag. DeleteInstance must come from a subclass,
 * since this one throws.
 */
using opencascade;
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract unsafe class GeomIntMultiLineHandleBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized = 0
        }

        [XmlIgnore]
        protected GeomInt_TheMultiLineOfWLApprox* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Ownership follows deleteOnFinalize; false leaves freeing to whoever supplied the
        /// pointer.
        /// </summary>
        public GeomIntMultiLineHandleBase(GeomInt_TheMultiLineOfWLApprox* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership, so the object is deleted on release or replacement.
        /// </summary>
        public GeomIntMultiLineHandleBase(GeomInt_TheMultiLineOfWLApprox* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs when the wrapper is collected without Dispose, which suppresses finalization; it
        /// releases owned memory the same way.
        /// </summary>
        ~GeomIntMultiLineHandleBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// Frees the old object only when this wrapper owns it and the new pointer
        /// differs before storing the new one.
        /// </summary>
        public void SetInstance(GeomInt_TheMultiLineOfWLApprox* instance)
        {
            // Setting the same address again skips deletion, so the live object is not freed under
            // itself; ownership stays unchanged for the new pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore, Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                nint result;
                result = new IntPtr((void*)_NativeInstance);
                // Keeping the wrapper alive until the address is read stops the finalizer from
                // freeing it during the getter.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                GeomInt_TheMultiLineOfWLApprox* ptr;
                IntPtr intPtr = value;
                if (intPtr == IntPtr.Zero)
                    ptr = null;
                else
                    ptr = (GeomInt_TheMultiLineOfWLApprox*)intPtr.ToPointer();
                // Any deletion happens before assignment.
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }

        public static GeomInt_TheMultiLineOfWLApprox* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;
            return (GeomInt_TheMultiLineOfWLApprox*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore, Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return IsDisposed; }
        }

        [XmlIgnore, Browsable(false)]
        public virtual bool IsDisposed
        {
            // True when no pointer is held, either after release or when the wrapper was built
            // from null.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return !((null != this) && (0 != (nint)_NativeInstance)); }
        }

        [XmlIgnore, Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
                GC.KeepAlive(this);
            else
            {
                if (this.GetType().IsInstanceOfType(obj))
                {
                    GC.KeepAlive(this);
                    // Equality compares addresses only, so a borrowing and an owning wrapper of
                    // the same object are equal.
                    return ((nint)_NativeInstance).Equals((nint)((GeomIntMultiLineHandleBase)(obj))._NativeInstance);
                }
                else
                    return false;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Truncating the address to int keeps equal pointers hashing alike.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is ignored; both paths release the same way.
            this.ReleaseNativeInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        #region " Dispose "
        private void ReleaseNativeInstance()
        {
            if (!IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Clearing the flag and pointer makes later Dispose, finalizer or SetInstance
                // calls leave the freed object untouched.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }
        #endregion
    }
}

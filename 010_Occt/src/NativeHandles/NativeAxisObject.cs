namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Wraps a raw native one-axis primitive pointer and tracks whether this wrapper must free it.
    /// The constructors set the pointer and an ownership flag. SetInstance or NativeInstancePtr can
    /// replace the pointer later, and ReleaseInstance clears it; Dispose and the finalizer both
    /// reach ReleaseInstance through Dispose(bool). Freeing happens only in DeleteInstance, which a
    /// subclass must override because the base version throws. Equality and hashing follow the
    /// native address, so two wrappers over the same pointer compare equal.
    /// </summary>
    public abstract class NativeAxisObject : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe BRepPrim_OneAxis* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeAxisObject(BRepPrim_OneAxis* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership by default, so disposing or finalizing this wrapper frees the pointer.
        /// </summary>
        public unsafe NativeAxisObject(BRepPrim_OneAxis* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        private unsafe void ReleaseInstance()
        {
            // Skipped when the pointer is already null, so a second Dispose, or the finalizer
            // after Dispose, does nothing.
            if (!IsDisposed) {
                if (_DeleteOnFinalize) {
                    this.DeleteInstance();
                }
                // Cleared whether or not the object was owned, so the wrapper ends in the same
                // empty state either way.
                _DeleteOnFinalize = false;
                _NativeInstance = (BRepPrim_OneAxis*) 0;
            }
        }

        /// <summary>
        /// Deletes the current native object first, only when this wrapper owns it and the new
        /// pointer differs, and then adopts the new pointer.
        /// </summary>
        public unsafe void SetInstance(BRepPrim_OneAxis* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // The ownership flag is left as it was, so an owning wrapper will later free the
            // adopted pointer as well.
            _NativeInstance = instance;
        }

        /// <summary>
        /// Setting this property deletes the old native object before storing the new address,
        /// only when this wrapper owns it and the new pointer differs.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr returnValue = new IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the address has been read, so the finalizer
                // cannot free the native object during the call.
                GC.KeepAlive(this);
                return returnValue;
            }
            set
            {
                BRepPrim_OneAxis* handle1;
                IntPtr value2 = value;
                // Zero maps to a null pointer, after which IsDisposed reports true.
                if (value2 == IntPtr.Zero) {
                    handle1 = (BRepPrim_OneAxis*) 0;
                } else {
                    handle1 = (BRepPrim_OneAxis*) value2.ToPointer();
                }
                if (this._DeleteOnFinalize && handle1 != this._NativeInstance) this.DeleteInstance();
                _NativeInstance = handle1;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts an address to the typed pointer without touching ownership; IntPtr.Zero gives a
        /// null pointer.
        /// </summary>
        public static unsafe BRepPrim_OneAxis* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) { return (BRepPrim_OneAxis*) 0; }
            return (BRepPrim_OneAxis*) intPtr.ToPointer();
        }

        /// <summary>
        /// Returns null here; subclasses that can produce a copy override it.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True whenever the native pointer is null, whether it was released, set to zero
                // or never assigned.
                return (null == this || null == _NativeInstance) ? true : false;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj)) {
                GC.KeepAlive(this);
                return false;
            }

            // obj must be of this wrapper's runtime type or derive from it; a match is then
            // decided by the native address alone.
            if (base.GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                return (_NativeInstance == (((NativeAxisObject) obj)._NativeInstance)) ? true : false;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The hash comes from the same native address that Equals compares, so wrappers that
            // are equal hash alike, and a null pointer hashes to 0.
            return (int) _NativeInstance;
        }

        /// <summary>
        /// Called only when the wrapper owns its pointer. A subclass must override it to free the
        /// native object, because this version throws.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The explicit path and the finalizer path release in the same way; disposing is not
            // consulted.
            ReleaseInstance();
        }

        public void Dispose()
        {
            this.Dispose(true);
            // After an explicit release the finalizer has nothing left to do, so it is suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativeAxisObject()
        {
            // Frees an owned object that was never disposed explicitly.
            this.Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized,
        }
    }
}

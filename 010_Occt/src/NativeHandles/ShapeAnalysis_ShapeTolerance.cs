namespace NativeHandles
{
    /// <summary>
    /// Abstract base class for ShapeAnalysis_ShapeTolerance classes
    /// </summary>
    public abstract class NativeToleranceHandle : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Unsafe pointer to native instance
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::ShapeAnalysis_ShapeTolerance* _NativeInstance;
        /// <summary>
        /// Set this to true to dispose the memory of this instance when finalized
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
        /// <summary>
        /// Class constructor from pointer of internal object
        /// </summary>
        /// <param name="instance">Pointer to native instance</param>
        /// <param name="deleteOnFinalize">Set to true to call instance destructor from <see cref="Dispose(bool)"/></param>
        public unsafe NativeToleranceHandle(global::ShapeAnalysis_ShapeTolerance* instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // As with the contents handle, a null instance means this handle starts out disposed.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Class constructor from pointer of internal object, will dispose the pointer when instance gets finalized
        /// </summary>
        /// <param name="instance">Pointer to native instance</param>
        public unsafe NativeToleranceHandle(global::ShapeAnalysis_ShapeTolerance* instance)
        {
            // This overload always takes ownership.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// Dispose memory from unsafe C++ pointer
        /// </summary>
        private unsafe void ReleaseNativeInstance()
        {
            // Once the pointer is cleared, a second Dispose does nothing.
            if (!IsDisposed)
            {
                // A handle that does not own the object only forgets the pointer.
                if (DeleteOnFinalize)
                    DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /// <summary>
        /// Call this method to dispose of the native instance (when this wrapper owns it and the
        /// new pointer differs), set to null and use a new one
        /// </summary>
        public unsafe void SetInstance(global::ShapeAnalysis_ShapeTolerance* instance)
        {
            // The current object is freed before the swap, only when this wrapper owns it
            // and the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        /// <summary>
        /// Gets or sets the native instance of this instance for unsafe use
        /// </summary>
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore()]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                var __ret = new System.IntPtr(_NativeInstance);
                // The wrapper stays alive until the address has been taken.
                System.GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                var native = (global::ShapeAnalysis_ShapeTolerance*)(value == System.IntPtr.Zero ? null : value.ToPointer());
                // Any freeing happens before the new pointer is stored; a zero value leaves the
                // handle disposed.
                if (_DeleteOnFinalize && native != _NativeInstance) DeleteInstance();
                _NativeInstance = native;
                System.GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Returns the pointer from the intPtr value
        /// </summary>
        /// <param name="intPtr">Pointer to this instance</param>
        /// <returns></returns>
        public unsafe static global::ShapeAnalysis_ShapeTolerance* To(System.IntPtr intPtr)
        {
            // A zero IntPtr becomes a null pointer.
            return (global::ShapeAnalysis_ShapeTolerance*)(intPtr == System.IntPtr.Zero ? null : intPtr.ToPointer());
        }
        /// <summary>
        /// <para>Returns a deep copy of the instance</para>
        /// </summary>
        /// <returns>System.Object</returns>
        public virtual object Clone()
        {
            // The base class returns no copy; a subclass has to supply one.
            return null;
        }
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore()]
        public virtual bool IsNULL
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore()]
        public virtual unsafe bool IsDisposed
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Only the pointer decides, since this is never null inside an instance member.
                return this == null || _NativeInstance == null;
            }
        }
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore()]
        public bool DeleteOnFinalize
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
                return false;
            // The type check runs one way only: the argument may be a subclass of this object's
            // type.
            if (GetType().IsInstanceOfType(obj))
            {
                var instance = (NativeToleranceHandle)obj;
                // Equality means the same native address.
                return _NativeInstance == instance._NativeInstance;
            }
            return false;
        }
        public override unsafe int GetHashCode()
        {
            // The hash is the address cut to 32 bits, which agrees with Equals.
            return (int)_NativeInstance;
        }
        /// <summary>
        /// Method to delete native memory from C++ unsafe pointer
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Subclasses must override this, or any release path throws.
            throw new System.Exception("必须自己实现销毁内存!");
        }
        /// <summary>
        /// Dispose actual instance
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // The same release runs whether disposing is true or false.
            ReleaseNativeInstance();
        }
        /// <summary>
        /// Dispose actual instance
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // SuppressFinalize is called only once the release has finished without throwing.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        ~NativeToleranceHandle()
        {
            this.Dispose(false);
        }
        public enum InitMode
        {
            Uninitialized = 0
        }
    }

    /// <summary>
    /// Base class that frees the native ShapeAnalysis_ShapeTolerance instance
    /// </summary>
    public abstract partial class ShapeToleranceOwner : NativeToleranceHandle
    {
        protected override unsafe void DeleteInstance()
        {
            // The pointer is read once so it can be cleared once the memory is freed.
            global::ShapeAnalysis_ShapeTolerance* instance = _NativeInstance;
            if (instance != null)
            {
                // Unlike the contents owner, no destructor call comes first; bpiv is the only
                // native call made on release.
                global::Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}

namespace NativeHandles
{
    /// <summary>
    /// Abstract base class for ShapeAnalysis_ShapeContents classes
    /// </summary>
    public abstract class ShapeContentsNativeHandle : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Unsafe pointer to native instance
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::ShapeAnalysis_ShapeContents* _NativeInstance;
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
        public unsafe ShapeContentsNativeHandle(global::ShapeAnalysis_ShapeContents* instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A null instance leaves the handle disposed from the start, since IsDisposed only
            // tests the pointer.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Class constructor from pointer of internal object, will dispose the pointer when instance gets finalized
        /// </summary>
        /// <param name="instance">Pointer to native instance</param>
        public unsafe ShapeContentsNativeHandle(global::ShapeAnalysis_ShapeContents* instance)
        {
            // This overload always takes ownership, so Dispose frees the native object through
            // DeleteInstance.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// Dispose memory from unsafe C++ pointer
        /// </summary>
        private unsafe void ReleaseNativeInstance()
        {
            // The guard makes a second Dispose do nothing, because the pointer is already null
            // after the first.
            if (!IsDisposed)
            {
                // When ownership is off, the pointer is only dropped and the native object is left
                // to whoever owns it.
                if (DeleteOnFinalize)
                    DeleteInstance();
                // Clearing both fields leaves the handle disposed, so later calls take the early
                // exit.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /// <summary>
        /// Call this method to dispose of the native instance (when this wrapper owns it and the
        /// new pointer differs), set to null and use a new one
        /// </summary>
        public unsafe void SetInstance(global::ShapeAnalysis_ShapeContents* instance)
        {
            // DeleteInstance runs only when this wrapper owns it and the new pointer differs.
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
                // KeepAlive holds the wrapper until the address has been read, so a finalizer
                // cannot run in the middle.
                System.GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                // IntPtr.Zero becomes a null pointer, and assigning it leaves the handle disposed.
                var native = (global::ShapeAnalysis_ShapeContents*)(value == System.IntPtr.Zero ? null : value.ToPointer());
                // The old native object is freed before the new pointer is stored, only when this
                // wrapper owns it and the new pointer differs.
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
        public unsafe static global::ShapeAnalysis_ShapeContents* To(System.IntPtr intPtr)
        {
            // Zero maps to null so callers can test the result against null directly.
            return (global::ShapeAnalysis_ShapeContents*)(intPtr == System.IntPtr.Zero ? null : intPtr.ToPointer());
        }
        /// <summary>
        /// <para>Returns a deep copy of the instance</para>
        /// </summary>
        /// <returns>System.Object</returns>
        public virtual object Clone()
        {
            // The base class gives no copy; only subclasses that override this return an object.
            return null;
        }
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore()]
        public virtual bool IsNULL
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // A null native pointer counts as null, so a released handle also reports IsNULL.
                return IsDisposed;
            }
        }
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore()]
        public virtual unsafe bool IsDisposed
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Inside an instance member this is never null, so the result depends only on the
                // pointer.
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
            // The other object must be this runtime type or derived from it, so a.Equals(b) can
            // differ from b.Equals(a).
            if (GetType().IsInstanceOfType(obj))
            {
                var instance = (ShapeContentsNativeHandle)obj;
                // Two wrappers are equal when they hold the same native address, even if both
                // claim ownership.
                return _NativeInstance == instance._NativeInstance;
            }
            return false;
        }
        public override unsafe int GetHashCode()
        {
            // The hash is the address cut to 32 bits, so it matches Equals; on 64-bit builds
            // distinct addresses can share a hash.
            return (int)_NativeInstance;
        }
        /// <summary>
        /// Method to delete native memory from C++ unsafe pointer
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Every owning subclass must override this, or Dispose and SetInstance throw.
            throw new System.Exception("必须自己实现销毁内存!");
        }
        /// <summary>
        /// Dispose actual instance
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is ignored; managed and finalizer paths release the same way.
            ReleaseNativeInstance();
        }
        /// <summary>
        /// Dispose actual instance
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // SuppressFinalize comes after the release, so an exception in DeleteInstance leaves
            // finalization in place.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Dispose native memory when the instance is collected without Dispose
        /// </summary>
        ~ShapeContentsNativeHandle()
        {
            this.Dispose(false);
        }
        public enum InitMode
        {
            Uninitialized = 0
        }
    }

    /// <summary>
    /// Base class that destroys and frees the native ShapeAnalysis_ShapeContents instance
    /// </summary>
    public abstract partial class ShapeContentsOwner : ShapeContentsNativeHandle
    {
        protected override unsafe void DeleteInstance()
        {
            // The pointer is copied to a local so the field can be nulled once both native calls
            // have run.
            global::ShapeAnalysis_ShapeContents* instance = _NativeInstance;
            if (instance != null)
            {
                // The destructor runs first and bpiv is then given the same address; swapping the
                // two calls would destroy freed memory.
                global::Module1.ShapeAnalysis_ShapeContents_Destroy(instance);
                global::Module1.bpiv((void*)instance);
                // Nulling the field makes a repeated DeleteInstance skip the native calls.
                _NativeInstance = null;
            }
        }
    }
}

namespace NativeHandles
{
    /// <summary>
    /// Abstract base class for ShapeAnalysis_Shell classes
    /// </summary>
    public abstract class NativeShellHandle : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Unsafe pointer to native instance
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::ShapeAnalysis_Shell* _NativeInstance;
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
        public unsafe NativeShellHandle(global::ShapeAnalysis_Shell* instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A null instance means this handle starts out disposed.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Class constructor from pointer of internal object, will dispose the pointer when instance gets finalized
        /// </summary>
        /// <param name="instance">Pointer to native instance</param>
        public unsafe NativeShellHandle(global::ShapeAnalysis_Shell* instance)
        {
            // This overload always owns and releases the native object.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// Dispose memory from unsafe C++ pointer
        /// </summary>
        private unsafe void ReleaseNativeInstance()
        {
            // After the first release the pointer is null, so any further call does nothing.
            if (!IsDisposed)
            {
                // A handle that does not own the object only drops its pointer.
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
        public unsafe void SetInstance(global::ShapeAnalysis_Shell* instance)
        {
            // The old object is destroyed before the swap only when this wrapper
            // owns it and the new pointer differs.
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
                // The wrapper is kept alive while the address is read.
                System.GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                var native = (global::ShapeAnalysis_Shell*)(value == System.IntPtr.Zero ? null : value.ToPointer());
                // The old instance is destroyed, when this wrapper owns it and the new pointer
                // differs, before the new pointer is stored.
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
        public unsafe static global::ShapeAnalysis_Shell* To(System.IntPtr intPtr)
        {
            // Zero maps to null.
            return (global::ShapeAnalysis_Shell*)(intPtr == System.IntPtr.Zero ? null : intPtr.ToPointer());
        }
        /// <summary>
        /// <para>Returns a deep copy of the instance</para>
        /// </summary>
        /// <returns>System.Object</returns>
        public virtual object Clone()
        {
            // The base class gives no copy.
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
                // In an instance member this is never null, so only the pointer counts.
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
            // The type test is one-way, so equality may not be symmetric across subclasses.
            if (GetType().IsInstanceOfType(obj))
            {
                var instance = (NativeShellHandle)obj;
                // Equality compares native addresses.
                return _NativeInstance == instance._NativeInstance;
            }
            return false;
        }
        public override unsafe int GetHashCode()
        {
            // The address is cut to 32 bits to make the hash.
            return (int)_NativeInstance;
        }
        /// <summary>
        /// Method to delete native memory from C++ unsafe pointer
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // An owning subclass has to override this.
            throw new System.Exception("必须自己实现销毁内存!");
        }
        /// <summary>
        /// Dispose actual instance
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // disposing is not used.
            ReleaseNativeInstance();
        }
        /// <summary>
        /// Dispose actual instance
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // Finalization is suppressed only after the release succeeds.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        ~NativeShellHandle()
        {
            this.Dispose(false);
        }
        public enum InitMode
        {
            Uninitialized = 0
        }
    }

    /// <summary>
    /// Base class that destroys the native ShapeAnalysis_Shell instance
    /// </summary>
    public abstract partial class ShapeShellOwner : NativeShellHandle
    {
        protected override unsafe void DeleteInstance()
        {
            // Copied to a local so the field is cleared only after the native call.
            global::ShapeAnalysis_Shell* instance = _NativeInstance;
            if (instance != null)
            {
                // Here a single deleting-destructor call with flag 1 destroys the object, instead
                // of the separate destroy and bpiv calls made for the contents type.
                global::Module1.ShapeAnalysis_Shell_DeletingDestructor(instance, 1u);
                _NativeInstance = null;
            }
        }
    }
}

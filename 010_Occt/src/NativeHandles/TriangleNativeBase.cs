namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    
    
    
    /// <summary>
    /// A base class contains a native instance A pointer to the native struct (read-only).
    /// </summary>
    unsafe public abstract class TriangleNativeBase : IDisposable, ICloneable
    {
        /// <summary> CLR pointer to a native C++ instance </summary>
        [XmlIgnoreAttribute()]
        protected unsafe global::BRepMesh_Triangle* _NativeInstance;
        
        /// <summary> CLR bool indicates weather the CLR object should delete its <see cref="_NativeInstance"/> on destruction </summary>
        [XmlIgnoreAttribute()]
        protected bool _DeleteOnFinalize;
        
        /// <summary>
        /// Constructs a wrapper with explicit ownership; when deleteOnFinalize is true, disposal
        /// frees the native triangle through DeleteInstance.
        /// </summary>
        public unsafe TriangleNativeBase(global::BRepMesh_Triangle* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// This overload always takes ownership of the triangle pointer.
        /// </summary>
        public unsafe TriangleNativeBase(global::BRepMesh_Triangle* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        
        private unsafe void ____InternalDispose()
        {
            // The guard makes repeated disposal a no-op once the pointer has been cleared.
            if ((false == IsDisposed))
            {
                if ((_DeleteOnFinalize == true))
                {
                    DeleteInstance();
                }
                // Ownership and the pointer are both reset, so a later dispose cannot free the
                // same triangle again.
                this._DeleteOnFinalize = false;
                this._NativeInstance = ((global::BRepMesh_Triangle*)(0));
            }
        }
        
        /// <summary>
        /// Gets/Sets the native instance this object is wrapping.
        /// </summary>
        public unsafe void SetInstance(global::BRepMesh_Triangle* instance)
        {
            // The current triangle is released before the new one is stored, only when
            // this wrapper owns it and the new pointer differs; the base DeleteInstance
            // throws unless overridden.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        
        /// <summary>
        /// Gets/Sets the native instance this object is wrapping.
        /// </summary>
        [BrowsableAttribute(false)]
        [XmlIgnoreAttribute()]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr __ret = new System.IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                global::BRepMesh_Triangle* __native_value;
                IntPtr intPtr = value;
                if ((intPtr == System.IntPtr.Zero))
                {
                    __native_value = null;
                }
                else
                {
                    __native_value = ((global::BRepMesh_Triangle*)(intPtr.ToPointer()));
                }
                // The old triangle is released, when this wrapper owns it and the new pointer
                // differs, before the new pointer is stored.
                if (_DeleteOnFinalize && __native_value != _NativeInstance) DeleteInstance();
                _NativeInstance = __native_value;
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Casting operator for native access.
        /// </summary>
        static public unsafe global::BRepMesh_Triangle* To(IntPtr intPtr)
        {
            // A zero IntPtr maps to a null pointer.
            if ((intPtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepMesh_Triangle*)(intPtr.ToPointer()));
        }
        
        /// <summary> Provides a clone of the current object, allocate the same amount of space. DOES NOT COPY THE NATIVE MEMORY!!! </summary>
        virtual public System.Object Clone()
        {
            return null;
        }
        
        /// <summary> Indicates weather the object points to null </summary>
        [XmlIgnoreAttribute()]
        [BrowsableAttribute(false)]
        virtual public bool IsNULL
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }
        
        /// <summary> Indicates weather the object points to null </summary>
        [XmlIgnoreAttribute()]
        [BrowsableAttribute(false)]
        virtual public bool IsDisposed
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                // Null _NativeInstance is treated as disposed.
                return ((null == this) || (null == _NativeInstance));
            }
        }
        
        [XmlIgnoreAttribute()]
        [BrowsableAttribute(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            set
            {
                this._DeleteOnFinalize = value;
            }
        }
        
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override unsafe bool Equals(System.Object obj)
        {
            if ((object.ReferenceEquals(null, obj) == true))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Equality compares native addresses only, so distinct wrappers over one triangle are
            // equal.
            if ((GetType().IsInstanceOfType(obj) == true))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((TriangleNativeBase)(obj))._NativeInstance);
            }
            return false;
        }
        
        public override unsafe int GetHashCode()
        {
            // The address truncated to int serves as the hash, consistent with Equals.
            return (int)_NativeInstance;
        }
        
        /// <summary>
        /// Subclasses must override this to release native memory; the base version throws.
        /// </summary>
        virtual protected void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }
        
        [HandleProcessCorruptedStateExceptionsAttribute()]
        virtual protected void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // Explicit disposal and finalization run identical cleanup.
            if ((disposing == true))
            {
                ____InternalDispose();
            }
            else
            {
                ____InternalDispose();
            }
        }
        
        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed since cleanup is already done.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~TriangleNativeBase()
        {
            Dispose(false);
        }
        
        /// <summary>
        /// Represents the init mode for a CLR Object Do NOT initialize the native instance
        /// </summary>
        public enum InitMode
        {
            Uninitialized,
        }
    }
}

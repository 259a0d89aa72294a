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
    unsafe public abstract class ShapeToolNativeBase : IDisposable, ICloneable
    {
        /// <summary> CLR pointer to a native C++ instance </summary>
        [XmlIgnoreAttribute()]
        protected unsafe global::BRepMesh_ShapeTool* _NativeInstance;
        
        /// <summary> CLR bool indicates weather the CLR object should delete its <see cref="_NativeInstance"/> on destruction </summary>
        [XmlIgnoreAttribute()]
        protected bool _DeleteOnFinalize;
        
        /// <summary>
        /// Constructs a wrapper with explicit ownership; when deleteOnFinalize is true, disposal
        /// frees the native object through DeleteInstance.
        /// </summary>
        public unsafe ShapeToolNativeBase(global::BRepMesh_ShapeTool* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// This overload always takes ownership, so the pointer passed in must not be freed
        /// elsewhere.
        /// </summary>
        public unsafe ShapeToolNativeBase(global::BRepMesh_ShapeTool* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        
        private unsafe void ____InternalDispose()
        {
            // The guard makes repeated disposal a no-op: after the first call the pointer is null
            // and IsDisposed is true.
            if ((false == IsDisposed))
            {
                if ((_DeleteOnFinalize == true))
                {
                    DeleteInstance();
                }
                // Ownership and the pointer are cleared even when nothing was freed, so the
                // wrapper cannot later delete an instance it gave up.
                this._DeleteOnFinalize = false;
                this._NativeInstance = ((global::BRepMesh_ShapeTool*)(0));
            }
        }
        
        /// <summary>
        /// Gets/Sets the native instance this object is wrapping.
        /// </summary>
        public unsafe void SetInstance(global::BRepMesh_ShapeTool* instance)
        {
            // The current instance is released before the new one is stored, only when this
            // wrapper owns it and the new pointer differs; the base DeleteInstance throws
            // unless a subclass overrides it.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        
        /// <summary>
        /// Gets/Sets the native instance this object is wrapping.
        /// </summary>
        [XmlIgnoreAttribute()]
        [Browsable(false)]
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
                global::BRepMesh_ShapeTool* __native_value;
                IntPtr intPtr = value;
                if ((intPtr == System.IntPtr.Zero))
                {
                    __native_value = null;
                }
                else
                {
                    __native_value = ((global::BRepMesh_ShapeTool*)(intPtr.ToPointer()));
                }
                // As with SetInstance, the old instance is released, when this wrapper owns
                // it and the new pointer differs, before the replacement is stored.
                if (_DeleteOnFinalize && __native_value != _NativeInstance) DeleteInstance();
                _NativeInstance = __native_value;
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Casting operator for native access.
        /// </summary>
        static public unsafe global::BRepMesh_ShapeTool* To(IntPtr intPtr)
        {
            // A zero IntPtr becomes a null native pointer instead of being dereferenced.
            if ((intPtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepMesh_ShapeTool*)(intPtr.ToPointer()));
        }
        
        /// <summary> Provides a clone of the current object, allocate the same amount of space. DOES NOT COPY THE NATIVE MEMORY!!! </summary>
        virtual public System.Object Clone()
        {
            return null;
        }
        
        /// <summary> Indicates weather the object points to null </summary>
        [BrowsableAttribute(false)]
        [XmlIgnoreAttribute()]
        virtual public bool IsNULL
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }
        
        /// <summary> Indicates weather the object points to null </summary>
        [BrowsableAttribute(false)]
        [XmlIgnoreAttribute()]
        virtual public bool IsDisposed
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                // A wrapper counts as disposed as soon as its native pointer is null, whether it
                // was disposed, never set, or its handle was reassigned to zero.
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
            // Two wrappers are equal when they wrap the same native address, even if they are
            // distinct managed objects; the argument must be an instance of this object's runtime
            // type.
            if ((GetType().IsInstanceOfType(obj) == true))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((ShapeToolNativeBase)(obj))._NativeInstance);
            }
            return false;
        }
        
        public override unsafe int GetHashCode()
        {
            // The hash is the native address truncated to int, which keeps it consistent with
            // Equals.
            return (int)_NativeInstance;
        }
        
        /// <summary>
        /// Subclasses must override this to free the native memory; the base version throws.
        /// </summary>
        virtual protected void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }
        
        [HandleProcessCorruptedStateExceptionsAttribute()]
        virtual protected void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // Both branches do the same work, so explicit disposal and finalization follow one
            // path.
            if ((disposing == true))
            {
                ____InternalDispose();
            }
            else
            {
                ____InternalDispose();
            }
        }
        
        ~ShapeToolNativeBase()
        {
            Dispose(false);
        }
        
        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed because the native memory has already been released.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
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

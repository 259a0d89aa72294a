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
    unsafe public abstract class VertexNativeBase : IDisposable, ICloneable
    {
        /// <summary> CLR pointer to a native C++ instance </summary>
        [XmlIgnoreAttribute()]
        protected unsafe global::BRepMesh_Vertex* _NativeInstance;
        
        /// <summary> CLR bool indicates weather the CLR object should delete its <see cref="_NativeInstance"/> on destruction </summary>
        [XmlIgnoreAttribute()]
        protected bool _DeleteOnFinalize;
        
        /// <summary>
        /// Constructs a wrapper with explicit ownership; when deleteOnFinalize is true, disposal
        /// frees the native vertex.
        /// </summary>
        public unsafe VertexNativeBase(global::BRepMesh_Vertex* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// This overload always takes ownership of the vertex pointer.
        /// </summary>
        public unsafe VertexNativeBase(global::BRepMesh_Vertex* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        
        private unsafe void ____InternalDispose()
        {
            // Repeated disposal does nothing once the pointer is null.
            if ((false == IsDisposed))
            {
                if ((_DeleteOnFinalize == true))
                {
                    DeleteInstance();
                }
                // Clearing both fields prevents a second free of the same vertex.
                this._DeleteOnFinalize = false;
                this._NativeInstance = ((global::BRepMesh_Vertex*)(0));
            }
        }
        
        /// <summary>
        /// Gets/Sets the native instance this object is wrapping.
        /// </summary>
        public unsafe void SetInstance(global::BRepMesh_Vertex* instance)
        {
            // The existing vertex is released before replacement, only when this wrapper owns it
            // and the new pointer differs; the base DeleteInstance throws unless overridden.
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
                global::BRepMesh_Vertex* __native_value;
                IntPtr intPtr = value;
                if ((intPtr == System.IntPtr.Zero))
                {
                    __native_value = null;
                }
                else
                {
                    __native_value = ((global::BRepMesh_Vertex*)(intPtr.ToPointer()));
                }
                // The old vertex is released, when this wrapper owns it and the new pointer
                // differs, before the new pointer is stored.
                if (_DeleteOnFinalize && __native_value != _NativeInstance) DeleteInstance();
                _NativeInstance = __native_value;
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Casting operator for native access.
        /// </summary>
        static public unsafe global::BRepMesh_Vertex* To(IntPtr intPtr)
        {
            // A zero IntPtr maps to a null pointer.
            if ((intPtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepMesh_Vertex*)(intPtr.ToPointer()));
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
                // A null native pointer counts as disposed.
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
            // Equality means wrapping the same native address.
            if ((GetType().IsInstanceOfType(obj) == true))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((VertexNativeBase)(obj))._NativeInstance);
            }
            return false;
        }
        
        public override unsafe int GetHashCode()
        {
            // The address truncated to int serves as the hash, consistent with Equals.
            return (int)_NativeInstance;
        }
        
        /// <summary>
        /// Subclasses must override this to free native memory; the base version throws.
        /// </summary>
        virtual protected void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }
        
        [HandleProcessCorruptedStateExceptionsAttribute()]
        virtual protected void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // Both paths run the same cleanup.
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
            // Finalization is suppressed after cleanup.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~VertexNativeBase()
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

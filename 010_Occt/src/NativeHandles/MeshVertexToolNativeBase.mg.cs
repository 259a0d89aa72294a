using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Occt;
using opencascade;

namespace NativeHandles {
    /// <summary>
    /// Takes vertices from  <br></br>
    /// cell  <br></br>
    /// separated by grid while adding new ones. Processes tolerance,
    /// decides which vertices  <br></br>
    /// to merge and which ones to add.
    /// </summary>
    public abstract class MeshVertexToolNativeBase : IDisposable, ICloneable {
        /// <summary>
        /// Internal instance of the wrapper.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::BRepMesh_VertexTool* _NativeInstance;

        /// <summary>
        /// Indicates if the native instance should be deleted when
        /// the finalizer is called
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Constructs the wrapper
        /// </summary>
        public unsafe MeshVertexToolNativeBase(global::BRepMesh_VertexTool* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            // A wrapper built with deleteOnFinalize false never frees the native object; some
            // other owner must outlive it.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Constructs the wrapper
        /// </summary>
        public unsafe MeshVertexToolNativeBase(global::BRepMesh_VertexTool* instance) {
            // This overload takes ownership, so finalize or Dispose will call DeleteInstance on
            // the pointer.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// Frees the underlying native instance on finalize.
        /// </summary>
        ~MeshVertexToolNativeBase() {
            // The finalizer shares the release path with Dispose, so a wrapper that is never
            // disposed still frees its native object once.
            InternalDisposeImpl();
        }

        private void InternalDisposeImpl()
        {
            ReleaseNativeInstance();
        }

        private unsafe void ReleaseNativeInstance() {
            // IsDisposed is true once the pointer is zero, so a second Dispose or a finalizer run
            // after Dispose does nothing.
            if (!IsDisposed) {
                if (_DeleteOnFinalize)
                {
                    // In this base class DeleteInstance throws, so an owning wrapper needs a
                    // subclass that overrides it.
                    DeleteInstance();
                }
                // Clearing the flag and the pointer after the delete keeps later calls from
                // freeing the same native object twice.
                _DeleteOnFinalize = false;
                _NativeInstance = (global::BRepMesh_VertexTool*) 0;
            }
        }

        /// <summary>
        /// Allows to modify the native instance after the class constructor has been called.
        /// </summary>
        /// <param name="instance"></param>
        public unsafe void SetInstance(global::BRepMesh_VertexTool* instance) {
            // The old instance is deleted only when this wrapper owns it and the new pointer
            // differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        /// <summary>
        /// 
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr {
            get {
                IntPtr ptr = new IntPtr((void*)_NativeInstance);
                IntPtr result = ptr;
                // KeepAlive stops the finalizer from running and freeing the native object before
                // the pointer has been read.
                GC.KeepAlive(this);
                return result;
            }
            set {
                global::BRepMesh_VertexTool* value2;
                IntPtr ptr2 = value;
                if (ptr2 == IntPtr.Zero) {
                    value2 = (global::BRepMesh_VertexTool*) 0;
                }
                else
                {
                    value2 = (global::BRepMesh_VertexTool*) ptr2.ToPointer();
                }
                // Like SetInstance, this frees the current instance, when this wrapper
                // owns it and the new pointer differs, before storing the new pointer,
                // even when the new value is zero.
                if (_DeleteOnFinalize && value2 != _NativeInstance) DeleteInstance();
                _NativeInstance = value2;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Converts an IntPtr to a native pointer.
        /// </summary>
        /// <param name="intPtr">IntPtr to be parsed.</param>
        /// <returns>Native pointer or null if the IntPtr is not valid.</returns>
        public static unsafe global::BRepMesh_VertexTool* To(IntPtr intPtr) {
            if (intPtr == IntPtr.Zero) {
                return (global::BRepMesh_VertexTool*) 0;
            }
            return (global::BRepMesh_VertexTool*) intPtr.ToPointer();
        }
        /// <summary>
        /// Returns a deep copy of this instance.
        /// </summary>
        /// <returns>Instance with a deep copy of all data.</returns>
        public virtual object Clone() {
            // Returns null here; only subclasses that override Clone give a copy.
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL => IsDisposed;
        /// <summary>
        /// 
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool flag;
                // A zero pointer counts as disposed, so a wrapper built around a null pointer
                // reports IsDisposed and IsNULL as true from the start.
                if (this != null && (nint)_NativeInstance != 0) {
                    flag = false;
                }
                else {
                    flag = true;
                }
                return flag;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                _DeleteOnFinalize = value;
            }
        }
        /// <summary>
        /// Comares the equality of inner wrappers.
        /// </summary>
        /// <param name="obj">The instance to compare to the current one.</param>
        /// <returns>false if the wrappers are different.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj) {
            bool result;
            if (object.ReferenceEquals(null, obj)) {
                GC.KeepAlive(this);
                result = false;
            } else if (GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                // Equality means both wrappers point at the same native address, not that the
                // native contents match.
                result = (nint)_NativeInstance == (nint)((MeshVertexToolNativeBase)obj)._NativeInstance;
            }
            else {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Gets the HashCode of the underlying IntPrt of the native class wrapped.
        /// </summary>
        /// <returns></returns>
        public override unsafe int GetHashCode() {
            // On 64-bit the address is cut to its low 32 bits; two equal wrappers still give the
            // same hash.
            return (int)(nint)_NativeInstance;
        }
        /// <summary>
        /// A developer must implemement the delete code of the instance.
        /// </summary>
        protected virtual void DeleteInstance() {
            // Subclasses that own their instance must override this, or releasing an owned
            // instance throws.
            throw new Exception("必须自己实现销毁内存!");
        }
        /// <summary>
        /// 
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // The disposing flag is ignored; managed and finalizer paths release the native object
            // in the same way.
            ReleaseNativeInstance();
        }
        /// <summary>
        /// Destructs wrapper object.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            // After an explicit Dispose the finalizer is suppressed, since the native object is
            // already released.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// 
        /// </summary>
        public enum InitMode {
            /// <summary>
            /// 
            /// </summary>
            Uninitialized = 0
        }
    }
}

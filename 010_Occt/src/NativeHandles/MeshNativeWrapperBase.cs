// -----------------------------------------------
//              Code generation
// -----------------------------------------------
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Occt;
namespace NativeHandles
{
    /// <summary>
    /// Holds one native converter pointer and a flag saying whether this wrapper owns it. The flag
    /// decides whether finalization, Dispose, SetInstance and the NativeInstancePtr setter call
    /// DeleteInstance, which a subclass must override because the base version throws.
    /// </summary>
    public abstract class MeshNativeWrapperBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Native instance pointer.
        /// </summary>
        [XmlIgnore]
        protected unsafe RWMesh_CoordinateSystemConverter* _NativeInstance;

        /// <summary>
        /// True means this wrapper frees the native object itself. Finalize_ resets it to false
        /// after freeing.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Type of initialize.
        /// </summary>
        public enum InitMode
        {
            /// <summary>
            /// Uninitialized.
            /// </summary>
            Uninitialized,
        }
        /// <summary>
        /// Lets the caller choose ownership; passing false gives a wrapper that never frees the
        /// pointer.
        /// </summary>
        public unsafe MeshNativeWrapperBase(RWMesh_CoordinateSystemConverter* instance , [MarshalAs (UnmanagedType.U1)]bool deleteOnFinalize )
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Takes ownership, so the native object is freed on Dispose or finalization.
        /// </summary>
        public unsafe MeshNativeWrapperBase(RWMesh_CoordinateSystemConverter* instance )
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// Runs only when Dispose was not called, because Dispose suppresses finalization.
        /// </summary>
        ~MeshNativeWrapperBase()
        {
            FinalizeNative();
        }
        
        private void FinalizeNative ()
        {
            Finalize_();
        }
        
        /// <summary>
        /// Does work only while a pointer is held. It frees the object if it is owned, then clears
        /// both fields. Because _NativeInstance becomes null, IsDisposed turns true and any repeat
        /// call is a no-op. Example: for a wrapper built with deleteOnFinalize false, only the
        /// pointer is cleared, and the native object is left to its other owner.
        /// </summary>
        private unsafe void Finalize_ ()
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
        /// <summary>
        /// Deletes the current converter only when this wrapper owns it and the new pointer
        /// differs before adopting the new one.
        /// </summary>
        public unsafe void SetInstance(RWMesh_CoordinateSystemConverter* instance)
        {
            // _DeleteOnFinalize is left unchanged, so an owning wrapper will later free the
            // adopted pointer too. Passing the same pointer again keeps it alive, while passing
            // null frees an owned object and leaves the wrapper disposed.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr = new IntPtr((void*)_NativeInstance);
                IntPtr ret = ptr;
                // Keeps the wrapper reachable until the pointer has been read, so its finalizer
                // cannot free the native object during the call.
                GC.KeepAlive(this);
                return ret;
            }

            // Assigning the pointer deletes the previous converter first, when this wrapper owns
            // it and the new pointer differs.
            set
            {
                RWMesh_CoordinateSystemConverter* p;
                // IntPtr.Zero becomes a null pointer; otherwise the address is reinterpreted as a
                // converter pointer.
                if (value == IntPtr.Zero)
                {
                    p = null;
                }
                else
                {
                    p = (RWMesh_CoordinateSystemConverter*)value.ToPointer();
                }
                if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
                _NativeInstance = p;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Convert intprt to the class pointer.
        /// </summary>
        /// <param name="intPtr"></param>
        /// <returns></returns>
        public static unsafe RWMesh_CoordinateSystemConverter* To(IntPtr intPtr)
        {
            // A zero handle maps to a null pointer instead of going through ToPointer.
            if (intPtr == IntPtr.Zero) return null;
            return (RWMesh_CoordinateSystemConverter*)intPtr.ToPointer();
        }
        /// <summary>
        /// Using default clone method.
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            // The base returns null; the concrete wrappers override this to return a second
            // wrapper over the same pointer.
            return null;
        }
        /// <summary>
        /// Indicate whether the value is the null pointer.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Same answer as IsDisposed: true exactly when no native pointer is held.
                return this.IsDisposed;
            }
        }
        /// <summary>
        /// Indicate whether the native instance has been destroyed.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True for wrappers built over null, after Finalize_ or Dispose, and after a null
                // pointer is assigned.
                return (null == this || null == _NativeInstance);
            }
        }
        /// <summary>
        /// Indicate whether the native instance memory will be recycled when the managed instance is recovered.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Changing this after construction moves ownership. Setting false before Dispose
                // leaves the native object alive, and setting true makes this wrapper free it.
                _DeleteOnFinalize = value;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            // Wrappers are equal when obj is an instance of this wrapper's runtime type (or
            // derives from it) and holds the same native pointer. An object of an unrelated
            // wrapper class returns false even when it holds the same address.
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            else if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((MeshNativeWrapperBase)obj)._NativeInstance;
            }
            else return false;
        }
        public override unsafe int GetHashCode()
        {
            // The hash comes from the pointer value, so wrappers that Equals treats as equal hash
            // alike.
            return (int)_NativeInstance;
        }
        protected virtual void DeleteInstance()
        {
            // The base has no way to free the object. Any wrapper that can own its pointer relies
            // on an override, such as the ones in DeletingNativeWrapper and
            // ReleasingNativeWrapper.
            throw new Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {if (A_0){Finalize_();}else{Finalize_();}}
        /// <summary>
        /// Frees the object through Finalize_ first, then stops the finalizer from running
        /// Finalize_ again.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

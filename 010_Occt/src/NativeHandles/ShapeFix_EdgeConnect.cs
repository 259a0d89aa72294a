/*
 * Holds a raw pointer to a native ShapeFix_EdgeConnect and a flag that says whether this managed
 * object must delete it. Dispose() and the finalizer both go through ReleaseUnmanagedResources.
 * That method deletes through the virtual DeleteInstance only when the flag is set, then clears
 * the pointer and the flag, so any later release does nothing. Replacing the pointer first frees a
 * previous object that this wrapper owns. The base DeleteInstance throws, so EdgeConnectHandle
 * overrides it with the native release call.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract class EdgeConnectNativeHandle : IDisposable, ICloneable
    {
        /// <summary>
        /// Native object pointer; IsDisposed and IsNULL treat null as disposed.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::ShapeFix_EdgeConnect* _NativeInstance;
        /// <summary>
        /// When false, release and pointer replacement leave the native object to whoever else owns
        /// it.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe EdgeConnectNativeHandle(global::ShapeFix_EdgeConnect* instance, bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This overload takes ownership, so the object is deleted when this wrapper is released.
        /// </summary>
        public unsafe EdgeConnectNativeHandle(global::ShapeFix_EdgeConnect* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        ~EdgeConnectNativeHandle()
        {
            this.Dispose(false);
        }

        private unsafe void ReleaseUnmanagedResources()
        {
            // After a first release the pointer is null, so Dispose followed by the finalizer
            // deletes nothing twice.
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                // Both fields are cleared even for a non-owning wrapper, so afterwards it reports
                // disposed.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current instance only when this wrapper owns it and the new pointer differs,
        /// then adopts the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::ShapeFix_EdgeConnect* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // The ownership flag is left as it is, so an owning wrapper will later delete the
            // adopted pointer too.
            this._NativeInstance = instance;
        }

        [Browsable(false), XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr = new IntPtr(this._NativeInstance);
                // Keeps the wrapper reachable until the pointer has been read, so the finalizer
                // cannot delete the object in the middle of this call.
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                IntPtr ptr = value;
                global::ShapeFix_EdgeConnect* connectPtr = (ptr == IntPtr.Zero) ? null : ((global::ShapeFix_EdgeConnect*)ptr.ToPointer());
                // As with SetInstance, the previous instance is deleted, when this wrapper owns
                // it and the new pointer differs, before the new pointer is stored.
                if (this._DeleteOnFinalize && connectPtr != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = connectPtr;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::ShapeFix_EdgeConnect* To(IntPtr intPtr)
        {
            return (intPtr == IntPtr.Zero) ? null : ((global::ShapeFix_EdgeConnect*)intPtr.ToPointer());
        }

        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false), XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }

        [Browsable(false), XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True whenever the pointer is null: never set, set to zero, or already released.
                return ((this != null) && this._NativeInstance != null) ? false : true;
            }
        }

        [XmlIgnore, Browsable(false)]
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
        public unsafe override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // obj must be of this object's runtime type or derive from it; the comparison is by
            // pointer, so two wrappers over one native object are equal whatever their ownership
            // flags.
            if (base.GetType().IsInstanceOfType(obj))
            {
                bool flag = this._NativeInstance == ((EdgeConnectNativeHandle)obj)._NativeInstance;
                GC.KeepAlive(this);
                return flag;
            }
            return false;
        }

        public unsafe override int GetHashCode()
        {
            // Equal pointers give equal hashes; the address is truncated to int.
            return (int)this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Both branches release in the same way, so an owned object is deleted by explicit
        /// disposal and by the finalizer alike.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseUnmanagedResources();
            }
            else
            {
                this.ReleaseUnmanagedResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode : int
        {
            Uninitialized = 0
        }
    }

    public abstract partial class EdgeConnectHandle : EdgeConnectNativeHandle
    {
        /// <summary>
        /// A null pointer is skipped; otherwise the pointer goes to Module1.bkpr with the value 1,
        /// and the field is nulled so that no second deletion happens.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::ShapeFix_EdgeConnect* instance = this._NativeInstance;
            if (instance != null)
            {
                Module1.bkpr(instance, 1u);
                this._NativeInstance = null;
            }
        }
    }
}

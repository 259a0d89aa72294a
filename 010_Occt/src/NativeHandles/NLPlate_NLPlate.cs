/*
 * Wraps a raw pointer to a native NLPlate_NLPlate object in a disposable managed handle and
 * decides whether that handle frees it. The abstract base keeps the pointer and an ownership flag.
 * Dispose and the finalizer both go through ReleaseInstance, which calls the virtual
 * DeleteInstance only when the flag is set, then zeroes both pointer and flag so a second release
 * does nothing. The base DeleteInstance throws, so an owning handle needs a subclass such as
 * NLPlateOwnedBase, whose override runs two native calls on the pointer. A zero pointer counts as
 * disposed everywhere.
 */
namespace NativeHandles
{
    using Occt;
    
    
    public abstract class NLPlateNativeBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Raw native address. Zero means no object, which makes IsDisposed and IsNULL report true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        protected unsafe global::NLPlate_NLPlate* _NativeInstance;
        
        /// <summary>
        /// When true, releasing or replacing the pointer frees the native object through
        /// DeleteInstance. When false, something else is responsible for it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        protected bool _DeleteOnFinalize;
        
        /// <summary>
        /// Lets the caller choose ownership. Pass false to wrap an object that is freed elsewhere.
        /// </summary>
        public unsafe NLPlateNativeBase(global::NLPlate_NLPlate* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] 
                bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// Takes ownership, so this wrapper deletes the object when it is released.
        /// </summary>
        public unsafe NLPlateNativeBase(global::NLPlate_NLPlate* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        
        /// <summary>
        /// Shared by both Dispose paths. The IsDisposed check turns repeat calls into no-ops.
        /// Clearing the flag and the pointer afterwards stops a later finalizer run from deleting
        /// the same object twice.
        /// </summary>
        private unsafe void ReleaseInstance()
        {
            if ((this.IsDisposed == false))
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                this._DeleteOnFinalize = false;
                this._NativeInstance = ((global::NLPlate_NLPlate*)(0));
            }
        }
        
        /// <summary>
        /// Calls DeleteInstance only when this wrapper owns it and the new pointer differs, so
        /// the old pointer is freed. The delete flag is left as it was.
        /// </summary>
        public unsafe void SetInstance(global::NLPlate_NLPlate* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                // KeepAlive keeps the wrapper reachable until the address has been read, so the
                // finalizer cannot release it partway through the getter.
                System.IntPtr rslt = new System.IntPtr(this._NativeInstance);
                System.IntPtr result = rslt;
                System.GC.KeepAlive(this);
                return result;
            }
            set
            {
                System.IntPtr argptr1 = value;
                global::NLPlate_NLPlate* __ref1;
                // IntPtr.Zero becomes a null native pointer, and the wrapper then reports itself
                // as disposed.
                if ((argptr1 == System.IntPtr.Zero))
                {
                    __ref1 = ((global::NLPlate_NLPlate*)(0));
                }
                else
                {
                    __ref1 = ((global::NLPlate_NLPlate*)(argptr1.ToPointer()));
                }
                // Like SetInstance, the setter frees the current native object before it takes the
                // new pointer, only when this wrapper owns it and the new pointer differs.
                if (this._DeleteOnFinalize && __ref1 != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = __ref1;
                System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// A static conversion that touches no wrapper and no ownership. Zero gives a null pointer
        /// and anything else is reinterpreted as is.
        /// </summary>
        public static unsafe global::NLPlate_NLPlate* ToNativePointer(System.IntPtr intPtr)
        {
            if ((intPtr == System.IntPtr.Zero))
            {
                return ((global::NLPlate_NLPlate*)(0));
            }
            return ((global::NLPlate_NLPlate*)(intPtr.ToPointer()));
        }

        /// <summary>
        /// The base returns null. Derived wrappers override it; for example, NLPlate wraps the same
        /// pointer with ownership off.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        public virtual bool IsNULL
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Gives the same answer as IsDisposed, so it is true exactly when the pointer is
                // zero.
                return this.IsDisposed;
            }
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual unsafe bool IsDisposed
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // In effect this is a zero-pointer test. The ownership flag plays no part.
                return (((this == null) 
                            || ((global::NLPlate_NLPlate*)(0) == this._NativeInstance)) 
                            || false);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        public bool DeleteOnFinalize
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
            }
        }
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }
            // obj must be an instance of this object's runtime type or a subclass of it. Otherwise
            // the result is false even when the address is the same. Ownership flags are ignored,
            // so an owning wrapper and a non-owning clone of it compare equal.
            if (this.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return (this._NativeInstance == ((NLPlateNativeBase)(obj))._NativeInstance);
            }
            return false;
        }
        
        public override unsafe int GetHashCode()
        {
            // The hash is the pointer cast to int, so two wrappers that Equals matches share a
            // hash.
            return ((int)(this._NativeInstance));
        }
        
        /// <summary>
        /// The default throws, so any wrapper created with ownership must be a subclass that
        /// overrides this. ReleaseInstance, SetInstance and the NativeInstancePtr setter call it
        /// only while _DeleteOnFinalize is set.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] 
                bool disposing)
        {
            // Both branches release in the same way, so an explicit Dispose and the finalizer free
            // the native object identically.
            if (disposing)
            {
                this.ReleaseInstance();
            }
            else
            {
                this.ReleaseInstance();
            }
        }
        
        public void Dispose()
        {
            this.Dispose(true);
            // Finalization is suppressed once the release is done; if it still ran, it would only
            // find a zero pointer.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Runs only for wrappers that were never disposed, and then deletes an owned pointer on
        /// the finalizer thread.
        /// </summary>
        ~NLPlateNativeBase()
        {
            this.Dispose(false);
        }
        
        public enum InitMode
        {
            
            Uninitialized = 0,
        }
    }
    
    public abstract partial class NLPlateOwnedBase : NLPlateNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            // Calls two native routines on the pointer in this order, then zeroes the field. A
            // zero pointer is skipped, so a repeat call frees nothing.
            global::NLPlate_NLPlate* __delete = this._NativeInstance;
            if ((((global::NLPlate_NLPlate*)(0) == __delete) == false))
            {
                Occt.Module1.bgzz(__delete);
                Occt.Module1.bpiv(__delete);
                this._NativeInstance = ((global::NLPlate_NLPlate*)(0));
            }
        }
    }
}

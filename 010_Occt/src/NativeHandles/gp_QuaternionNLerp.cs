/*
 * Holds a native gp_QuaternionNLerp pointer inside a disposable managed handle, plus a flag that
 * says whether the handle deletes it. ReleaseInstance serves both Dispose and the finalizer. It
 * invokes the virtual DeleteInstance only for owned pointers, then clears pointer and flag so
 * nothing is freed twice. The base DeleteInstance throws, and QuaternionNLerpOwnedBase overrides
 * it with a native delete call. Any zero pointer leaves the handle in the disposed state.
 */
namespace NativeHandles
{
    using Occt;
    
    
    public abstract class QuaternionNLerpNativeBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Native address. When it is zero, IsDisposed and IsNULL are true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        protected unsafe global::gp_QuaternionNLerp* _NativeInstance;
        
        /// <summary>
        /// Set when this wrapper is responsible for deleting the native object.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        protected bool _DeleteOnFinalize;
        
        /// <summary>
        /// The caller picks ownership. Pass false for an object that is freed elsewhere.
        /// </summary>
        public unsafe QuaternionNLerpNativeBase(global::gp_QuaternionNLerp* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] 
                bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// Owns the pointer by default.
        /// </summary>
        public unsafe QuaternionNLerpNativeBase(global::gp_QuaternionNLerp* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        
        /// <summary>
        /// Idempotent release. The IsDisposed check skips an already-cleared handle, and resetting
        /// flag and pointer afterwards prevents a second delete.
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
                this._NativeInstance = ((global::gp_QuaternionNLerp*)(0));
            }
        }
        
        /// <summary>
        /// Deletes the current object only when this wrapper owns it and the new pointer differs,
        /// before storing the new pointer. The ownership flag is unchanged.
        /// </summary>
        public unsafe void SetInstance(global::gp_QuaternionNLerp* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                // KeepAlive keeps the wrapper reachable until the address has been taken, so the
                // finalizer cannot interleave with the getter.
                System.IntPtr rslt = new System.IntPtr(this._NativeInstance);
                System.IntPtr result = rslt;
                System.GC.KeepAlive(this);
                return result;
            }
            set
            {
                System.IntPtr argptr1 = value;
                global::gp_QuaternionNLerp* __ref1;
                // IntPtr.Zero maps to a null native pointer and therefore to the disposed state.
                if ((argptr1 == System.IntPtr.Zero))
                {
                    __ref1 = ((global::gp_QuaternionNLerp*)(0));
                }
                else
                {
                    __ref1 = ((global::gp_QuaternionNLerp*)(argptr1.ToPointer()));
                }
                // The setter frees the existing object before taking the new one, only when this
                // wrapper owns it and the new pointer differs.
                if (this._DeleteOnFinalize && __ref1 != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = __ref1;
                System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Static conversion only. It does not create a wrapper and does not change ownership.
        /// </summary>
        public static unsafe global::gp_QuaternionNLerp* ToNativePointer(System.IntPtr intPtr)
        {
            if ((intPtr == System.IntPtr.Zero))
            {
                return ((global::gp_QuaternionNLerp*)(0));
            }
            return ((global::gp_QuaternionNLerp*)(intPtr.ToPointer()));
        }

        /// <summary>
        /// The base result is null. Derived wrappers override it.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool IsNULL
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Equivalent to IsDisposed, meaning the pointer is zero.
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
                // Effectively just compares the stored pointer with zero.
                return (((this == null) 
                            || ((global::gp_QuaternionNLerp*)(0) == this._NativeInstance)) 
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
            // Equal when obj is of this runtime type or a subclass and wraps the same address.
            // Ownership flags are not compared.
            if (this.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return (this._NativeInstance == ((QuaternionNLerpNativeBase)(obj))._NativeInstance);
            }
            return false;
        }
        
        public override unsafe int GetHashCode()
        {
            // Hashes the pointer value, which keeps it consistent with Equals.
            return ((int)(this._NativeInstance));
        }
        
        /// <summary>
        /// Throws unless overridden, so any wrapper that owns its pointer needs a subclass
        /// override.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] 
                bool disposing)
        {
            // Both branches take the same release path, so disposal and finalization behave alike.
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
            // After release the finalizer has nothing left to do, so it is suppressed.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Runs only if Dispose was never called, and deletes an owned pointer on the finalizer
        /// thread.
        /// </summary>
        ~QuaternionNLerpNativeBase()
        {
            this.Dispose(false);
        }
        
        public enum InitMode
        {
            
            Uninitialized = 0,
        }
    }
    
    public abstract partial class QuaternionNLerpOwnedBase : QuaternionNLerpNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            // Hands the pointer to Module1.delete with the constant 64u as a second argument, then
            // zeroes the field. A zero pointer is skipped.
            global::gp_QuaternionNLerp* __delete = this._NativeInstance;
            if ((((global::gp_QuaternionNLerp*)(0) == __delete) == false))
            {
                Occt.Module1.delete(__delete, 64u);
                this._NativeInstance = ((global::gp_QuaternionNLerp*)(0));
            }
        }
    }
}

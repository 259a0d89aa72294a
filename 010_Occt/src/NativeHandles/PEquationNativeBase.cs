/*
 * Gives a managed, disposable handle over a native GProp_PEquation pointer, with a flag that
 * records whether the handle must free it. Explicit Dispose and the finalizer share
 * ReleaseInstance. It calls the virtual DeleteInstance only for owned pointers, then clears the
 * pointer and the flag so later releases do nothing. The base DeleteInstance throws.
 * PEquationOwnedBase supplies the override, which hands the pointer to a single native routine. A
 * zero pointer is treated as disposed throughout.
 */
namespace NativeHandles
{
    using Occt;
    
    
    public abstract class PEquationNativeBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Native address. Zero stands for no object and makes IsDisposed true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        protected unsafe global::GProp_PEquation* _NativeInstance;
        
        /// <summary>
        /// Ownership flag. When set, release or replacement deletes the native object.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        protected bool _DeleteOnFinalize;
        
        /// <summary>
        /// The caller decides ownership. Use false when the object is freed elsewhere.
        /// </summary>
        public unsafe PEquationNativeBase(global::GProp_PEquation* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] 
                bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// This overload always takes ownership.
        /// </summary>
        public unsafe PEquationNativeBase(global::GProp_PEquation* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        
        /// <summary>
        /// Common release path. The IsDisposed guard makes it idempotent, and clearing flag and
        /// pointer afterwards stops a second deletion from the finalizer.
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
                this._NativeInstance = ((global::GProp_PEquation*)(0));
            }
        }
        
        /// <summary>
        /// The old native object is deleted only when this wrapper owns it and the new pointer
        /// differs, and the delete flag is left unchanged.
        /// </summary>
        public unsafe void SetInstance(global::GProp_PEquation* instance)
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
                // KeepAlive keeps the wrapper reachable until the address is read, so the
                // finalizer cannot run during the getter.
                System.IntPtr rslt = new System.IntPtr(this._NativeInstance);
                System.IntPtr result = rslt;
                System.GC.KeepAlive(this);
                return result;
            }
            set
            {
                System.IntPtr argptr1 = value;
                global::GProp_PEquation* __ref1;
                // Zero is turned into a null native pointer, which leaves the wrapper in the
                // disposed state.
                if ((argptr1 == System.IntPtr.Zero))
                {
                    __ref1 = ((global::GProp_PEquation*)(0));
                }
                else
                {
                    __ref1 = ((global::GProp_PEquation*)(argptr1.ToPointer()));
                }
                // The setter frees the current object first, only when this wrapper owns it and
                // the new pointer differs.
                if (this._DeleteOnFinalize && __ref1 != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = __ref1;
                System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// A pure conversion with no ownership effect. IntPtr.Zero gives a null pointer.
        /// </summary>
        public static unsafe global::GProp_PEquation* ToNativePointer(System.IntPtr intPtr)
        {
            if ((intPtr == System.IntPtr.Zero))
            {
                return ((global::GProp_PEquation*)(0));
            }
            return ((global::GProp_PEquation*)(intPtr.ToPointer()));
        }

        /// <summary>
        /// The base returns null. GProp_PEquation overrides it with a non-owning wrapper over the
        /// same pointer.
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
                // Mirrors IsDisposed, so it is true exactly when the pointer is zero.
                return this.IsDisposed;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Amounts to checking whether the stored pointer is zero.
                return (((this == null) 
                            || ((global::GProp_PEquation*)(0) == this._NativeInstance)) 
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
            // Equal only when obj is this runtime type or a subclass and holds the same native
            // address. Ownership flags do not matter.
            if (this.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return (this._NativeInstance == ((PEquationNativeBase)(obj))._NativeInstance);
            }
            return false;
        }
        
        public override unsafe int GetHashCode()
        {
            // Derived from the pointer value, so wrappers that Equals matches produce the same
            // hash.
            return ((int)(this._NativeInstance));
        }
        
        /// <summary>
        /// Throws unless overridden, so owned wrappers need a subclass that supplies the deletion.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] 
                bool disposing)
        {
            // Both branches release identically, so disposal and finalization free the object the
            // same way.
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
            // Suppressing finalization after release avoids a pointless finalizer pass over a
            // pointer that is already zero.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Reached only when Dispose was never called. It deletes an owned pointer on the finalizer
        /// thread.
        /// </summary>
        ~PEquationNativeBase()
        {
            this.Dispose(false);
        }
        
        public enum InitMode
        {
            
            Uninitialized = 0,
        }
    }
    
    public abstract partial class PEquationOwnedBase : PEquationNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            // Passes the pointer to one native routine and then zeroes the field. A zero pointer
            // is skipped, so repeat calls are harmless.
            global::GProp_PEquation* __delete = this._NativeInstance;
            if ((((global::GProp_PEquation*)(0) == __delete) == false))
            {
                Occt.Module1.bpiv(__delete);
                this._NativeInstance = ((global::GProp_PEquation*)(0));
            }
        }
    }
}

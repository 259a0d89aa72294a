/*
 * Holds an XCAFDimTolObjects_Tool pointer for managed code, and _DeleteOnFinalize decides whether
 * this wrapper frees it. Dispose and the finalizer both go through ReleaseNative. It asks the
 * overridable DeleteInstance to free the pointer only when the flag is set, then drops both
 * pointer and flag so later calls find nothing to do. SetInstance and the NativeInstancePtr setter
 * replace the pointer under the same ownership rule. Equality and hashing follow the held address
 * rather than the wrapper object.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    
    
    public abstract class DimTolObjectsToolNativeBase : global::System.IDisposable, global::System.ICloneable
    {
        
        /// <summary>
        /// Null means the wrapper holds nothing; IsDisposed and IsNULL both read that state.
        /// </summary>
        [XmlIgnoreAttribute()]
        protected unsafe XCAFDimTolObjects_Tool* _NativeInstance;
        
        /// <summary>
        /// Ownership flag: true makes this wrapper responsible for freeing _NativeInstance through
        /// DeleteInstance.
        /// </summary>
        [XmlIgnoreAttribute()]
        protected bool _DeleteOnFinalize;
        
        public unsafe DimTolObjectsToolNativeBase(XCAFDimTolObjects_Tool* instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// With no flag given, the wrapper owns instance and frees it on disposal.
        /// </summary>
        public unsafe DimTolObjectsToolNativeBase(XCAFDimTolObjects_Tool* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        
        private unsafe void ReleaseNative()
        {
            // Guard so that a repeated Dispose, or the finalizer after Dispose, skips
            // DeleteInstance on a pointer already gone.
            if ((IsDisposed == false))
            {
                if ((_DeleteOnFinalize == true))
                {
                    this.DeleteInstance();
                }
                // Both fields reset after the delete. For example, Dispose on an owning wrapper
                // frees the block once, and a second Dispose sees a null pointer and returns at
                // the guard.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }
        
        /// <summary>
        /// Releases the current instance through DeleteInstance, when this wrapper owns it and the
        /// new pointer differs, before taking the new pointer; the ownership flag is left
        /// unchanged.
        /// </summary>
        public unsafe void SetInstance(XCAFDimTolObjects_Tool* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }
        
        [XmlIgnoreAttribute()]
        [BrowsableAttribute(false)]
        public unsafe global::System.IntPtr NativeInstancePtr
        {
            get
            {
                global::System.IntPtr __result0;
                __result0 = new global::System.IntPtr(this._NativeInstance);
                global::System.IntPtr result = __result0;
                // Holds this wrapper alive past the read so its finalizer cannot release the block
                // during the call.
                global::System.GC.KeepAlive(this);
                return result;
            }
            set
            {
                XCAFDimTolObjects_Tool* inst;
                global::System.IntPtr intPtr = value;
                // A zero IntPtr stores null, leaving the wrapper empty and IsDisposed true.
                if ((intPtr == global::System.IntPtr.Zero))
                {
                    inst = null;
                }
                else
                {
                    inst = ((XCAFDimTolObjects_Tool*)(intPtr.ToPointer()));
                }
                // The previous instance goes through DeleteInstance first, when this wrapper owns
                // it and the new pointer differs.
                if (this._DeleteOnFinalize && inst != this._NativeInstance) this.DeleteInstance();
                // If the flag is set, the new pointer is owned from here on and freed at disposal.
                this._NativeInstance = inst;
                global::System.GC.KeepAlive(this);
            }
        }
        
        public static unsafe XCAFDimTolObjects_Tool* To(global::System.IntPtr intPtr)
        {
            if ((intPtr == global::System.IntPtr.Zero))
            {
                return null;
            }
            else
            {
                return ((XCAFDimTolObjects_Tool*)(intPtr.ToPointer()));
            }
        }
        
        public virtual object Clone()
        {
            return null;
        }
        
        [BrowsableAttribute(false)]
        [XmlIgnoreAttribute()]
        public virtual bool IsNULL
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Same value as IsDisposed; both mean no pointer is held.
                return IsDisposed;
            }
        }
        
        [BrowsableAttribute(false)]
        [XmlIgnoreAttribute()]
        public virtual unsafe bool IsDisposed
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                byte __result0;
                // True whenever _NativeInstance is null: never set, already released, or replaced
                // by a zero pointer.
                if (((this == null) 
                            || (this._NativeInstance == null)))
                {
                    __result0 = ((byte)(1));
                }
                else
                {
                    __result0 = ((byte)(0));
                }
                return __result0 != 0;
            }
        }
        
        [BrowsableAttribute(false)]
        [XmlIgnoreAttribute()]
        public bool DeleteOnFinalize
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool result = this._DeleteOnFinalize;
                return result;
            }
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                // Changing this after construction decides whether a later Dispose frees the
                // pointer; setting it false before Dispose leaves the block allocated.
                this._DeleteOnFinalize = value;
            }
        }
        
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                global::System.GC.KeepAlive(this);
                return false;
            }
            // Accepts obj of this runtime type or a derived type, then compares held addresses;
            // ownership flags play no part.
            if ((this.GetType().IsInstanceOfType(obj) == true))
            {
                byte __result1;
                if ((this._NativeInstance == ((DimTolObjectsToolNativeBase)(obj))._NativeInstance))
                {
                    __result1 = ((byte)(1));
                }
                else
                {
                    __result1 = ((byte)(0));
                }
                global::System.GC.KeepAlive(this);
                return __result1 != 0;
            }
            return false;
        }
        
        public override unsafe int GetHashCode()
        {
            // Follows Equals: wrappers around one address hash the same.
            return ((int)(this._NativeInstance));
        }
        
        protected virtual void DeleteInstance()
        {
            // Reached whenever the flag is set at release, or at a swap to a different pointer, on
            // a subclass that has not overridden DeleteInstance.
            throw new global::System.Exception("必须自己实现销毁内存!");
        }
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            this.ReleaseNative();
        }
        
        public void Dispose()
        {
            this.Dispose(true);
            // Stops the finalizer from running Dispose(false) again after an explicit Dispose.
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
        
        ~DimTolObjectsToolNativeBase()
        {
            // Runs only when Dispose was never called, and takes the same release path.
            this.Dispose(false);
        }
        
        public enum InitMode
        {
            
            Uninitialized = 0,
        }
    }
}

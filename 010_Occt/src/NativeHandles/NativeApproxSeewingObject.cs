/*
 * Holds a BRepFill_ApproxSeewing pointer for a managed wrapper that may own it, and frees it
 * through DeleteInstance, which derived classes override. Ownership is the _DeleteOnFinalize flag.
 * While it is true, SetInstance, the NativeInstancePtr setter and FreeNativeInstance each run
 * DeleteInstance before dropping the pointer. Dispose and the finalizer both go through
 * Dispose(bool) to FreeNativeInstance, which nulls the pointer and clears the flag, so later calls
 * are no-ops. Equality and hashing use the pointer address.
 */
namespace NativeHandles
{
    using Occt;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml;
    using System.Xml.Serialization;

    public abstract class NativeApproxSeewingObject : System.IDisposable, System.ICloneable
    {
        [System.Xml.Serialization.XmlIgnore()]
        protected unsafe global::BRepFill_ApproxSeewing* _NativeInstance;
        
        /// <summary>
        /// Records whether this wrapper owns the native object. The pointer setters and
        /// FreeNativeInstance read it before deciding to call DeleteInstance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        protected bool _DeleteOnFinalize;
        
        /// <summary>
        /// Passing false leaves the native object to its other owner, and disposal then only
        /// forgets the pointer.
        /// </summary>
        public unsafe NativeApproxSeewingObject(global::BRepFill_ApproxSeewing* instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// Defaults to ownership, so disposing this wrapper deletes the native object.
        /// </summary>
        public unsafe NativeApproxSeewingObject(global::BRepFill_ApproxSeewing* instance)
        {this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        
        private unsafe void FreeNativeInstance() {
            // Once the pointer is null, the body is skipped, so disposing twice never calls
            // DeleteInstance twice.
            if ((this.IsDisposed == false)) {
                if ((this._DeleteOnFinalize == true)) {
                    this.DeleteInstance();
                }
                // Clearing the flag after the delete means a pointer set later is not freed unless
                // ownership is set again.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }
        
        /// <summary>
        /// Any current native object is handed to DeleteInstance before the new pointer is stored,
        /// only when this wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(global::BRepFill_ApproxSeewing* instance) {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public unsafe System.IntPtr NativeInstancePtr {
            get {
                System.IntPtr ret = new System.IntPtr(this._NativeInstance);
                // Keeps the wrapper alive until the address is copied, so the finalizer cannot
                // free the object during the read.
                System.GC.KeepAlive(this);
                return ret;
            }
            set {
                global::BRepFill_ApproxSeewing* instance;
                System.IntPtr instancePtr = value;
                // A zero address becomes a null pointer, which leaves the wrapper reading as
                // disposed.
                if ((instancePtr == System.IntPtr.Zero)) {
                    instance = null;
                }
                else {
                    instance = ((global::BRepFill_ApproxSeewing*)(instancePtr.ToPointer()));
                }
                // Assigning the pointer also routes the old native object through DeleteInstance
                // first, when this wrapper owns it and the new pointer differs.
                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = instance;
                System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Reinterprets an address as a typed pointer with no ownership change. Zero yields null.
        /// </summary>
        public static unsafe global::BRepFill_ApproxSeewing* To(System.IntPtr intPtr) {
            if ((intPtr == System.IntPtr.Zero)) {
                return null;
            }
            return ((global::BRepFill_ApproxSeewing*)(intPtr.ToPointer()));
        }
        
        /// <summary>
        /// The base copies nothing and returns null. Derived classes may override it.
        /// </summary>
        public virtual object Clone() {
            return null;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        public virtual bool IsNULL {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.IsDisposed;
            }
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual unsafe bool IsDisposed {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                        int ret;
                // ret is 0 only when a pointer is stored. Otherwise it is 1, and the byte
                // comparison turns 1 into true, so a null pointer reads as disposed.
                if ((((null != this)) 
                            && !((null == this._NativeInstance)))) {
                    ret = 0;
                }
                else {
                    ret = 1;
                }
                return ((byte)(ret)) != 0;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        public bool DeleteOnFinalize {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this._DeleteOnFinalize;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this._DeleteOnFinalize = value;
            }
        }
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj) {
            // A null argument never equals a wrapper.
            if ((null == obj)) {
                System.GC.KeepAlive(this);
                return false;
            }
            // obj must have this wrapper's runtime type or derive from it, and then the two
            // addresses decide the result.
            if (this.GetType().IsInstanceOfType(obj)) {
                System.GC.KeepAlive(this);
                return ((byte)(((this._NativeInstance == ((NativeApproxSeewingObject)(obj))._NativeInstance)) ? 1 : 0)) != 0;
            }
            return false;
        }
        
        public override unsafe int GetHashCode() {
            // The address cast to int keeps only its low 32 bits in a 64-bit process. Wrappers
            // that are equal still share a hash.
            return ((int)(this._NativeInstance));
        }
        
        /// <summary>
        /// Derived classes must override this to free the native object. The base throws whenever
        /// an owned pointer is released.
        /// </summary>
        protected virtual void DeleteInstance() {
            throw new System.Exception("必须自己实现销毁内存!");
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            // Both branches call FreeNativeInstance, so explicit disposal and finalization behave
            // alike.
            if ((disposing == true)) {
                this.FreeNativeInstance();
            }
            else {
                this.FreeNativeInstance();
            }
        }
        
        public void Dispose() {
            this.Dispose(true);
            // Finalization is suppressed because the native object has already been handled.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Runs only if Dispose was never called, and goes through the same FreeNativeInstance
        /// path.
        /// </summary>
        ~NativeApproxSeewingObject() {
            this.Dispose(false);
        }
        
        public enum InitMode {
            
            Uninitialized = 0,
        }
    }
}

namespace NativeHandles {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.ExceptionServices;
    
    
    /* <summary>
     * Provide functionality to manage the lifetime of an object pointed by a pointer.
     *
     * Once set, the pointer becomes owned by the component, and its lifetime will be
     * controlled by that component. If you don't want the lifetime to be controlled,
     * use the DeleteOnFinalize property, described below.
     * </summary>  */
    public abstract class NativeHandle2d: System.IDisposable, System.ICloneable {
        
        /* <summary>
         * This enum is intended to be used as optional argument in constructors
         * for avoiding call initializing/inserting methods of derived classes.
         * </summary>  */
        public enum InitMode: int {
            
            /* <summary>
             *  To be used to avoid call of initializing methods.
             * </summary>  */
            Uninitialized = 0,
        }
        
        #region fields
        /* <summary>
         * Managed pointer to native implementation, to be always first field.
         * </summary>  */
        [XmlIgnore()]
        protected unsafe Bnd_B2d* _NativeInstance;
        
        /* <summary>
        * Destroy the wrapped native implementation when applying Dispose or destructing
        * .NET (Default behaviour)
        * </summary>  */
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;
        #endregion
        
        #region constructors
        /* <summary>
         * Creates a new wrapper around a native implementation.
         * </summary> <returns> The newly created object </returns> <param
         * name="instance"> Managed pointer to native implementation </param> <param
         * name="deleteOnFinalize"> Will regulate wether or not the instance will destroy the
         * native when disposed.
         * </param>
         */
        public unsafe NativeHandle2d(Bnd_B2d* instance, bool deleteOnFinalize) {
            // The flag chosen here decides whether Dispose or ReleaseNativeInstance will call
            // DeleteInstance on this pointer.
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        
        /* <summary>
         * Creates a new wrapper around a native implementation, which is destroyed
         * when the wrapper is disposed.
         * </summary> <returns> The newly created object </returns> <param
         * name="instance"> Managed pointer to native implementation </param>
         */
        public unsafe NativeHandle2d(Bnd_B2d* instance) {
            this._NativeInstance = instance;
            // A wrapper built this way owns the pointer and deletes it on Dispose.
            this._DeleteOnFinalize = true;
        }
        #endregion
        
        #region managed/native pointer rebuild
        private unsafe void ReleaseNativeInstance() {
            // A second Dispose finds the pointer already null, so the native object is deleted at
            // most once through this path.
            if ((this.IsDisposed == false)) {
                if ((this._DeleteOnFinalize == true)) {
                    this.DeleteInstance();
                }
                // Ownership is dropped along with the pointer, so a later pointer set through
                // SetInstance is not deleted unless the flag is set again.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }
        
        /* <summary>
         * Sets a native instance of the wrapper. Deletes the current instance if
         * possible, when this wrapper owns it and the new pointer differs.
         * </summary>  */
        public unsafe void SetInstance(Bnd_B2d* instance) {
            // The old instance is deleted only when this wrapper owns it and the new pointer
            // differs.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }
        #endregion
        
        #region public members
        /* <summary>
         * Get or set the wrapped native object as an IntPtr. By setting this
         * property, an existing native object wrapped by an instance of this
         * class can be switched to another native object, which has to be compatible
         * with this object. The old native object will be destroyed expressly
         * if possible by calling DeleteInstance(), when this wrapper owns it and the
         * new pointer differs, so you must pay attention when you get or set this
         * property.
         * </summary>  */
        [Browsable(false)]
        [XmlIgnore()]
        public unsafe System.IntPtr NativeInstancePtr {
            get {
                System.IntPtr nativeInstancePtr = new System.IntPtr(this._NativeInstance);
                System.IntPtr nativeInstancePtr_Res = nativeInstancePtr;
                // This keeps the wrapper reachable until the pointer has been read, so a finalizer
                // cannot free the native object in between.
                GC.KeepAlive(this);
                return nativeInstancePtr_Res;
            }
            set {
                System.IntPtr nativeInstancePtr = value;
                Bnd_B2d* ptr;
                if ((nativeInstancePtr == System.IntPtr.Zero)) {
                    ptr = null;
                }
                else {
                    ptr = ((Bnd_B2d*)(nativeInstancePtr.ToPointer()));
                }
                // The old native object is deleted before the switch, only when this wrapper
                // owns it and the new pointer differs.
                if (this._DeleteOnFinalize && ptr != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }
        
        /* <summary>
         * Cast from System.IntPtr
         * </summary>  */
        public static unsafe Bnd_B2d* To(System.IntPtr intPtr) {
            // A zero IntPtr maps to a null pointer rather than being dereferenced.
            if ((intPtr == System.IntPtr.Zero)) {
                return null;
            }
            Bnd_B2d* ptr = ((Bnd_B2d*)(intPtr.ToPointer()));
            return ptr;
        }
        
        /* <summary>
         * Creates a copy of this object, but with a deep copy of the unmanaged data
         * </summary>  */
        public virtual object Clone() {
            return null;
        }
        
        /* <summary>
         * Indicates if the wrapped pointer is null. <value>
         * <c>true</c> if the wrapped pointer is null; otherwise,
         * <c>false</c>.
         * </value>
         * </summary>  */
        [Browsable(false)]
        [XmlIgnore()]
        public virtual bool IsNULL {
            get {
                // Null and disposed are the same state here: both mean the native pointer is zero.
                return this.IsDisposed;
            }
        }
        
        /* <summary>
         * Gets a value indicating whether this instance is disposed. <value>
         * <c>true</c> if this instance is disposed; otherwise, <c>false</c>.
         * </value>
         * </summary>  */
        [XmlIgnore()]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed {
            get {
                byte tmp0;
                if (((this == null) 
                            || (((System.IntPtr)(this._NativeInstance)) == System.IntPtr.Zero))) {
                    tmp0 = 1;
                }
                else {
                    tmp0 = 0;
                }
                return (tmp0 != 0);
            }
        }
        
        /* <summary>
         * Gets or sets a value indicating whether this instance
         * is to be deleted on finalize or not. This turns off internal pointer
         *  deletion. It will avoid freeing the native pointer when destructing
         * .NET.
         * </summary>  */
        [Browsable(false)]
        [XmlIgnore()]
        public bool DeleteOnFinalize {
            get {
                return this._DeleteOnFinalize;
            }
            set {
                this._DeleteOnFinalize = value;
            }
        }
        
        /* <summary>
         * Returns a value indicating whether the specified System.Object is equal to this instance.
         * </summary>  */
        public override unsafe bool Equals(object obj) {
            if ((null == obj)) {
                GC.KeepAlive(this);
                return false;
            }
            // The test uses the runtime type of this object, so obj must be the same type or a
            // subtype; equality then means both wrap the same native address.
            if (base.GetType().IsInstanceOfType(obj)) {
                byte tmp0;
                if ((this._NativeInstance == ((NativeHandle2d)(obj))._NativeInstance)) {
                    tmp0 = 1;
                }
                else {
                    tmp0 = 0;
                }
                GC.KeepAlive(this);
                return (tmp0 != 0);
            }
            return false;
        }
        
        /* <summary>
         * Returns the hash code for this instance.
         * </summary>  */
        public override unsafe int GetHashCode() {
            // The address is truncated to 32 bits. Wrappers that are equal share a pointer, so
            // they always get the same hash.
            return ((int)(this._NativeInstance));
        }
        
        /* <summary>
         * Deletes the native instance if possible.
         * </summary>  */
        protected virtual void DeleteInstance() {
            // The base class cannot free the native type, so every concrete wrapper must override
            // this method.
            throw new System.Exception("必须自己实现销毁内存!");
        }
        
        /* <summary>
         * Dispose the wrapped instance. Releases all resources used by this
         * Object.
         * </summary>  */
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool disposing) {
            // Both branches release the native instance, so disposal and finalization free native
            // memory the same way.
            if (disposing) {
                this.ReleaseNativeInstance();
            }
            else {
                this.ReleaseNativeInstance();
            }
        }
        
        /* <summary>
         * Disposes the instance.
         * </summary>  */
        public void Dispose() {
            this.Dispose(true);
            // The native memory is already released at this point, so finalization is suppressed
            // to avoid a second release.
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        
        /* <summary>
         * Frees the native instance when the object is collected without Dispose.
         * </summary>  */
        ~NativeHandle2d() {
            this.Dispose(false);
        }
        #endregion
    }
    
    public abstract partial class OwnedNativeHandle2d: NativeHandle2d {
        
        protected override unsafe void DeleteInstance() {
            Bnd_B2d* ptr = _NativeInstance;
            // The null check makes repeated calls harmless, and clearing the field afterwards
            // keeps later calls from freeing the same memory again.
            if ((((System.IntPtr)(ptr)) != System.IntPtr.Zero)) {
                Module1.bpiv(ptr);
                this._NativeInstance = null;
            }
        }
    }
}

namespace NativeHandles
{
    using named = global::System;
    
    
    /// <summary>
    /// <para>Base class for all non-handled Occt.NET objects.</para>
    /// </summary>
    public abstract unsafe class PntFaceHandleBase : named::IDisposable, named::ICloneable
    {
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        protected LocOpe_PntFace* _NativeInstance;
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        protected bool _DeleteOnFinalize;
        
        public enum InitMode
        {
            Uninitialized = 0
        }
        
        /// <summary>
        /// The caller decides ownership. With false, dispose and finalization only drop the pointer
        /// and leave the native object alive.
        /// </summary>
        public PntFaceHandleBase(LocOpe_PntFace* instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// With this overload the wrapper always owns the pointer and frees it on release.
        /// </summary>
        public PntFaceHandleBase(LocOpe_PntFace* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        
        /// <summary>
        /// <para>Finalizer.</para>
        /// <para>WARNING! It is very NOT recommended to rely on finalization to release unmanaged resources. By default, finalization does NOT execute on instances of the OCCT.NET classes when the program is shutting down! Therefore, explicit call the 'Dispose' or configure to automatically release unmanaged resources.</para>
        /// </summary>
        ~PntFaceHandleBase()
        {
            // Passes false because other managed objects may already be finalized. Release only
            // touches this wrapper's own native pointer.
            this.Dispose(false);
        }
        
        /// <summary>
        /// This runs at most once per pointer. After the first release the pointer is null and
        /// IsDisposed turns true, so a second Dispose or the finalizer does nothing.
        /// </summary>
        private void ReleaseInstance()
        {
            if ((this.IsDisposed == false))
            {
                // Frees the native object only when the wrapper owns it. Either way the pointer is
                // cleared below, so the wrapper reads as disposed afterwards.
                if ((this._DeleteOnFinalize == true))
                {
                    this.DeleteInstance();
                }
                // Clears ownership as well as the pointer, so a later SetInstance or pointer
                // assignment does not carry over the old ownership.
                this._DeleteOnFinalize = false;
                this._NativeInstance = ((LocOpe_PntFace*)(0));
            }
        }
        
        public void SetInstance(LocOpe_PntFace* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.IntPtr NativeInstancePtr
        {
            get
            {
                // KeepAlive below stops the finalizer from freeing the native object while the
                // read is still in progress.
                System.IntPtr intPtr = new System.IntPtr(this._NativeInstance);
                System.IntPtr value_ = intPtr;
                System.GC.KeepAlive(this);
                return value_;
            }
            set
            {
                System.IntPtr intPtr = value;
                LocOpe_PntFace* temp;
                // A zero value leaves the wrapper empty. Any previous object is still freed first,
                // when this wrapper owns it and the new pointer differs.
                if ((intPtr == System.IntPtr.Zero))
                {
                    temp = ((LocOpe_PntFace*)(0));
                }
                else
                {
                    temp = ((LocOpe_PntFace*)(intPtr.ToPointer()));
                }
                // The old native object is freed, when this wrapper owns it and the new pointer
                // differs, before the new pointer is stored. The assigned pointer gets the
                // ownership flag the wrapper already has.
                if (this._DeleteOnFinalize && temp != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = temp;
                System.GC.KeepAlive(this);
            }
        }
        
        public static LocOpe_PntFace* To(System.IntPtr intPtr)
        {
            if ((intPtr == System.IntPtr.Zero))
            {
                return default(LocOpe_PntFace*);
            }
            return ((LocOpe_PntFace*)(intPtr.ToPointer()));
        }
        
        /// <summary>
        /// The base returns null. Only the derived wrappers build a real copy.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }
        
        /// <summary>
        /// <para>Identifies an existing or null instance of native object.</para>
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool IsNULL
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // True both after dispose and for a wrapper built around a null pointer. The two
                // cases look the same from outside.
                return this.IsDisposed;
            }
        }
        
        /// <summary>
        /// <para>Identifies a disposed instance of native object.</para>
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool IsDisposed
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Only the pointer decides this, never the ownership flag. A non-owning wrapper
                // still reads as not disposed until it is released.
                if (((null != this) 
                            && (null != this._NativeInstance)))
                {
                    return false;
                }
                return true;
            }
        }
        
        /// <summary>
        /// <para>Gets or sets a flag specifying instance state. The 'true' value means that instance of the object will be automatically dispose on a garbage collector cycle within the finalization step. The 'false' value indicates that instance disposing process will be managed by a user implicitly.\</para>
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeleteOnFinalize
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
            }
        }
        
        /// <summary>
        /// <para>Custom equality comparator. Needs for creating safe copies created via managed wrapper (like hash tables, red/black trees, etc)</para>
        /// <para>WARNING! The method can produce false-positive comparisons! Use carefully.</para>
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // Equality is identity of the native pointer, not of the geometry it holds.
            if ((object.ReferenceEquals(null, obj) == true))
            {
                System.GC.KeepAlive(this);
                return false;
            }
            // Uses the runtime type of this wrapper, so comparing a base wrapper with a derived
            // one can give different results depending on which side is called.
            if ((this.GetType().IsInstanceOfType(obj) == true))
            {
                System.GC.KeepAlive(this);
                return (this._NativeInstance == ((PntFaceHandleBase)(obj))._NativeInstance);
            }
            return false;
        }
        
        /// <summary>
        /// <para>Custom hash code method for correct equality comparison. Used the default native object hash.</para>
        /// </summary>
        public override int GetHashCode()
        {
            // Built from the pointer alone, so wrappers that Equals calls equal get the same hash.
            return ((int)(this._NativeInstance));
        }
        
        /// <summary>
        /// The base has no way to free memory and throws instead. Each derived handle must override
        /// this.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new global::System.Exception("必须自己实现销毁内存!");
        }
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Both the explicit and the finalizer path end here, and ReleaseInstance skips work
            // once the pointer is null.
            this.ReleaseInstance();
        }
        
        /// <summary>
        /// <para>Disposes an instance of the object.</para>
        /// </summary>
        public void Dispose()
        {
            // SuppressFinalize follows the release, so the finalizer never runs again for an
            // object that is already freed.
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}

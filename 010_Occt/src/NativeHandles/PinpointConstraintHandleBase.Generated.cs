namespace NativeHandles {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Represents a native Plate_PinpointConstraint.
    /// </summary>
    public  abstract class PinpointConstraintHandleBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Raw native pointer. Null means released or never set, and IsDisposed checks this field.
        /// </summary>
        [XmlIgnore()]
        protected unsafe global::Plate_PinpointConstraint* _NativeInstance;
        
        /// <summary>
        /// Decides whether this wrapper frees the native object on release. A wrapper that merely
        /// views memory owned elsewhere must have it set to false.
        /// </summary>
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;
        
        /// <summary>
        /// Callers that wrap memory owned by something else must pass false here, or the same
        /// memory gets freed twice.
        /// </summary>
        public unsafe PinpointConstraintHandleBase(global::Plate_PinpointConstraint* instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// This overload takes ownership: the native object is freed on dispose or finalize.
        /// </summary>
        public unsafe PinpointConstraintHandleBase(global::Plate_PinpointConstraint* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        
        /// <summary>Finalizes an instance of the Plate_PinpointConstraint handle.</summary>
        ~PinpointConstraintHandleBase()
        {
            // The finalizer path passes false. Release does the same work either way, because only
            // native memory is held.
            Dispose(false);
        }
        
        /// <summary>
        /// Clears the handle value.
        /// </summary>
        private unsafe void ReleaseInstance()
        {
            // Release runs at most once. Afterwards the pointer is null and IsDisposed is true, so
            // a second Dispose does nothing.
            if ((this.IsDisposed == false))
            {
                if ((this._DeleteOnFinalize == true))
                {
                    // DeleteInstance is virtual and throws in this base class. A concrete subclass
                    // must override it, or disposing an owning wrapper throws, including from the
                    // finalizer.
                    DeleteInstance();
                }
                // Ownership is cleared together with the pointer, so a later SetInstance does not
                // take ownership again by itself.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }
        
        /// <summary>
        /// Sets the pointer to a newly constructed instance of Occt.Plate_PinpointConstraint.
        /// </summary>
        public unsafe void SetInstance(global::Plate_PinpointConstraint* instance)
        {
            // Frees the current object first, only when this wrapper owns it and the new
            // pointer differs. The new pointer then keeps the ownership flag that was already
            // in force.
            if (_DeleteOnFinalize && instance!=_NativeInstance) DeleteInstance();
            this._NativeInstance = instance;
        }
        
        /// <summary>
        /// Gets or sets a pointer to the instance of Occt.Plate_PinpointConstraint.
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ret = new IntPtr(this._NativeInstance);
                // Keeps the wrapper alive until the address has been copied out. The address is
                // still usable only while the wrapper is alive.
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                global::Plate_PinpointConstraint* ptr;
                IntPtr val = value;
                if ((val == System.IntPtr.Zero))
                {
                    ptr = null;
                }
                else
                {
                    ptr = ((global::Plate_PinpointConstraint*)(val.ToPointer()));
                }
                // As in SetInstance, the old native object is deleted before the new address is
                // stored. This happens only when this wrapper owns it and the new pointer
                // differs.
                if (_DeleteOnFinalize && ptr!=_NativeInstance) DeleteInstance();
                this._NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Converts a given IntPtr to the corresponding native instance type.
        /// </summary>
        public static unsafe global::Plate_PinpointConstraint* To(IntPtr intPtr)
        {
            // IntPtr.Zero maps to a null pointer. Any other value is cast as it is, without
            // checks.
            if ((intPtr == IntPtr.Zero))
            {
                return null;
            }
            return ((global::Plate_PinpointConstraint*)(intPtr.ToPointer()));
        }
        
        public virtual object Clone()
        {
            return null;
        }
        
        [Browsable(false)]
        [XmlIgnore()]
        public virtual bool IsNULL
        {
            [return: MarshalAs (UnmanagedType.U1)]
            get
            {
                // IsNULL and IsDisposed are the same test: a null native pointer.
                return IsDisposed;
            }
        }
        
        /// <summary>
        /// Whether this unmanaged instance has already been freed.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore()]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs (UnmanagedType.U1)]
            get
            {
                int __tmp1;
                // The pointer is compared as an int, so only its low 32 bits take part in the
                // test.
                if (((null == this) 
                            || (0 == unchecked((int)(_NativeInstance)))))
                {
                    __tmp1 = 1;
                }
                else
                {
                    __tmp1 = 0;
                }
                return ((byte)(__tmp1))!=0;
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs (UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAs (UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
            }
        }
        
        [return: MarshalAs (UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Two wrappers are equal when they hold the same native address. Only objects of
                // this wrapper's runtime type or a derived type can match, so equality may hold
                // one way but not the other.
                return ((byte)(((this._NativeInstance == ((PinpointConstraintHandleBase)(obj)).@_NativeInstance) ? 1 : 0)))!=0;
            }
            return false;
        }
        
        public override unsafe int GetHashCode()
        {
            // The hash is the native address truncated to int, which agrees with Equals.
            return unchecked((int)(this._NativeInstance));
        }
        
        /// <summary>
        /// Deletes the instance of Plate_PinpointConstraint.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }
        
        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs (UnmanagedType.U1)] bool disposing)
        {
            ReleaseInstance();
        }
        
        /// <summary>
        /// Releases all resources used by this Occt.Plate_PinpointConstraint.
        /// </summary>
        public void Dispose()
        {
            // Suppressing finalization after an explicit Dispose keeps the finalizer from
            // releasing a second time.
            Dispose(true);
            GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        
        public enum InitMode
        {
            
            Uninitialized = 0,
        }
    }
}

namespace NativeHandles {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Represents a native Plate_Array1OfPinpointConstraint.
    /// </summary>
    public  abstract class NativeArrayHandleBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Same ownership model as the other handle bases: a null pointer means released, and the
        /// flag decides whether the memory is freed.
        /// </summary>
        [XmlIgnore()]
        protected unsafe global::NativePinpointArray* _NativeInstance;
        
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;
        
        /// <summary>
        /// Pass false when the array belongs to another native object, for example one taken from
        /// PinpointConstraints.
        /// </summary>
        public unsafe NativeArrayHandleBase(global::NativePinpointArray* instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        
        public unsafe NativeArrayHandleBase(global::NativePinpointArray* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        
        /// <summary>Finalizes an instance of the Plate_Array1OfPinpointConstraint handle.</summary>
        ~NativeArrayHandleBase()
        {
            Dispose(false);
        }
        
        /// <summary>
        /// Clears the handle value.
        /// </summary>
        private unsafe void ReleaseInstance()
        {
            // Runs at most once. DeleteInstance is called only when this wrapper owns the memory.
            if ((this.IsDisposed == false))
            {
                if ((this._DeleteOnFinalize == true))
                {
                    // The base DeleteInstance throws, so a subclass has to provide the real
                    // release.
                    DeleteInstance();
                }
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }
        
        /// <summary>
        /// Sets the pointer to a newly constructed instance of Occt.Plate_Array1OfPinpointConstraint.
        /// </summary>
        public unsafe void SetInstance(global::NativePinpointArray* instance)
        {
            // The current native array is freed before the replacement is stored, only when this
            // wrapper owns it and the new pointer differs.
            if (_DeleteOnFinalize && instance!=_NativeInstance) DeleteInstance();
            this._NativeInstance = instance;
        }
        
        /// <summary>
        /// Gets or sets a pointer to the instance of Occt.Plate_Array1OfPinpointConstraint.
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ret = new IntPtr(this._NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                global::NativePinpointArray* ptr;
                IntPtr val = value;
                if ((val == System.IntPtr.Zero))
                {
                    ptr = null;
                }
                else
                {
                    ptr = ((global::NativePinpointArray*)(val.ToPointer()));
                }
                // Setting the pointer deletes the previous native array first, when this
                // wrapper owns it and the new pointer differs, as SetInstance does.
                if (_DeleteOnFinalize && ptr!=_NativeInstance) DeleteInstance();
                this._NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Converts a given IntPtr to the corresponding native instance type.
        /// </summary>
        public static unsafe global::NativePinpointArray* To(IntPtr intPtr)
        {
            // Zero maps to null. Other values are cast without checks.
            if ((intPtr == IntPtr.Zero))
            {
                return null;
            }
            return ((global::NativePinpointArray*)(intPtr.ToPointer()));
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
                // Only the low 32 bits of the pointer are tested against zero.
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
                // Equality compares native addresses, so two wrappers over one array are equal.
                return ((byte)(((this._NativeInstance == ((NativeArrayHandleBase)(obj)).@_NativeInstance) ? 1 : 0)))!=0;
            }
            return false;
        }
        
        public override unsafe int GetHashCode()
        {
            // Address truncated to int, which agrees with Equals.
            return unchecked((int)(this._NativeInstance));
        }
        
        /// <summary>
        /// Deletes the instance of Plate_Array1OfPinpointConstraint.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }
        
        /// <summary>
        /// Releases unmanaged - and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.
        /// </param>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs (UnmanagedType.U1)] bool disposing)
        {
            ReleaseInstance();
        }
        
        /// <summary>Releases all resources used by this Occt.Plate_Array1OfPinpointConstraint.</summary>
        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after Dispose stops a second release from the finalizer
            // thread.
            GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        
        public enum InitMode
        {
            
            Uninitialized = 0,
        }
    }
}

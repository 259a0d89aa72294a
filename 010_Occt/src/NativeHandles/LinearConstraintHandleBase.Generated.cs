namespace NativeHandles {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Represents a native Plate_LinearXYZConstraint.
    /// </summary>
    public  abstract class LinearConstraintHandleBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Native pointer. Null means released, and IsDisposed tests exactly this field.
        /// </summary>
        [XmlIgnore()]
        protected unsafe global::Plate_LinearXYZConstraint* _NativeInstance;
        
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;
        
        /// <summary>
        /// Pass false when the constraint is owned by native code, so the wrapper does not free it.
        /// </summary>
        public unsafe LinearConstraintHandleBase(global::Plate_LinearXYZConstraint* instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        
        public unsafe LinearConstraintHandleBase(global::Plate_LinearXYZConstraint* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        
        /// <summary>Finalizes an instance of the Plate_LinearXYZConstraint handle.</summary>
        ~LinearConstraintHandleBase()
        {
            Dispose(false);
        }
        
        /// <summary>
        /// Clears the handle value.
        /// </summary>
        private unsafe void ReleaseInstance()
        {
            // Release is done once. Afterwards the pointer and the ownership flag are both
            // cleared, so repeated Dispose calls do nothing.
            if ((this.IsDisposed == false))
            {
                if ((this._DeleteOnFinalize == true))
                {
                    // DeleteInstance throws unless a subclass overrides it, and
                    // LinearXYZConstraintHandle does override it.
                    DeleteInstance();
                }
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }
        
        /// <summary>
        /// Sets the pointer to a newly constructed instance of Occt.Plate_LinearXYZConstraint.
        /// </summary>
        public unsafe void SetInstance(global::Plate_LinearXYZConstraint* instance)
        {
            // Deletes the current constraint before storing the new one, only when this wrapper
            // owns it and the new pointer differs.
            if (_DeleteOnFinalize && instance!=_NativeInstance) DeleteInstance();
            this._NativeInstance = instance;
        }
        
        /// <summary>
        /// Gets or sets a pointer to the instance of Occt.Plate_LinearXYZConstraint.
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
                global::Plate_LinearXYZConstraint* ptr;
                IntPtr val = value;
                if ((val == System.IntPtr.Zero))
                {
                    ptr = null;
                }
                else
                {
                    ptr = ((global::Plate_LinearXYZConstraint*)(val.ToPointer()));
                }
                // The old object is deleted before the new address is stored, only when this
                // wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && ptr!=_NativeInstance) DeleteInstance();
                this._NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Converts a given IntPtr to the corresponding native instance type.
        /// </summary>
        public static unsafe global::Plate_LinearXYZConstraint* To(IntPtr intPtr)
        {
            // Zero maps to null. Other values are cast unchecked.
            if ((intPtr == IntPtr.Zero))
            {
                return null;
            }
            return ((global::Plate_LinearXYZConstraint*)(intPtr.ToPointer()));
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
                // The null test uses only the low 32 bits of the pointer.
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
        
        [Browsable(false)]
        [XmlIgnore()]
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
                // Equality means the same native address. Only objects of this wrapper's runtime
                // type or a derived type can compare equal.
                return ((byte)(((this._NativeInstance == ((LinearConstraintHandleBase)(obj)).@_NativeInstance) ? 1 : 0)))!=0;
            }
            return false;
        }
        
        public override unsafe int GetHashCode()
        {
            // Address truncated to int, which agrees with Equals.
            return unchecked((int)(this._NativeInstance));
        }
        
        /// <summary>
        /// Deletes the instance of Plate_LinearXYZConstraint.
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
        
        /// <summary>
        /// Releases all resources used by this Occt.Plate_LinearXYZConstraint.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization keeps the finalizer from running release a second time.
            GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        
        public enum InitMode
        {
            
            Uninitialized = 0,
        }
    }
}

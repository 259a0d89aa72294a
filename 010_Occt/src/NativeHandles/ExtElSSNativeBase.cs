namespace NativeHandles
{
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    
    /// <summary>
    /// Base wrapper that owns one native Extrema_ExtElSS pointer. DeleteOnFinalize decides whether
    /// releasing the wrapper frees the native object or only forgets it.
    /// </summary>
    public abstract class ExtElSSNativeBase : System.IDisposable, System.ICloneable
    {
        
        public enum InitMode
        {
            
            Uninitialized = 0,
        }
        
        [XmlIgnore()]
        protected unsafe global::Extrema_ExtElSS* _NativeInstance;
        
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;
        
        /// <summary>
        /// Pass deleteOnFinalize false when the native object is owned elsewhere, so that Dispose
        /// only drops the pointer.
        /// </summary>
        public unsafe ExtElSSNativeBase(global::Extrema_ExtElSS* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// This constructor takes ownership: DeleteOnFinalize is true, so Dispose frees the native
		/// object.
		/// </summary>
		public unsafe ExtElSSNativeBase(global::Extrema_ExtElSS* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

        ~ExtElSSNativeBase()
        {
            this.__ReleaseUnmanagedResources();
        }
        private void __ReleaseUnmanagedResources()
        {
            this.__ReleaseUnmanagedResourcesCore();
        }

        /// <summary>
        /// This runs at most once per pointer. Nulling the pointer makes IsDisposed true, so a
        /// second Dispose does nothing.
        /// </summary>
        private unsafe void __ReleaseUnmanagedResourcesCore()
        {
            if (!this.IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                // The flag is cleared together with the pointer, so a later SetInstance on this
                // wrapper does not inherit ownership by accident.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        
        /// <summary>
        /// This frees the current native object before storing the new one, only when this
        /// wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(global::Extrema_ExtElSS* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            _NativeInstance = instance;
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                System.IntPtr returnValue_ = new System.IntPtr(_NativeInstance);
                // This keeps the wrapper reachable until the pointer has been read, so a finalizer
                // cannot free it in between.
                System.GC.KeepAlive(this);
                return returnValue_;
            }
            set
            {
                global::Extrema_ExtElSS* temporaryvalue_;
                System.IntPtr parametersasintptr_ = value;
                // IntPtr.Zero maps to a null native pointer. After that the wrapper reports
                // IsDisposed.
                if ((IntPtr.Zero == parametersasintptr_))
                {
                    temporaryvalue_ = null;
                }
                else
                {
                    temporaryvalue_ = ((global::Extrema_ExtElSS*)(parametersasintptr_.ToPointer()));
                }
                // The old native object is deleted, when this wrapper owns it and the new
                // pointer differs, before the new pointer is stored, just as in SetInstance.
                if (this._DeleteOnFinalize && temporaryvalue_ != this._NativeInstance) this.DeleteInstance();
                _NativeInstance = temporaryvalue_;
                System.GC.KeepAlive(this);
            }
        }
        
        public static unsafe global::Extrema_ExtElSS* To(IntPtr intPtr)
        {
            // IntPtr.Zero becomes null; any other value is reinterpreted without checks.
            if ((IntPtr.Zero == intPtr))
            {
                return null;
            }
            return ((global::Extrema_ExtElSS*)(intPtr.ToPointer()));
        }
        
        /// <summary>
        /// Support clone
        /// </summary>
        /// <returns>
        /// <para>Object</para>
        /// </returns>
        public virtual object Clone()
        {
            // The base has nothing to copy and returns null. Concrete types override this.
            return null;
        }
        
        /// <summary>
        /// Support IsNULL
        /// </summary>
        /// <returns>
        /// <para>bool</para>
        /// </returns>
        [XmlIgnore()]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }

        /// <summary>
        /// Property that determines if this instance is NULL.
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // A wrapper whose pointer is null counts as disposed, whether Dispose ran or it
                // was built empty.
                return ((((null == this))
                            || ((null == _NativeInstance))));
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }
        
        /*
         Description:
         	 Method to implement Equal.  Warning: this just tests if the
         	 instances are the same not if the contents are equal.
         Parameters:
         	 obj: The instance to compare with.
         Returns:
         	 A boolean indicating whether the instances are the same.
        */
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            // Equality is by native address only. Two wrappers around the same pointer are equal.
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }
			// The argument must be an instance of this object's runtime type, so a base-typed
			// object is not equal to a derived wrapper.
			if (this.GetType().IsInstanceOfType(obj))
			{
				System.GC.KeepAlive(this);
				return ((_NativeInstance == ((ExtElSSNativeBase)(obj))._NativeInstance));
			}
			return false;
		}
		
		/// <summary>
		/// Method to implement HashCode.
		/// 
		/// </summary>
		/// <return>Hash code</return>
		public override unsafe int GetHashCode()
		{
			// The hash comes from the native address, which stays consistent with Equals. On
			// 64-bit, only the low 32 bits are used.
			return (int) _NativeInstance;
		}
        
        protected virtual void DeleteInstance()
        {
            // Each concrete handle must override this with its own native delete, or every release
            // throws.
            throw new System.Exception("必须自己实现销毁内存!");
        }
        
        /*
         Description:
         	 Called by destructors and the Dispose method to implement
         	 resource release.
        */
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches release the same way; there are no managed resources to tell apart.
            if (disposing)
            {
                this.__ReleaseUnmanagedResourcesCore();
            }
            else
            {
                this.__ReleaseUnmanagedResourcesCore();
            }
        }
        
        /*
         Description:
         	 Release resources allocated by this instance.
        */
        public void Dispose()
        {
            // Do not change this code.  Put cleanup code in Dispose(bool disposing) above.
            this.Dispose(true);
            // Once the native memory is released, finalization is not needed.
            GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}

namespace NativeHandles
{
	using System;
	using System.Runtime;
	using System.Runtime.CompilerServices;
	using System.Runtime.ConstrainedExecution;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;
	using System.ComponentModel;

	public abstract unsafe partial class GuidNativeBase : IDisposable, ICloneable
	{
		public enum InitMode
		{
			Uninitialized,
		}
	}

	/// <summary>
	/// Class to handle memory allocation and deallocation.
	/// </summary>
	public abstract unsafe partial class GuidNativeBase
	{
		[XmlIgnore]
        /// <summary>
        /// A native instance pointer.
        /// </summary>
        protected global::Standard_GUID* _NativeInstance;

        [XmlIgnore]
        /// <summary>
        /// Should the constructor free the unmanaged memory.
        /// </summary>
        protected bool _DeleteOnFinalize;

        #region Constructors

        /// <summary>
        /// Constructs an object from an instancePtr of a opencascade type. Simultanuesly setting if the constructor should delete the unmanaged memory.
        /// </summary>
        /// <param name="instance">Instance pointer to native code memory.</param>
        /// <param name="deleteOnFinalize">Should the unmanaged memory be free'ed.</param>
        public GuidNativeBase(global::Standard_GUID* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            // When false, disposal only clears the pointer and leaves the native object to its
            // owner.
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Constructs an object from an instancePtr of a opencascade type. 
        /// </summary>
        /// <param name="instance">Instance pointer to native code memory.</param>
        public GuidNativeBase(global::Standard_GUID* instance)
        {
            this._NativeInstance = instance;
            // The single-argument constructor always takes ownership of the native object.
            this._DeleteOnFinalize = true;
        }

        #endregion Constructors

        #region FINALIZE

        /// <summary>
        /// Destructor to clean up managed memory.
        /// </summary>
        ~GuidNativeBase()
        {
            // The finalizer uses the same path as Dispose, so native memory is freed even if
            // Dispose is never called.
            this.FREE_MANAGED_ONLY();
        }

        /// <summary>
        /// Method cleaning up managed memory.
        /// </summary>
        private void FREE_MANAGED_ONLY()
        {
            this.DisposeNativeInstance();
        }

        /// <summary>
        /// Cleaning up native memory and managed memory.
        /// </summary>
        private void DisposeNativeInstance()
        {
            // A zero pointer counts as disposed, so a second Dispose or a finalizer run after
            // Dispose does nothing.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    // DeleteInstance on this base class throws, so every owning subclass must
                    // override it.
                    this.DeleteInstance();
                }
                // Both fields are cleared so later disposal attempts are skipped.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// Setter for setting a native memory to this wrapper of the native instance.
        /// </summary>
        /// <param name="instance">Native instance to be set to this wrapper.</param>
        public void SetInstance(global::Standard_GUID* instance)
        {
            // The old instance is deleted only when this wrapper owns it and the new pointer
            // differs.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        #endregion FINALIZE

        #region Properties

        /// <summary>
        /// Gets the instance pointer.
        /// </summary>
		[XmlIgnore, Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr __retVal = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return __retVal;
            }
            set
            {
				 global::Standard_GUID* instance;
                IntPtr intPtr = (IntPtr)value;
                if (intPtr == System.IntPtr.Zero) instance = null;
                else instance = (global::Standard_GUID*)intPtr.ToPointer();
                // Like SetInstance, this frees the current instance only when this wrapper
                // owns it and the new pointer differs before storing the new one.
                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

		/// <summary>
		/// Converts an intPtr to an equivalent instanceptr type.
		/// </summary>
		public static unsafe global::Standard_GUID* To(System.IntPtr intPtr)
		{
			if (intPtr == System.IntPtr.Zero) return null;
			return (global::Standard_GUID*)intPtr.ToPointer();
		}

		/// <summary>
		/// Creates a clone of the object.
		/// </summary>
		/// <returns> a clone of the object.</returns>
		public virtual object Clone()
		{
			// The base class returns null; subclasses that support copying override this and share
			// the native pointer.
			return null;
		}

		/// <summary>
		/// Is null returns if the native instance is null.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.IsDisposed;
			}
		}

		/// <summary>
		/// Determines whether the underlying opencascade data has been disposed.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// IsDisposed simply means the pointer is zero, so a wrapper built around a zero
				// pointer reports itself disposed.
				var __retVal = (null == this || (IntPtr)this._NativeInstance == (IntPtr)0) ? 1 : 0;
				return __retVal != 0;
			}
		}


		/// <summary>
		///  If the current C# instance should delete the native Opencacade instance on a GC.Collect call.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this._DeleteOnFinalize != false;
			}
			[param: MarshalAs(UnmanagedType.U1)] 
			set
			{
				this._DeleteOnFinalize = value != false;
			}
		}

		/// <summary>
		/// Determines equality of equivalent types. Tests by reference compare.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false; }
			// Wrappers are equal when they are of a compatible type and hold the same native
			// address, so two clones of one object compare equal.
			if (this.GetType().IsInstanceOfType(obj)) { GC.KeepAlive(this); return this._NativeInstance == ((GuidNativeBase)obj)._NativeInstance ? true : false; }
			return false;
		}

		/// <summary>
		/// Returns the instance pointer as hashcode for this object.
		/// </summary>
		/// <returns>An integer represented as a hashcode of this object.</returns>
		public override int GetHashCode()
		{
			// The hash is the pointer truncated to int, which matches Equals; on 64-bit, high
			// address bits are lost and only collisions grow.
			return (int)this._NativeInstance;
		}

		#endregion Properties

		#region UNMANAGED MEMORY MANAGEMENT

		/// <summary>
		/// Unmanaged dll method
		/// </summary>
		protected virtual void DeleteInstance()
		{
			// The base implementation always throws, so a subclass that owns memory must override
			// this.
			throw new Exception("必须自己实现销毁内存!");
		}

		#endregion UNMANAGED MEMORY MANAGEMENT

		#region Dispose Pattern

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// Both branches do the same work, so disposal behaves the same whether it comes from
			// Dispose or from the finalizer.
			if (A_0)
			{
				this.FREE_MANAGED_ONLY();
			}
			else
			{
				this.FREE_MANAGED_ONLY();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			// After native memory is released, finalization is suppressed so it is not attempted
			// again.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		#endregion
	}
}

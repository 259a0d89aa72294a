namespace NativeHandles
{
	/// <summary>
	/// Base wrapper class for internal use.
	/// </summary>
	public abstract class NativeMatObject : System.IDisposable, System.ICloneable
	{
		/// <summary>
		/// For internal use only.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		protected unsafe global::gp_Mat* _NativeInstance;
		
		/// <summary>
		/// For internal use only.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// For internal use only.
		/// </summary>
		public unsafe NativeMatObject(global::gp_Mat* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// Ownership flag decides whether release frees the native memory or only drops the
			// pointer.
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary>
		/// For internal use only.
		/// </summary>
		public unsafe NativeMatObject(global::gp_Mat* instance)
		{
			// Without an explicit flag the wrapper owns the native object and frees it on release.
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~NativeMatObject()
		{
			__Finalize();
		}
		/// <summary>
		/// Internal helper method.
		/// </summary>
		private void __Finalize()
		{
			ReleaseInstance();
		}

		/// <summary>
		/// Internal helper method.
		/// </summary>
		private unsafe void ReleaseInstance()
		{
			// Once the pointer is null the wrapper counts as disposed, so repeated release does
			// nothing.
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// Clearing both fields makes later release calls no-ops and prevents a double
				// free.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// For internal use only.
		/// </summary>
		public unsafe void SetInstance(global::gp_Mat* instance)
		{
			// The old native object is deleted before the new pointer is stored, only when
			// this wrapper owns it and the new pointer differs.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		/// <summary>
		/// For internal use only.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public unsafe System.IntPtr NativeInstancePtr
		{
			get
			{
				System.IntPtr ret = new System.IntPtr(_NativeInstance);
				System.GC.KeepAlive(this);
				return ret;
			}
			set
			{
				global::gp_Mat* _ptr0;
				System.IntPtr _ptr1 = value;
				if (_ptr1 == System.IntPtr.Zero)
				{
					_ptr0 = (global::gp_Mat*)0;
				}
				else
				{
					_ptr0 = (global::gp_Mat*) _ptr1.ToPointer();
				}
				// Setting a new pointer first deletes the one held now, when this wrapper owns
				// it and the new pointer differs, so the wrapper owns at most one native
				// object.
				if (_DeleteOnFinalize && _ptr0 != _NativeInstance) DeleteInstance();
				_NativeInstance = _ptr0;
				System.GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// For internal use only.
		/// </summary>
		public static unsafe global::gp_Mat* ToNative(System.IntPtr intPtr)
		{
			if (intPtr == System.IntPtr.Zero)
			{
				return (global::gp_Mat*) 0;
			}
			return (global::gp_Mat*) intPtr.ToPointer();
		}

		/// <public/> 
		public virtual object Clone()
		{
			return null;
		}

		/// <public/>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public virtual bool IsNULL
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}

		/// <public/>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public virtual unsafe bool IsDisposed
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				// A null native pointer is what marks the wrapper as disposed.
				return 	((object) null == this) || 
				(((global::System.IntPtr)0) == ((System.IntPtr)_NativeInstance));
			}
		}

		/// <public/>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DeleteOnFinalize
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				return _DeleteOnFinalize;
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				_DeleteOnFinalize = value;
			}
		}

		/// <public/> 
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				System.GC.KeepAlive(this);
				return false;
			}
			
			// Wrappers are equal only when obj is an instance of this runtime type and both point
			// at the same native object.
			if (this.GetType().IsInstanceOfType(obj))
			{
				System.GC.KeepAlive(this);
				return (((System.IntPtr) this._NativeInstance) == ((System.IntPtr) ((NativeMatObject)obj)._NativeInstance));
			}
			
			return false;
		}
		
		/// <public/> 
		public override unsafe int GetHashCode()
		{
			// The hash is the native address truncated to int, consistent with pointer equality in
			// Equals.
			return ((int) _NativeInstance);
		}
		
		/// <public/>
		protected virtual void DeleteInstance()
		{
			// The base class cannot free native memory, so each derived wrapper must override
			// this.
			throw new System.Exception("必须自己实现销毁内存!");
		}
		
		/// <public/>
		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			ReleaseInstance();
		}

		/// <public/>
		public void Dispose()
		{
			Dispose(true);
			// After explicit disposal the finalizer is skipped, since the native memory is already
			// released.
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}		

		/// <public/> 
		public enum InitMode
		{
			Uninitialized,
		}
	}

	/// <summary>
	/// For internal use only.
	/// </summary>
	public abstract partial class DeletableNativeMatObject : NativeMatObject
	{
		/// <public/>
		protected override unsafe void DeleteInstance()
		{
			global::gp_Mat* _ptr = _NativeInstance;
			// A null pointer is skipped, so deleting an already released wrapper does nothing.
			if (((global::System.IntPtr)0) != (System.IntPtr)_ptr)
			{	
				Module1.bpiv(_ptr);
				// Clearing the pointer after freeing marks the wrapper as disposed and prevents a
				// second free.
				_NativeInstance = null;
			}
			
		}
	}
}

using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using NativeHandles.Handle;


namespace NativeHandles
{
	/// <summary>
	/// Wraps one native pointer; equality and hashing go by that pointer, and release happens at
	/// most once through DeleteInstance.
	/// </summary>
	public unsafe abstract class FunctionTanCuCuCuWrapper : System.IDisposable, ICloneable
	{
		[XmlIgnore]
		protected Geom2dGcc_FunctionTanCuCuCu* _NativeInstance;
    	[XmlIgnore]
    	protected bool _DeleteOnFinalize;

		/// <summary>
		/// Passing false means borrowing: disposal only drops the pointer and never deletes it.
		/// </summary>
		public FunctionTanCuCuCuWrapper(Geom2dGcc_FunctionTanCuCuCu* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary>
		/// Takes ownership: the native object is deleted on dispose or finalize.
		/// </summary>
		public FunctionTanCuCuCuWrapper(Geom2dGcc_FunctionTanCuCuCu* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		
		#region Destruct handle(Finalize and Dispose)
		
		#region IDisposable Members

		/// <summary>
		///Dispose。
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			
			// Explicit disposal already freed everything, so finalization is skipped.
			GC.SuppressFinalize(this);
			
			// Keeps this wrapper alive until disposal completes.
			GC.KeepAlive(this);
		}
		#endregion

		/// <summary>
		/// Dispose。
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches release identically.
			if (disposing)
			{
				_Dispose();

			}
			else
			{
				this._Dispose();
			}
		}

		/// <summary>
		/// Finalize。
		/// </summary>
		~FunctionTanCuCuCuWrapper()
		{
			this._Finalize();
		}

		void _Finalize()
		{
			_Dispose();
		}
		
		void _Dispose()
		{
			// Guard makes a second release a no-op since the pointer is then null.
			if(!IsDisposed)
			{
				if(_DeleteOnFinalize)
					DeleteInstance();
				// Ownership is cleared before the pointer so no later pass deletes again.
				_DeleteOnFinalize = false;
				_NativeInstance = null;				
			}
		}
		
		/// <summary>
        /// Sets the instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
		public void SetInstance(Geom2dGcc_FunctionTanCuCuCu* instance)
		{
			// Deletes the current instance only when it is owned and replaced, before storing
			// the new pointer.
			if(_DeleteOnFinalize && instance != _NativeInstance)
				DeleteInstance();
			_NativeInstance = instance;
		}

		#endregion

		#region Properties
		/// <summary>
		/// Native instance pointer.(Native object pointer convert to IntPtr type)
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			// KeepAlive prevents finalization from racing this read.
			get { var dRetVal = new IntPtr(_NativeInstance); GC.KeepAlive(this); return dRetVal; }
			// Assigning deletes the current instance first when it is owned and replaced;
			// IntPtr.Zero stores null.
			set { Geom2dGcc_FunctionTanCuCuCu* ptr = value == IntPtr.Zero ? null : (Geom2dGcc_FunctionTanCuCuCu*)value.ToPointer(); if(_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();_NativeInstance = ptr; GC.KeepAlive(this); }
		} 
		public static Geom2dGcc_FunctionTanCuCuCu* To(IntPtr intPtr)
		{
			// IntPtr.Zero maps to a null pointer.
			return intPtr == IntPtr.Zero ? null : (Geom2dGcc_FunctionTanCuCuCu*)intPtr.ToPointer();
		}
        /// <summary>
        /// Clone.
        /// </summary>
        public virtual object Clone()
		{
			
			
			// Placeholder result; derived wrappers override this.
			return null;
		}
        /// <summary>
        /// Determines whether [is null].
        /// </summary>
        /// <returns><c>true</c> if [is null]; otherwise, <c>false</c>.</returns>
		[XmlIgnore, Browsable(false)]
		public virtual bool IsNULL
		{
			// Alias for IsDisposed.
			[return: MarshalAs(UnmanagedType.U1)]
			get{return this.IsDisposed;}
		}

		[XmlIgnore, Browsable(false)]
		public virtual bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get{return  null==this || NativeInstancePtr == IntPtr.Zero ;}
		}
		
		/// <summary>
		/// Delete on finalize (set to True will free the instance when finalize).
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return _DeleteOnFinalize; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { _DeleteOnFinalize = value; }
		}

		#endregion


		#region Methods

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" /> is equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns><c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				
				
				GC.KeepAlive(this);
				return false;
			}
			
			// Accepts obj only if it is of this wrapper's runtime type or derived from it.
			if (this.GetType().IsInstanceOfType(obj))
			{
				
				
				GC.KeepAlive(this);
				// Pointer identity decides equality; ownership is not compared.
				return (this._NativeInstance == ((FunctionTanCuCuCuWrapper)obj)._NativeInstance);
			}
		
			return false;
		}


		/// <summary>
		///	Returns a hash code for this instance.
		/// </summary>
		public override int GetHashCode()
		{
			// The address is truncated to int; equal pointers always give equal hashes.
			return (int)_NativeInstance;
		}
		#endregion

        #region Protected Method

		/// <summary>
		/// Deletes the instance.
		/// </summary>
		/// <exception cref="System.Exception">Customize your delete code!</exception>
        protected virtual void DeleteInstance()
        {
			// Must be overridden by any subclass that owns its pointer, or disposal will throw.
			throw new Exception("必须自己实现销毁内存!");
        }

		#endregion

		public enum InitMode
		{
			Uninitialized = 0,
		}

	}

	namespace Handle
	{
	
	}
}

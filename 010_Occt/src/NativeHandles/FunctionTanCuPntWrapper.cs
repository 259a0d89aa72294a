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
	public unsafe abstract class FunctionTanCuPntWrapper : System.IDisposable, ICloneable
	{
		[XmlIgnore]
		protected Geom2dGcc_FunctionTanCuPnt* _NativeInstance;
    	[XmlIgnore]
    	protected bool _DeleteOnFinalize;

		/// <summary>
		/// deleteOnFinalize false makes this a borrowed view that never deletes.
		/// </summary>
		public FunctionTanCuPntWrapper(Geom2dGcc_FunctionTanCuPnt* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary>
		/// Takes ownership: the object is deleted on dispose or finalize.
		/// </summary>
		public FunctionTanCuPntWrapper(Geom2dGcc_FunctionTanCuPnt* instance)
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
			
			// After explicit release the finalizer has no work, so it is suppressed.
			GC.SuppressFinalize(this);
			
			// Keeps the wrapper alive until disposal is complete.
			GC.KeepAlive(this);
		}
		#endregion

		/// <summary>
		/// Dispose。
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches release the same way.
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
		~FunctionTanCuPntWrapper()
		{
			this._Finalize();
		}

		void _Finalize()
		{
			_Dispose();
		}
		
		void _Dispose()
		{
			// Repeat calls do nothing once the pointer is null.
			if(!IsDisposed)
			{
				if(_DeleteOnFinalize)
					DeleteInstance();
				// Clearing ownership first means it can be deleted at most once.
				_DeleteOnFinalize = false;
				_NativeInstance = null;				
			}
		}
		
		/// <summary>
        /// Sets the instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
		public void SetInstance(Geom2dGcc_FunctionTanCuPnt* instance)
		{
			// Deletes the old instance only when owned and different, before storing the new
			// pointer.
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
			// KeepAlive prevents finalization during the read.
			get { var dRetVal = new IntPtr(_NativeInstance); GC.KeepAlive(this); return dRetVal; }
			// Assigning deletes the old instance first when owned and different; IntPtr.Zero stores
			// null.
			set { Geom2dGcc_FunctionTanCuPnt* ptr = value == IntPtr.Zero ? null : (Geom2dGcc_FunctionTanCuPnt*)value.ToPointer(); if(_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();_NativeInstance = ptr; GC.KeepAlive(this); }
		} 
		public static Geom2dGcc_FunctionTanCuPnt* To(IntPtr intPtr)
		{
			// IntPtr.Zero maps to a null pointer.
			return intPtr == IntPtr.Zero ? null : (Geom2dGcc_FunctionTanCuPnt*)intPtr.ToPointer();
		}
        /// <summary>
        /// Clone.
        /// </summary>
        public virtual object Clone()
		{
			
			
			// Base returns null; subclasses supply the real clone.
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
			
			// Only instances of this wrapper's runtime type or its subtypes can compare equal.
			if (this.GetType().IsInstanceOfType(obj))
			{
				
				
				GC.KeepAlive(this);
				// Compares native addresses only.
				return (this._NativeInstance == ((FunctionTanCuPntWrapper)obj)._NativeInstance);
			}
		
			return false;
		}


		/// <summary>
		///	Returns a hash code for this instance.
		/// </summary>
		public override int GetHashCode()
		{
			// Hash is the address truncated to int, matching pointer equality.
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
			// Subclasses owning the pointer must override this, or disposal will throw.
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

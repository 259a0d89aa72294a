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
	public unsafe abstract class FunctionTanCuCuWrapper : System.IDisposable, ICloneable
	{
		[XmlIgnore]
		protected Geom2dGcc_FunctionTanCuCu* _NativeInstance;
    	[XmlIgnore]
    	protected bool _DeleteOnFinalize;

		/// <summary>
		/// With deleteOnFinalize false the wrapper only borrows the pointer and never deletes it.
		/// </summary>
		public FunctionTanCuCuWrapper(Geom2dGcc_FunctionTanCuCu* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary>
		/// Takes ownership: the native object is deleted when this wrapper is disposed or
		/// finalized.
		/// </summary>
		public FunctionTanCuCuWrapper(Geom2dGcc_FunctionTanCuCu* instance)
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
			
			// After explicit disposal the finalizer has nothing left to free, so it is skipped.
			GC.SuppressFinalize(this);
			
			// Keeps this wrapper reachable until disposal has finished with the pointer.
			GC.KeepAlive(this);
		}
		#endregion

		/// <summary>
		/// Dispose。
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both paths release the same way; the flag only says who is calling.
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
		~FunctionTanCuCuWrapper()
		{
			this._Finalize();
		}

		void _Finalize()
		{
			_Dispose();
		}
		
		void _Dispose()
		{
			// Makes repeated release harmless because the pointer is already null.
			if(!IsDisposed)
			{
				if(_DeleteOnFinalize)
					DeleteInstance();
				// Clearing ownership first keeps a second pass from deleting again.
				_DeleteOnFinalize = false;
				_NativeInstance = null;				
			}
		}
		
		/// <summary>
        /// Sets the instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
		public void SetInstance(Geom2dGcc_FunctionTanCuCu* instance)
		{
			// DeleteInstance runs only when this wrapper owns the pointer and the new pointer
			// differs, before it is stored.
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
			// KeepAlive keeps the finalizer from freeing the object during the read.
			get { var dRetVal = new IntPtr(_NativeInstance); GC.KeepAlive(this); return dRetVal; }
			// Assigning also deletes the current instance first when this wrapper owns it and the address changes;
			// IntPtr.Zero stores null.
			set { Geom2dGcc_FunctionTanCuCu* ptr = value == IntPtr.Zero ? null : (Geom2dGcc_FunctionTanCuCu*)value.ToPointer(); if(_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();_NativeInstance = ptr; GC.KeepAlive(this); }
		} 
		public static Geom2dGcc_FunctionTanCuCu* To(IntPtr intPtr)
		{
			// IntPtr.Zero maps to a null pointer.
			return intPtr == IntPtr.Zero ? null : (Geom2dGcc_FunctionTanCuCu*)intPtr.ToPointer();
		}
        /// <summary>
        /// Clone.
        /// </summary>
        public virtual object Clone()
		{
			
			
			// Subclasses override this; the base yields null.
			return null;
		}
        /// <summary>
        /// Determines whether [is null].
        /// </summary>
        /// <returns><c>true</c> if [is null]; otherwise, <c>false</c>.</returns>
		[XmlIgnore, Browsable(false)]
		public virtual bool IsNULL
		{
			// Same as IsDisposed.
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
			
			// Matches on this wrapper's runtime type, so comparing against a base-typed instance
			// is one-sided.
			if (this.GetType().IsInstanceOfType(obj))
			{
				
				
				GC.KeepAlive(this);
				// Equality is pointer identity, independent of ownership.
				return (this._NativeInstance == ((FunctionTanCuCuWrapper)obj)._NativeInstance);
			}
		
			return false;
		}


		/// <summary>
		///	Returns a hash code for this instance.
		/// </summary>
		public override int GetHashCode()
		{
			// The address is truncated to int; collisions are possible on 64-bit, but equal
			// wrappers always hash alike.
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
			// Owning subclasses must override this, or disposal will throw.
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

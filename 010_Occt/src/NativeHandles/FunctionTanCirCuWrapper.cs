using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using NativeHandles.Handle;


namespace NativeHandles
{
	/// <summary>
	/// Wraps one native pointer; equality and hashing go by that pointer, and the pointer is
	/// released at most once through DeleteInstance.
	/// </summary>
	public unsafe abstract class FunctionTanCirCuWrapper : System.IDisposable, ICloneable
	{
		[XmlIgnore]
		protected Geom2dGcc_FunctionTanCirCu* _NativeInstance;
    	[XmlIgnore]
    	protected bool _DeleteOnFinalize;

		/// <summary>
		/// The caller decides ownership: with deleteOnFinalize false, dispose and finalize only
		/// drop the pointer and never delete it.
		/// </summary>
		public FunctionTanCirCuWrapper(Geom2dGcc_FunctionTanCirCu* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary>
		/// Takes ownership: the native object will be deleted when this wrapper is disposed or
		/// finalized.
		/// </summary>
		public FunctionTanCirCuWrapper(Geom2dGcc_FunctionTanCirCu* instance)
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
			
			// Once disposed explicitly there is nothing left for the finalizer to free, so it is
			// skipped.
			GC.SuppressFinalize(this);
			
			// Keeps this wrapper reachable until disposal has finished with the native pointer.
			GC.KeepAlive(this);
		}
		#endregion

		/// <summary>
		/// Dispose。
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches do the same work; the native pointer is released whether called from
			// Dispose or the finalizer.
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
		~FunctionTanCirCuWrapper()
		{
			this._Finalize();
		}

		void _Finalize()
		{
			_Dispose();
		}
		
		void _Dispose()
		{
			// Makes repeated Dispose or a later finalizer a no-op, because the pointer is already
			// null.
			if(!IsDisposed)
			{
				if(_DeleteOnFinalize)
					DeleteInstance();
				// Clearing ownership before nulling the pointer keeps a second pass from deleting
				// again.
				_DeleteOnFinalize = false;
				_NativeInstance = null;				
			}
		}
		
		/// <summary>
        /// Sets the instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
		public void SetInstance(Geom2dGcc_FunctionTanCirCu* instance)
		{
			// Calls DeleteInstance only when this wrapper owns the current pointer and it is
			// replaced, before the new pointer is stored.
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
			// KeepAlive stops the finalizer from freeing the native object while the pointer value
			// is being read.
			get { var dRetVal = new IntPtr(_NativeInstance); GC.KeepAlive(this); return dRetVal; }
			// Assigning also calls DeleteInstance on a replaced current instance first when
			// this wrapper owns it; IntPtr.Zero stores null.
			set { Geom2dGcc_FunctionTanCirCu* ptr = value == IntPtr.Zero ? null : (Geom2dGcc_FunctionTanCirCu*)value.ToPointer(); if(_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();_NativeInstance = ptr; GC.KeepAlive(this); }
		} 
		public static Geom2dGcc_FunctionTanCirCu* To(IntPtr intPtr)
		{
			// IntPtr.Zero maps to a null pointer.
			return intPtr == IntPtr.Zero ? null : (Geom2dGcc_FunctionTanCirCu*)intPtr.ToPointer();
		}
        /// <summary>
        /// Clone.
        /// </summary>
        public virtual object Clone()
		{
			
			
			// The base returns null; subclasses override this to produce a wrapper.
			return null;
		}
        /// <summary>
        /// Determines whether [is null].
        /// </summary>
        /// <returns><c>true</c> if [is null]; otherwise, <c>false</c>.</returns>
		[XmlIgnore, Browsable(false)]
		public virtual bool IsNULL
		{
			// Same as IsDisposed: true when no native pointer is held.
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
			
			// Requires obj to be an instance of this wrapper's runtime type, so a base-typed obj
			// is not equal to a derived wrapper.
			if (this.GetType().IsInstanceOfType(obj))
			{
				
				
				GC.KeepAlive(this);
				// Two wrappers over the same native address are equal even if only one of them
				// owns it.
				return (this._NativeInstance == ((FunctionTanCirCuWrapper)obj)._NativeInstance);
			}
		
			return false;
		}


		/// <summary>
		///	Returns a hash code for this instance.
		/// </summary>
		public override int GetHashCode()
		{
			// Truncates the address to int, so on 64-bit distinct pointers can share a hash; equal
			// wrappers still hash alike.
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
			// Every subclass that can own a pointer must override this, or disposal will throw.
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

namespace NativeHandles
{
	using Occt;
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Base class that owns one native connexity-block pointer; derived classes have to override
	/// DeleteInstance, because the base version throws.
	/// </summary>
	public abstract unsafe class ConnexityBlockHandleBase : IDisposable, System.ICloneable
	{
		[System.Xml.Serialization.XmlIgnore]
		protected global::BOPTools_ConnexityBlock* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		/// <summary>
		/// Initialise the instance of the C++ class
		/// </summary>
		public unsafe ConnexityBlockHandleBase(global::BOPTools_ConnexityBlock* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary>
		/// Initialise the instance of the C++ class
		/// </summary>
		public unsafe ConnexityBlockHandleBase(global::BOPTools_ConnexityBlock* instance)
		{
			// Defaults to ownership, so the wrapper frees the native object when it is released.
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		
		/// <summary>
		/// called by garbage collector
		/// </summary>
		~ConnexityBlockHandleBase()
		{
			FinalizeInstance();
		}
		private void FinalizeInstance(){
			ReleaseInstance();
		}
		private unsafe void ReleaseInstance(){
			// The disposed check makes release idempotent: a second Dispose, or the finalizer
			// after Dispose, finds a null pointer and does nothing.
			if(!IsDisposed)
			{
				if(_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				
				// Both fields are cleared even when the object is not owned, so a borrowed pointer
				// is never used after release.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		
		/// <summary>
		/// (System.IntPtr)  API instance
		/// </summary>
		public unsafe void SetInstance(global::BOPTools_ConnexityBlock* instance)
		{
			// The current instance is freed only when this wrapper owns it and the new pointer
			// differs.
			if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		
		/// <summary>
		/// (System.IntPtr)  API instance
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public unsafe System.IntPtr NativeInstancePtr
		{
			get
			{
				var result = new System.IntPtr(_NativeInstance);
				System.GC.KeepAlive(this);
				
				return result;
			}
			set
			{
				var instance = value;
				global::BOPTools_ConnexityBlock* intPtr;
				if(instance == System.IntPtr.Zero)
				{
					intPtr = null;
				}
				else
				{
					intPtr = (global::BOPTools_ConnexityBlock*)instance.ToPointer();
				}

				// As in SetInstance, the old object is deleted before the new pointer is stored,
				// only when this wrapper owns it and the new pointer differs.
				if(_DeleteOnFinalize && intPtr != _NativeInstance) DeleteInstance();
				_NativeInstance = intPtr;
				System.GC.KeepAlive(this);
			}
		}
		
		/// <summary>
		/// Casts an instance to the underlying native pointer
		/// </summary>
		public static unsafe global::BOPTools_ConnexityBlock* To(System.IntPtr intPtr)
		{
			if(intPtr == System.IntPtr.Zero)
			{
				return null;
			}

			return (global::BOPTools_ConnexityBlock*)intPtr.ToPointer();
		}
		
		/// <summary>
		/// Clone this instance
		/// </summary>
		/// <remarks>Returns an empty object.</remarks>
		public virtual object Clone() { return null; }
		
		/// <summary>
		/// patch for properties like (NULL == aSurf)
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public virtual bool IsNULL
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
			get
			{
				return this.IsDisposed;
			}
		}
		
		/// <summary>
		/// (System.Boolean)  Is NULL instance
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public virtual bool IsDisposed
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
			get
			{
				// The wrapper counts as disposed exactly when its pointer is null; the null-this
				// test is never true for an instance call.
				return ((null == this) || (System.IntPtr.Zero == new System.IntPtr(this._NativeInstance)));
			}
		}
		
		/// <summary>
		/// Whether to delete this object when the managed instance is destroyed
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
			get
			{
				return this._DeleteOnFinalize;
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
			set 
			{
				this._DeleteOnFinalize = value;
			}
		}
		
		/// <summary>
		/// Check if objects are the same
		/// </summary>
		/// <param name="obj">
		/// A <see cref="System.Object"/>
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean"/>
		/// </returns>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		public override bool Equals(object obj)
		{
			if(object.ReferenceEquals(null, obj))
			{
				System.GC.KeepAlive(this);
				return false;
			}
			// Uses the runtime type of this, so a base instance can equal a derived one but not
			// the other way round, and equality is by native address.
			if(this.GetType().IsInstanceOfType(obj))
			{
				System.GC.KeepAlive(this);
				return (_NativeInstance == ((ConnexityBlockHandleBase)obj)._NativeInstance);
			}
			return false;
		}
		
		/// <summary>
		/// The hash code of the instance
		/// </summary>
		public override unsafe int GetHashCode()
		{
			// Truncates the address to 32 bits, so hashes can collide on 64-bit hosts; equal
			// objects still hash the same.
			return (int)(this._NativeInstance);
		}
		
		/// <summary>
		/// Delete the instance
		/// </summary>
		protected virtual void DeleteInstance()
		{
			// The message says that the memory release must be implemented by the subclass.
			throw new Exception("必须自己实现销毁内存!");
		}
		
		/// <summary>
		/// dispose managed resources
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)] bool disposing)
		{
			// Both branches do the same work; the native object is released whether the call comes
			// from Dispose or from the finalizer.
			if (disposing)
			{
				ReleaseInstance();
			}
			else
			{
				ReleaseInstance();
			}
		}
		
		/// <summary>
		/// dispose managed resources
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			// Finalization is suppressed only after release, so an exception during release leaves
			// the finalizer registered.
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}
		
		public enum InitMode : int
		{
			Uninitialized = 0,
		}
	}
}

using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.ComponentModel;

#pragma warning disable 1591

namespace NativeHandles
{
	/// <summary>
	/// Base wrapper for corner states. It follows the same ownership and disposal rules as the
	/// other handle bases, and DeleteInstance must be overridden.
	/// </summary>
	public abstract unsafe class CornerStateHandle : System.IDisposable, System.ICloneable
	{

		/// <summary>
		/// Initialization mode for invoking constructors.
		/// Available constructors depend on the class being initialized.
		/// </summary>
		/// <remarks>
		/// Some classes have different constructor with the same
		/// signature. This argument is used to construct the right
		/// instance.
		/// </remarks>
		public enum InitMode
		{
		/// <summary>
		/// Construct default/uninitialized instance.
		/// The default value may be different for different classes.
		/// Please refer to C++ API documentation for more details.
		/// </summary>
Uninitialized,
		};


		/// <summary>
		/// Pointer to an underlying native C++ instance
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected GeomFill_CornerState* _NativeInstance;

		/// <summary>
		/// Boolean flag showing whether the underlying instance is owned by this object
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;

		
		/// <summary>
		/// Create an instance of C# wrapper for a native object inheriting from GeomFill_CornerState
		/// </summary>
		/// <param name="instance">Pointer to an instance of the native object</param>
		/// <param name="deleteOnFinalize">Whether the instance should be deleted on finalize</param>
		public CornerStateHandle(GeomFill_CornerState* instance, bool deleteOnFinalize)
		{
			// A null pointer is accepted and makes the wrapper report IsDisposed as true.
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

        /// <summary>
        /// Create an instance of C# wrapper for a native object inheriting from GeomFill_CornerState
        /// </summary>
        /// <param name="instance">Pointer to an instance of the native object</param>
        public CornerStateHandle(GeomFill_CornerState* instance)
        {
            _NativeInstance = instance;
            // This constructor always makes the wrapper the owner of the instance.
            _DeleteOnFinalize = true;
        }


		~CornerStateHandle()
		{
            OnFinalize();
		}
		/// <summary>
		/// Releases the underlying instance on finalization
		/// </summary>
		void OnFinalize()
		{
            // Finalization shares the Dispose path, so deletion happens at most once.
            OnDispose();
		}

		/// <summary>
		/// Unified way of executing Finalize() actions that is also usable from Dispose()
		/// </summary>
		unsafe void OnDispose()
		{
            // The null pointer marks the wrapper as disposed, so repeated calls do nothing.
            if (!IsDisposed)                // 确保凡是设定过 _DeleteOnFinalize 的都只有一次删除
            {
                // Only owning wrappers delete. Borrowed pointers are just dropped.
                if (_DeleteOnFinalize)
                    DeleteInstance();

                // Both fields are reset so the instance cannot be deleted twice.
                _DeleteOnFinalize = false;
                _NativeInstance = (null);
            }
		}

		/// <summary>
		/// Delete old underlying instance, when this wrapper owns it and the new pointer differs,
		/// and set new one
		/// </summary>
		public void SetInstance(GeomFill_CornerState* instance)
		{
			// The current instance is deleted only if owned and different, and the flag carries over
			// to the new one.
			if (_DeleteOnFinalize && instance != _NativeInstance)
				DeleteInstance();
			_NativeInstance = instance;
		}

		/// <summary>
		/// Retrieves pointer to an underlying native object
		/// </summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public IntPtr NativeInstancePtr
		{
			get 
			{
				// Gives IntPtr.Zero after the wrapper is disposed.
				IntPtr result = new IntPtr(_NativeInstance);
				// This keeps the wrapper alive so a finalizer cannot free the instance during the
				// read.
				GC.KeepAlive(this);
				return result;
			}
			set 
			{
				// Zero becomes null, which leaves the wrapper disposed.
				GeomFill_CornerState* native = (value == IntPtr.Zero ? (null) :  ((GeomFill_CornerState*)(value.ToPointer())));
				// The old instance is deleted first if this wrapper owns it and it differs.
				if (_DeleteOnFinalize && native != _NativeInstance)
					DeleteInstance();
				_NativeInstance = (native);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Retrieves pointer to an underlying native object
		/// </summary>
		public static GeomFill_CornerState* To(IntPtr intPtr)
		{
			// Zero gives back null, not an exception.
			if ((IntPtr.Zero == intPtr))
			{
				return null;
			}
			return ((GeomFill_CornerState*)(intPtr.ToPointer()));
		}

        #region ICloneable Members

	    /// <summary>
	    /// Create C# wrapper around a copy of underlying native instance.
        /// In fact returns null since this class is abstract.
	    /// </summary>
	    /// <returns>the result of the new C# wrapper object</returns>
	    public virtual object Clone()
        {
            // The abstract base has no type to construct, so this returns null.
            return null;
        }

        #endregion

		/// <summary>
		/// Check underlying pointer for NULL
		/// </summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public virtual bool IsNULL
		{
			get 
			{
				// This is the same test as IsDisposed.
				return IsDisposed;
			}
		}

		/// <summary>
		/// Check whether underlying pointer is not NULL
		/// </summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public virtual bool IsDisposed
		{
			get 
			{
				// This is true exactly when the pointer is null.
				return !((null != this) && (null != _NativeInstance));
			}
		}

		
		/// <summary>
		/// Boolean flag showing whether the underlying instance is owned by this object
		/// </summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public bool DeleteOnFinalize
		{
			get { return _DeleteOnFinalize; }
			// Clearing this before Dispose keeps the native object alive for another owner.
			set { _DeleteOnFinalize = value; }
		}

		/// <summary>
		/// Returns true if fields of the structure point to the same instances
		/// </summary>
		public override bool Equals(object obj)
		{
			// A null argument never equals a wrapper.
			if (object.ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false; }
			// obj must be this runtime type or a subtype, so the comparison is not symmetric
			// across the hierarchy.
			if (GetType().IsInstanceOfType(obj))
			{ GC.KeepAlive(this); return _NativeInstance == ((CornerStateHandle)obj)._NativeInstance; }
			return false;
		}

		/// <summary>
		/// Returns the hash code of this instance
		/// </summary>
		[return: MarshalAs(UnmanagedType.I4)]
		public override int GetHashCode()
		{
			// The hash is derived from the pointer, in line with Equals.
			return (int)_NativeInstance;
		}


		/// <summary>
		/// Overrided by child classes
		/// </summary>
		protected virtual void DeleteInstance()
		{
			// The base cannot free the instance, so concrete wrappers must override this.
			throw (new System.Exception("必须自己实现销毁内存!"));
		}


		/// <summary>
		/// Standard dispose function
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// Explicit Dispose and finalization both release the instance.
			if (disposing)
			{
				OnDispose();			// OnDispose 是执行主要删除内存的过程
			}
			else
			{
				OnDispose();
			}
		}

		/// <summary>
		/// Standard dispose function
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			// The instance has been released, so finalization is suppressed.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

	}

	/// <summary>
	/// Release strategy with a single native call on the raw pointer.
	/// </summary>
	public abstract unsafe partial class DeletableCornerStateHandle : CornerStateHandle
	{
		/// <summary>
		/// Frees the underlying native instance
		/// </summary>
		protected override void DeleteInstance()
		{
			// A local copy is taken so the check and the release use the same pointer.
			GeomFill_CornerState* native = _NativeInstance;
			if (null != native)
			{
				Module1.bpiv((void*)native);
				// Clearing the pointer makes a repeated call do nothing.
				_NativeInstance = null;
			}
		}
	}
}

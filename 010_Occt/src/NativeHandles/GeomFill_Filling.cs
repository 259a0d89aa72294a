using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.ComponentModel;

#pragma warning disable 1591

namespace NativeHandles
{
	/// <summary>
	/// Base wrapper for filling objects. It has the same ownership and disposal rules as the other
	/// handle bases, and DeleteInstance must be overridden.
	/// </summary>
	public abstract unsafe class FillingHandle : System.IDisposable, System.ICloneable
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
		protected GeomFill_Filling* _NativeInstance;

		/// <summary>
		/// Boolean flag showing whether the underlying instance is owned by this object
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;

		
		/// <summary>
		/// Create an instance of C# wrapper for a native object inheriting from GeomFill_Filling
		/// </summary>
		/// <param name="instance">Pointer to an instance of the native object</param>
		/// <param name="deleteOnFinalize">Whether the instance should be deleted on finalize</param>
		public FillingHandle(GeomFill_Filling* instance, bool deleteOnFinalize)
		{
			// A null pointer is accepted and gives a wrapper that reports IsDisposed as true.
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

        /// <summary>
        /// Create an instance of C# wrapper for a native object inheriting from GeomFill_Filling
        /// </summary>
        /// <param name="instance">Pointer to an instance of the native object</param>
        public FillingHandle(GeomFill_Filling* instance)
        {
            _NativeInstance = instance;
            // This constructor makes the wrapper the owner, so Dispose deletes the instance.
            _DeleteOnFinalize = true;
        }


		~FillingHandle()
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
            // The null pointer is the disposed marker, so calls after the first do nothing.
            if (!IsDisposed)                // 确保凡是设定过 _DeleteOnFinalize 的都只有一次删除
            {
                // Non-owning wrappers only drop the pointer and never delete.
                if (_DeleteOnFinalize)
                    DeleteInstance();

                // Both fields are reset so a later call cannot delete again.
                _DeleteOnFinalize = false;
                _NativeInstance = (null);
            }
		}

		/// <summary>
		/// Delete old underlying instance, when this wrapper owns it and the new pointer differs, and
		/// set new one
		/// </summary>
		public void SetInstance(GeomFill_Filling* instance)
		{
			// The current instance is deleted only when owned and different, and the flag is not changed
			// for the new one.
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
				// Gives IntPtr.Zero once the wrapper is disposed.
				IntPtr result = new IntPtr(_NativeInstance);
				// This keeps the wrapper alive until the read is finished, so a finalizer cannot
				// run in the middle of it.
				GC.KeepAlive(this);
				return result;
			}
			set 
			{
				// Zero becomes null, which puts the wrapper into the disposed state.
				GeomFill_Filling* native = (value == IntPtr.Zero ? (null) :  ((GeomFill_Filling*)(value.ToPointer())));
				// The old instance is deleted before the new pointer is stored, only when the
				// ownership flag says it is owned and the pointer changes.
				if (_DeleteOnFinalize && native != _NativeInstance)
					DeleteInstance();
				_NativeInstance = (native);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Retrieves pointer to an underlying native object
		/// </summary>
		public static GeomFill_Filling* To(IntPtr intPtr)
		{
			// Zero gives back null, not an exception.
			if ((IntPtr.Zero == intPtr))
			{
				return null;
			}
			return ((GeomFill_Filling*)(intPtr.ToPointer()));
		}

        #region ICloneable Members

	    /// <summary>
	    /// Create C# wrapper around a copy of underlying native instance.
        /// In fact returns null since this class is abstract.
	    /// </summary>
	    /// <returns>the result of the new C# wrapper object</returns>
	    public virtual object Clone()
        {
            // The abstract base cannot construct a copy, so this returns null.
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
			// Clearing this before Dispose leaves the native object alive for another owner.
			set { _DeleteOnFinalize = value; }
		}

		/// <summary>
		/// Returns true if fields of the structure point to the same instances
		/// </summary>
		public override bool Equals(object obj)
		{
			// A null argument never equals a wrapper.
			if (object.ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false; }
			// obj must be this runtime type or a subtype, so the check depends on which side is
			// the more derived one.
			if (GetType().IsInstanceOfType(obj))
			{ GC.KeepAlive(this); return _NativeInstance == ((FillingHandle)obj)._NativeInstance; }
			return false;
		}

		/// <summary>
		/// Returns the hash code of this instance
		/// </summary>
		[return: MarshalAs(UnmanagedType.I4)]
		public override int GetHashCode()
		{
			// The hash comes from the pointer, so it agrees with pointer-based Equals.
			return (int)_NativeInstance;
		}


		/// <summary>
		/// Overrided by child classes
		/// </summary>
		protected virtual void DeleteInstance()
		{
			// There is no generic way to free the instance, so every concrete wrapper must
			// override this.
			throw (new System.Exception("必须自己实现销毁内存!"));
		}


		/// <summary>
		/// Standard dispose function
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// Both branches release the instance the same way.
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
			// The instance has been released, so the finalizer is not needed.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

	}

	/// <summary>
	/// Release strategy with a single native call that takes the pointer and the flag 1u.
	/// </summary>
	public abstract unsafe partial class DeletableFillingHandle : FillingHandle
	{
		/// <summary>
		/// Destroys the underlying native instance
		/// </summary>
		protected override void DeleteInstance()
		{
			// A local copy is taken so the null check and the release use the same pointer.
			GeomFill_Filling* native = _NativeInstance;
			if (null != native)
			{
				Module1.bcpq(native, 1u);
				// Clearing the pointer makes a repeated call do nothing.
				_NativeInstance = null;
			}
		}
	}
}

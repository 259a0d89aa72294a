using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.ComponentModel;

#pragma warning disable 1591

namespace NativeHandles
{
	/// <summary>
	/// Base wrapper that holds one native pointer and a flag saying whether this wrapper deletes
	/// it. Subclasses must override DeleteInstance, because the base version throws.
	/// </summary>
	public abstract unsafe class ConstrainedFillingHandleBase : System.IDisposable, System.ICloneable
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
		protected GeomFill_ConstrainedFilling* _NativeInstance;

		/// <summary>
		/// Boolean flag showing whether the underlying instance is owned by this object
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;

		
		/// <summary>
		/// Create an instance of C# wrapper for a native object inheriting from GeomFill_ConstrainedFilling
		/// </summary>
		/// <param name="instance">Pointer to an instance of the native object</param>
		/// <param name="deleteOnFinalize">Whether the instance should be deleted on finalize</param>
		public ConstrainedFillingHandleBase(GeomFill_ConstrainedFilling* instance, bool deleteOnFinalize)
		{
			// The pointer is stored as given. A null pointer is accepted, and the wrapper then
			// reports IsDisposed as true.
			_NativeInstance = instance;
			// When this is false, Dispose only clears the pointer and the native object is left
			// alone.
			_DeleteOnFinalize = deleteOnFinalize;
		}

        /// <summary>
        /// Create an instance of C# wrapper for a native object inheriting from GeomFill_ConstrainedFilling
        /// </summary>
        /// <param name="instance">Pointer to an instance of the native object</param>
        public ConstrainedFillingHandleBase(GeomFill_ConstrainedFilling* instance)
        {
            // With this constructor the wrapper always owns the instance, so Dispose deletes it.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }


		~ConstrainedFillingHandleBase()
		{
            OnFinalize();
		}
		/// <summary>
		/// Releases the underlying instance on finalization
		/// </summary>
		void OnFinalize()
		{
            // This shares the Dispose path, so deletion happens at most once whichever path runs
            // first.
            OnDispose();
		}

		/// <summary>
		/// Unified way of executing Finalize() actions that is also usable from Dispose()
		/// </summary>
		unsafe void OnDispose()
		{
            // The null pointer doubles as the disposed marker. Once it is cleared, further Dispose
            // calls do nothing.
            if (!IsDisposed)                // 确保凡是设定过 _DeleteOnFinalize 的都只有一次删除
            {
                // Deletion happens only when this wrapper owns the instance. A borrowed pointer is
                // only dropped.
                if (_DeleteOnFinalize)
                    DeleteInstance();

                // Ownership and the pointer are both reset, so a second call cannot delete the
                // same instance again.
                _DeleteOnFinalize = false;
                _NativeInstance = (null);
            }
		}

		/// <summary>
		/// Delete old underlying instance, when this wrapper owns it and the new pointer differs, and
		/// set new one
		/// </summary>
		public void SetInstance(GeomFill_ConstrainedFilling* instance)
		{
			// The old instance is deleted only when this wrapper owns it and the new pointer
			// differs.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			// _DeleteOnFinalize keeps its previous value, so the new instance inherits the old
			// ownership setting.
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
				// A disposed wrapper yields IntPtr.Zero here.
				IntPtr result = new IntPtr(_NativeInstance);
				// This keeps the wrapper reachable until the pointer has been read, so a finalizer
				// cannot free the instance in the middle of the read.
				GC.KeepAlive(this);
				return result;
			}
			set 
			{
				// IntPtr.Zero maps to a null pointer, which leaves the wrapper in the disposed
				// state.
				GeomFill_ConstrainedFilling* native = (value == IntPtr.Zero ? (null) :  ((GeomFill_ConstrainedFilling*)(value.ToPointer())));
				// The held instance is deleted before the new pointer is stored, only when this
				// wrapper owns it and the new pointer differs.
				if (_DeleteOnFinalize && native != _NativeInstance) DeleteInstance();
				_NativeInstance = (native);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Retrieves pointer to an underlying native object
		/// </summary>
		public static GeomFill_ConstrainedFilling* To(IntPtr intPtr)
		{
			// Zero gives back a null pointer, not an exception.
			if ((IntPtr.Zero == intPtr))
			{
				return null;
			}
			return ((GeomFill_ConstrainedFilling*)(intPtr.ToPointer()));
		}

        #region ICloneable Members

	    /// <summary>
	    /// Create C# wrapper around a copy of underlying native instance.
        /// In fact returns null since this class is abstract.
	    /// </summary>
	    /// <returns>the result of the new C# wrapper object</returns>
	    public virtual object Clone()
        {
            // The abstract base has no concrete type to construct, so cloning here yields null.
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
				// Null and disposed are the same condition for this wrapper.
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
				// This is true exactly when the native pointer is null.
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
			// Setting this to false before Dispose hands the native instance over to someone else,
			// because Dispose will then only drop the pointer.
			set { _DeleteOnFinalize = value; }
		}

		/// <summary>
		/// Returns true if fields of the structure point to the same instances
		/// </summary>
		public override bool Equals(object obj)
		{
			// A null argument never equals a wrapper.
			if (object.ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false; }
			// obj must be this wrapper's runtime type or a subtype, so the comparison is not
			// symmetric between a base and a derived wrapper.
			if (GetType().IsInstanceOfType(obj))
			{ GC.KeepAlive(this); return _NativeInstance == ((ConstrainedFillingHandleBase)obj)._NativeInstance; }
			// Objects of other types are never equal to a wrapper, even if they hold the same
			// address.
			return false;
		}

		/// <summary>
		/// Returns the hash code of this instance
		/// </summary>
		[return: MarshalAs(UnmanagedType.I4)]
		public override int GetHashCode()
		{
			// The hash is built from the pointer value, so two wrappers that Equals treats as
			// equal get the same hash.
			return (int)_NativeInstance;
		}


		/// <summary>
		/// Overrided by child classes
		/// </summary>
		protected virtual void DeleteInstance()
		{
			// The base class cannot free the instance, so every concrete wrapper must override
			// this method.
			throw (new System.Exception("必须自己实现销毁内存!"));
		}


		/// <summary>
		/// Standard dispose function
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// Both branches do the same work. The native instance is released whether Dispose is
			// called explicitly or from finalization.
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
			// The instance is already released, so the finalizer is suppressed to avoid a second
			// release pass.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

	}

	/// <summary>
	/// Release strategy with two steps: first the native call on the typed pointer, then the call
	/// on the raw pointer.
	/// </summary>
	public abstract unsafe partial class ConstrainedFillingHandle : ConstrainedFillingHandleBase
	{
		/// <summary>
		/// Destroys and frees the underlying native instance
		/// </summary>
		protected override void DeleteInstance()
		{
			// A local copy is taken so the null check and both native calls all use the same
			// pointer.
			GeomFill_ConstrainedFilling* native = _NativeInstance;
			if (null != native)
			{
				// The two calls run in this order: first the typed pointer, then the void pointer.
				Module1.bcpk(native);
				Module1.bpiv((void*)native);
				// Clearing the pointer makes a repeated DeleteInstance call do nothing.
				_NativeInstance = null;
			}
		}
	}
}

/*
 * Provides the lifetime handling for a native Plate_FreeGtoCConstraint pointer.
 * NativeHandleBaseFreeGtoC stores the pointer and an ownership flag. It frees through the virtual
 * DeleteInstance from Dispose, the finalizer, SetInstance and the NativeInstancePtr setter.
 * NativeHandleFreeGtoC implements DeleteInstance with Module1.DestroyFreeGtoCConstraint.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract unsafe class NativeHandleBaseFreeGtoC : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected global::Plate_FreeGtoCConstraint* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public NativeHandleBaseFreeGtoC(global::Plate_FreeGtoCConstraint* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Defaults to owning the pointer, so the wrapper frees it when disposed or finalized.
		/// </summary>
		public NativeHandleBaseFreeGtoC(global::Plate_FreeGtoCConstraint* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~NativeHandleBaseFreeGtoC()
		{
			Dispose(false);
		}

		private void ReleaseInstance()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
					DeleteInstance();
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// Destroys the current native object before adopting the new pointer, only
		/// when this wrapper owns it and the new pointer differs.
		/// </summary>
		public void SetInstance(global::Plate_FreeGtoCConstraint* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[XmlIgnore]
		[Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			get { return new IntPtr(_NativeInstance); }
			set
			{
				// Zero becomes null. For an owning wrapper, assigning a different address first
				// destroys the current object, while reassigning the same address does nothing
				// extra.
				global::Plate_FreeGtoCConstraint* instance = value == IntPtr.Zero ? null : (global::Plate_FreeGtoCConstraint*)value.ToPointer();
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
			}
		}

		public static global::Plate_FreeGtoCConstraint* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (global::Plate_FreeGtoCConstraint*)intPtr.ToPointer();
		}

		/// <summary>
		/// The base returns null, so a derived class must override this to produce a real copy.
		/// </summary>
		public virtual object Clone()
		{
			return null;
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL => IsDisposed;

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsDisposed => _NativeInstance == null;

		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize
		{
			get { return _DeleteOnFinalize; }
			set { _DeleteOnFinalize = value; }
		}

		/// <summary>
		/// Two wrappers are equal when they point at the same native object and the argument is an
		/// instance of this object's runtime type.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
				return false;
			if (GetType().IsInstanceOfType(obj))
				return _NativeInstance == ((NativeHandleBaseFreeGtoC)obj)._NativeInstance;
			return false;
		}

		public override int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			ReleaseInstance();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		public enum InitMode : int
		{
			Uninitialized = 0,
		}
	}

	public abstract unsafe partial class NativeHandleFreeGtoC : NativeHandleBaseFreeGtoC
	{
		/// <summary>
		/// This handle frees through Module1.DestroyFreeGtoCConstraint, passing 1u as the second
		/// argument. The field is cleared after the call, so no later path destroys the object
		/// again.
		/// </summary>
		protected override void DeleteInstance()
		{
			global::Plate_FreeGtoCConstraint* instance = _NativeInstance;
			if (instance != null)
			{
				Module1.DestroyFreeGtoCConstraint(instance, 1u);
				_NativeInstance = null;
			}
		}
	}
}

/*
 * Manages a native StdPrs_ToolRFace pointer through a disposable managed handle. Whether the
 * handle frees the pointer depends on _DeleteOnFinalize, which the one-argument constructor sets
 * to true. Disposal, the finalizer, SetInstance and the NativeInstancePtr setter free through the
 * virtual DeleteInstance, which ToolRFaceOwner implements. After a free the pointer field is null,
 * which is what IsDisposed reports.
 */
using System;

namespace NativeHandles
{
	/// <summary>
	/// Tool providing the necessary data for rendering the Face.
	/// </summary>
	public unsafe abstract class ToolRFaceHandle : System.IDisposable, System.ICloneable
	{
		public enum InitMode
		{
			Uninitialized = 0
		}

		[System.Xml.Serialization.XmlIgnore()]
		protected StdPrs_ToolRFace* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore()]
		protected bool _DeleteOnFinalize;

		public ToolRFaceHandle(StdPrs_ToolRFace* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public ToolRFaceHandle(StdPrs_ToolRFace* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Checking IsDisposed first means a null or already released pointer is never passed to
		/// DeleteInstance. Clearing the flag stops any later path from freeing again.
		/// </summary>
		void Dispose2()
		{
			if (IsDisposed == false)
			{
				if (_DeleteOnFinalize)
					DeleteInstance();
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// Frees the current instance only when this wrapper owns it and the new pointer
		/// differs, then adopts the new pointer.
		/// </summary>
		public void SetInstance(StdPrs_ToolRFace* instance)
		{
			// Supplying the pointer already stored frees nothing. A different pointer releases the
			// owned old one first, and the new one keeps the same ownership.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore()]
		public IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr retval = new IntPtr(_NativeInstance);
				// KeepAlive stops the collector from finalizing the wrapper, and freeing the
				// native object, before the pointer value is taken.
				GC.KeepAlive(this);
				return retval;
			}
			set
			{
				StdPrs_ToolRFace* newInstance;
				IntPtr newPtr = (IntPtr)value;
				if (newPtr == IntPtr.Zero)
					newInstance = null;
				else
					newInstance = (StdPrs_ToolRFace*)newPtr.ToPointer();
				// Frees the old instance only when this wrapper owns it and the new pointer
				// differs, before the new pointer is stored.
				if (_DeleteOnFinalize && newInstance != _NativeInstance) DeleteInstance();
				_NativeInstance = newInstance;
				GC.KeepAlive(this);
			}
		}


		public static StdPrs_ToolRFace* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (StdPrs_ToolRFace*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore()]
		public virtual bool IsNULL
		{
			get
			{
				return IsDisposed;
			}
		}

		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore()]
		public virtual bool IsDisposed
		{
			get
			{
				// True whenever the stored pointer is null, including for a wrapper built around a
				// null pointer or one already disposed.
				return (null == this || IntPtr.Zero == (IntPtr)_NativeInstance) ? true : false;
			}
		}

		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore()]
		public bool DeleteOnFinalize
		{
			get
			{
				return _DeleteOnFinalize;
			}
			set
			{
				_DeleteOnFinalize = value;
			}
		}

		public override bool Equals(object obj)
		{
			if (Object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Equality means the same native address. A clone from StdPrs_ToolRFace.Clone
				// equals the handle it came from.
				return (_NativeInstance == ((ToolRFaceHandle)obj)._NativeInstance);
			}
			return false;
		}

		public override int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			// Dispose2, SetInstance and the setter call this only for an owned pointer, so every
			// owning subclass has to replace it.
			throw new Exception("必须自己实现销毁内存!");
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool explicitDisposing)
		{
			Dispose2();
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}

		~ToolRFaceHandle()
		{
			Dispose(false);
		}

	}

	public unsafe abstract partial class ToolRFaceOwner : ToolRFaceHandle
	{
		protected override void DeleteInstance()
		{
			StdPrs_ToolRFace* instance = _NativeInstance;
			if (instance != null)
			{
				// Module1.blrx and then Module1.bpiv receive the pointer. The field is cleared
				// afterwards, so a repeated call sees null and stops.
				Module1.blrx(instance);
				Module1.bpiv(instance);
				_NativeInstance = null;
			}
		}
	}
}

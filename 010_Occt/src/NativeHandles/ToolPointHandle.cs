/*
 * Holds a StdPrs_ToolPoint pointer together with a flag that decides whether this wrapper frees
 * it. All frees go through DeleteInstance: Dispose and the finalizer reach it through Dispose2,
 * and SetInstance and the NativeInstancePtr setter call it when the wrapper owns the old pointer
 * and a new one replaces it. ToolPointOwner supplies the actual freeing, and the abstract base
 * only throws.
 */
using System;

namespace NativeHandles
{
	public unsafe abstract class ToolPointHandle : System.IDisposable, System.ICloneable
	{
		public enum InitMode
		{
			Uninitialized = 0
		}

		[System.Xml.Serialization.XmlIgnore()]
		protected StdPrs_ToolPoint* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore()]
		protected bool _DeleteOnFinalize;

		public ToolPointHandle(StdPrs_ToolPoint* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public ToolPointHandle(StdPrs_ToolPoint* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Frees only an owned, non-null pointer. It then clears the ownership flag and the
		/// pointer, so repeated disposal, explicit or from the finalizer, does nothing.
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
		/// differs, then adopts the new one.
		/// </summary>
		public void SetInstance(StdPrs_ToolPoint* instance)
		{
			// Re-setting the same pointer does not free it. Otherwise an owned old pointer is
			// freed, and the new pointer inherits the current ownership flag.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore()]
		public IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr retval = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return retval;
			}
			set
			{
				StdPrs_ToolPoint* newInstance;
				IntPtr newPtr = (IntPtr)value;
				if (newPtr == IntPtr.Zero)
					newInstance = null;
				else
					newInstance = (StdPrs_ToolPoint*)newPtr.ToPointer();
				// Frees the old instance only when this wrapper owns it and the new pointer
				// differs before the new pointer is stored.
				if (_DeleteOnFinalize && newInstance != _NativeInstance) DeleteInstance();
				_NativeInstance = newInstance;
				GC.KeepAlive(this);
			}
		}


		/// <summary>
		/// IntPtr.Zero maps to null, and any other value is reinterpreted as a StdPrs_ToolPoint
		/// pointer.
		/// </summary>
		public static StdPrs_ToolPoint* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (StdPrs_ToolPoint*)intPtr.ToPointer();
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
			// obj must have this wrapper's runtime type or derive from it. After that, only the
			// native pointers are compared and the ownership flags are ignored.
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return (_NativeInstance == ((ToolPointHandle)obj)._NativeInstance);
			}
			return false;
		}

		public override int GetHashCode()
		{
			// The pointer converted to int, so wrappers that Equals treats as equal also hash
			// alike.
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool explicitDisposing)
		{
			Dispose2();
		}

		/// <summary>
		/// SuppressFinalize spares the finalizer a second pass through Dispose2.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}

		~ToolPointHandle()
		{
			Dispose(false);
		}

	}

	public unsafe abstract partial class ToolPointOwner : ToolPointHandle
	{
		protected override void DeleteInstance()
		{
			StdPrs_ToolPoint* instance = _NativeInstance;
			if (instance != null)
			{
				// Unlike the other owners, only Module1.bpiv is called here. The field is then
				// nulled, so a second call does nothing.
				Module1.bpiv(instance);
				_NativeInstance = null;
			}
		}
	}
}

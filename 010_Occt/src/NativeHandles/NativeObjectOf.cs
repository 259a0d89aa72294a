/*
 * Ties an unmanaged T* to a managed object's lifetime. A constructor stores the pointer and an
 * ownership flag. Dispose and the finalizer both reach one release step, which calls the
 * overridable DeleteInstance only when the flag is set and then clears both fields. Swapping the
 * pointer through SetInstance or NativeInstancePtr frees the old object first under the same
 * condition. Equality and hashing go by address alone.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace NativeHandles {

	/// <summary>
	/// Base wrapper holding a native pointer of type T plus a flag saying whether this wrapper frees
	/// that pointer; the wrapper bases that the files name without declaring derive from it.
	/// </summary>
	public abstract class NativeObject<T> : IDisposable, ICloneable where T : unmanaged
	{
		[XmlIgnore]
		protected unsafe T* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe NativeObject(T* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe NativeObject(T* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Leaves the wrapper empty: the derived constructor sets the pointer.
		/// </summary>
		protected NativeObject(NativeInit.InitMode init)
		{
		}

		~NativeObject()
		{
			Dispose(false);
		}

		private unsafe void ReleaseInstance()
		{
			// A second call finds the pointer already null and does nothing, so Dispose followed
			// by a finalizer run frees only once.
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		[Browsable(false), XmlIgnore]
		public unsafe T* NativeInstance
		{
			get { return _NativeInstance; }
		}

		public unsafe void SetInstance(T* instance)
		{
			// The ownership flag is kept, so the new pointer is freed later only if the old one
			// would have been.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[Browsable(false), XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr result = new IntPtr(_NativeInstance);
				// Keeps the wrapper reachable until the address is read, so the finalizer cannot
				// free the object during the call.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				T* ptr = ToNativePointer(value);
				if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
				_NativeInstance = ptr;
				GC.KeepAlive(this);
			}
		}

		public static unsafe T* ToNativePointer(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (T*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[Browsable(false), XmlIgnore]
		public virtual bool IsNULL
		{
			get
			{
				return IsDisposed;
			}
		}

		[Browsable(false), XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			get
			{
				return null == this || null == _NativeInstance;
			}
		}

		[Browsable(false), XmlIgnore]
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

		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// Holds when obj has this object's runtime type or a derived one, so a base-typed
			// wrapper can equal a derived wrapper but not the reverse.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((NativeObject<T>)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			// On a 64-bit process the cast keeps the low 32 bits; an address of 0x100000010 hashes
			// to 16.
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			// A derived type that leaves ownership on must override this, or Dispose and the
			// finalizer throw here.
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
			GC.KeepAlive(this);
		}
	}
}

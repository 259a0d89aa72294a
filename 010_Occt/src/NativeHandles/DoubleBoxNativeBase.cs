/*
 * Wraps a raw Bnd_B3d pointer in a disposable managed object and records whether the wrapper owns
 * the native box. Dispose, the finalizer, SetInstance and the NativeInstancePtr setter all free
 * the box through DeleteInstance, and only when the wrapper owns it. The base DeleteInstance
 * throws, so an owning wrapper needs a subclass that overrides it. Real_Dispose is the one
 * teardown path: it frees the box if owned, then clears both the pointer and the ownership flag,
 * so a second Dispose or the finalizer returns early. Equality and hashing follow pointer
 * identity, not box contents.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Xml.Serialization;
using Occt;
using NativeHandles;
namespace NativeHandles
{
	public abstract class DoubleBoxNativeBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe Bnd_B3d* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr result = new IntPtr((void*)_NativeInstance);
				// GC.KeepAlive keeps the wrapper reachable until the pointer has been read, so the
				// finalizer cannot free the box while this getter runs.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Bnd_B3d* nativeInstance;
				if (value == IntPtr.Zero)
				{
					nativeInstance = null;
				}
				else
				{
					nativeInstance = (Bnd_B3d*)value.ToPointer();
				}
				// The old instance is deleted before the new pointer is stored, only when this
				// wrapper owns it and the new pointer differs.
				if (_DeleteOnFinalize && nativeInstance != _NativeInstance) DeleteInstance();
				_NativeInstance = nativeInstance;
				GC.KeepAlive(this);
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return null == _NativeInstance;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _DeleteOnFinalize;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				_DeleteOnFinalize = value;
			}
		}

		public unsafe DoubleBoxNativeBase(Bnd_B3d* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// With no flag, the wrapper takes ownership and will free the box on Dispose or
		/// finalization.
		/// </summary>
		public unsafe DoubleBoxNativeBase(Bnd_B3d* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~DoubleBoxNativeBase()
		{
			Real_Dispose();
		}

		private unsafe void Real_Dispose()
		{
			if (IsDisposed)
			{
				return;
			}
			if (_DeleteOnFinalize)
			{
				DeleteInstance();
			}
			_DeleteOnFinalize = false;
			_NativeInstance = null;
		}

		public unsafe void SetInstance(Bnd_B3d* instance)
		{
			// SetInstance frees the current box first, only when this wrapper owns it and the
			// new pointer differs.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		public static unsafe Bnd_B3d* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (Bnd_B3d*)intPtr.ToPointer();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// The result is true only when both wrappers hold the same pointer.
				return _NativeInstance == ((DoubleBoxNativeBase)obj)._NativeInstance;
			}
			return false;
		}

		public unsafe override int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		public virtual object Clone()
		{
			return null;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			Real_Dispose();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		public enum InitMode
		{
			Uninitialized = 0
		}
	}
}

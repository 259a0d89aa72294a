/*
 * Wraps a pointer to a native VrmlAPI_Writer together with a flag saying whether the wrapper owns
 * it. Disposing, finalizing or swapping the pointer frees an owned object through DeleteInstance.
 * A subclass must override DeleteInstance, because the base version throws. After a release the
 * pointer is null, which is what IsDisposed and IsNULL report. The flag is also cleared then, so a
 * later Dispose or finalizer run deletes nothing again. Equality and hashing compare the raw
 * pointer, not the native object's contents.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class VrmlWriterNativeBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe global::VrmlAPI_Writer* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// The caller states ownership here; the one-argument constructor below takes ownership.
		/// </summary>
		public unsafe VrmlWriterNativeBase(global::VrmlAPI_Writer* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe VrmlWriterNativeBase(global::VrmlAPI_Writer* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~VrmlWriterNativeBase()
		{
			Dispose(false);
		}

		/// <summary>
		/// Runs from both Dispose and the finalizer; the IsDisposed check turns a repeated call
		/// into a no-op, so nothing is deleted again.
		/// </summary>
		private unsafe void ReleaseInstance()
		{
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

		public unsafe void SetInstance(global::VrmlAPI_Writer* instance)
		{
			// Frees the current instance only when this wrapper owns it and the new pointer
			// differs.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				var ptr = new IntPtr(_NativeInstance);
				// Keeps the wrapper reachable until the pointer is read, so the finalizer can't
				// free the native object first.
				GC.KeepAlive(this);
				return ptr;
			}
			set
			{
				global::VrmlAPI_Writer* instance;
				if (value == IntPtr.Zero)
				{
					instance = null;
				}
				else
				{
					instance = (global::VrmlAPI_Writer*)value.ToPointer();
				}
				// Setting the pointer frees whatever was held before, only when this wrapper
				// owns it and the new pointer differs.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		public static unsafe global::VrmlAPI_Writer* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::VrmlAPI_Writer*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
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
				return _NativeInstance == null;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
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
				// Clearing this before Dispose leaves the native object alive when the wrapper is
				// released.
				_DeleteOnFinalize = value;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((VrmlWriterNativeBase)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			// On a 64-bit process only the pointer's low 32 bits count; equal pointers still give
			// equal hashes, as Equals needs.
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			ReleaseInstance();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		public enum InitMode
		{
			Uninitialized = 0,
		}
	}
}

/*
 * Holds a raw NativeHandle pointer for a box-array object, together with a flag that says whether
 * this wrapper owns it. Ownership matters at three points: replacing the pointer through
 * SetInstance or NativeInstancePtr, Dispose, and the finalizer. Each of these calls DeleteInstance
 * when the flag is set, and a subclass must supply that method because the base one throws.
 * Real_Dispose nulls the pointer afterwards, so IsDisposed becomes true and later disposals are
 * skipped.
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
	public abstract class BoxArrayNativeBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe NativeHandle* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			// KeepAlive keeps the wrapper reachable until the address has been read, so its
			// finalizer cannot free the native object while the getter runs.
			get
			{
				IntPtr result = new IntPtr((void*)_NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				NativeHandle* nativeInstance;
				if (value == IntPtr.Zero)
				{
					nativeInstance = null;
				}
				else
				{
					nativeInstance = (NativeHandle*)value.ToPointer();
				}
				// The old instance is deleted before the new pointer is stored, only when
				// this wrapper owns it and the new pointer differs.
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

		public unsafe BoxArrayNativeBase(NativeHandle* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe BoxArrayNativeBase(NativeHandle* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Runs only when Dispose was not called, since Dispose suppresses finalization; an owned
		/// pointer is then freed here.
		/// </summary>
		~BoxArrayNativeBase()
		{
			Real_Dispose();
		}

		/// <summary>
		/// IsDisposed is checked first, so a null pointer never reaches DeleteInstance and a second
		/// call returns at once.
		/// </summary>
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

		public unsafe void SetInstance(NativeHandle* instance)
		{
			// SetInstance frees the current handle first, only when this wrapper owns it and the
			// new pointer differs.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		public static unsafe NativeHandle* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (NativeHandle*)intPtr.ToPointer();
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
				return _NativeInstance == ((BoxArrayNativeBase)obj)._NativeInstance;
			}
			return false;
		}

		public unsafe override int GetHashCode()
		{
			// The hash is the address truncated to an int, which matches Equals because Equals
			// compares addresses.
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

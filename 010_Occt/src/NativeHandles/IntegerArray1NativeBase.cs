/*
 * Holds a raw pointer to a native IntBuffer together with a flag that says whether this wrapper
 * owns it. Dispose, SetInstance and the NativeInstancePtr setter delete an owned buffer through
 * the virtual DeleteInstance. A derived class must override DeleteInstance, because the base
 * version throws. This class declares no finalizer, so an owned buffer is released only through
 * those three paths. Equality and hashing compare buffer addresses.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace NativeHandles
{
	public abstract class IntegerArray1NativeBase : IDisposable, ICloneable
	{
		/// <summary>
		/// Null means no buffer is attached; IsDisposed reduces to this test.
		/// </summary>
		[XmlIgnore] protected unsafe IntBuffer* _NativeInstance;
		
		/* Used to decide whether to delete the instance or not in the Dispose method */
		[XmlIgnore] protected bool _DeleteOnFinalize;
		
		public unsafe IntegerArray1NativeBase(IntBuffer* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary>
		/// Defaults to owning the buffer.
		/// </summary>
		public unsafe IntegerArray1NativeBase(IntBuffer* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		private unsafe void _Dispose()
		{
			// Skips the work once the pointer is null, so repeated Dispose calls are harmless.
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// Clearing ownership and pointer together prevents a second delete of the same
				// address.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		
		/// <summary>
		/// Frees the current instance only when this wrapper owns it and the new pointer
		/// differs.
		/// </summary>
		public unsafe void SetInstance(IntBuffer* instance)
		{
			// Ownership is kept as it was, so an owning wrapper now owns the new buffer too.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		
		[Browsable(false), XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr result = new IntPtr(_NativeInstance);
				// Keeps the wrapper alive until the address is read.
				GC.KeepAlive(this);
				return result;
			}
			// Zero maps to null; the old instance is deleted before the new pointer is stored,
			// only when this wrapper owns it and the new pointer differs.
			set
			{
				var ptrTmp = value;
				// The conversion comes before the comparison, so setting Zero on a wrapper that
				// already holds null deletes nothing.
				var instanceTmp = ptrTmp == IntPtr.Zero ? null : (IntBuffer*)ptrTmp.ToPointer();
				if (_DeleteOnFinalize && instanceTmp != _NativeInstance) DeleteInstance();
				_NativeInstance = instanceTmp;
				GC.KeepAlive(this);
			}
		}
		
		public static unsafe IntBuffer* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			// Any nonzero address is cast without a check.
			return (IntBuffer*)intPtr.ToPointer();
		}
		
		public virtual object Clone()
		{
			// The base returns null; a derived class supplies a copy.
			return null;
		}

		[XmlIgnore, Browsable(false)]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}

		[Browsable(false), XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// The double negation reduces to _NativeInstance == null, since this is never null
				// inside an instance member.
				return !(null != this && !(null == _NativeInstance));
			}
		}
		
		[XmlIgnore, Browsable(false)]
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
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// Matches objects of this wrapper's type or a subtype, then compares buffer addresses.
			if (GetType().IsInstanceOfType(obj))
			{
			    GC.KeepAlive(this);
				return _NativeInstance == ((IntegerArray1NativeBase) obj)._NativeInstance;
			}
			return false;
		}
		
		public override unsafe int GetHashCode()
		{
			// Equal addresses give equal hashes, which keeps this consistent with Equals.
			return (int) _NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			// The base throws, so an owning derived type must override this or Dispose fails.
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The disposing flag is ignored; both paths release the same way.
			this._Dispose();
		}
		
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		/// <summary>用于指定类初始化方式</summary>
		public enum InitMode
		{
			/// <summary>新建时：让对象保持在未初始化状态</summary>
			Uninitialized = 0,
		}
	}
}

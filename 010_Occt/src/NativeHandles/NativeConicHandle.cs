/*
 * Holds a raw IntAna2d_Conic pointer together with an ownership flag. Construction and replacement
 * store the pointer. Disposal, either explicit or through the finalizer, goes through dispose,
 * which deletes the object only if it is owned and then zeroes both fields. OwnedConicHandle
 * provides the actual deletion; the base DeleteInstance throws.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using GCHandle = System.Runtime.InteropServices.GCHandle;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NativeHandles
{
	public abstract unsafe class NativeConicHandle : IDisposable, ICloneable
	{
		/// <summary>
		/// The pointer is zero once the wrapper has been disposed or was given no object;
		/// IsDisposed reads exactly this.
		/// </summary>
		[XmlIgnore]
		protected IntAna2d_Conic* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public NativeConicHandle(IntAna2d_Conic* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Without an explicit flag, the wrapper owns the object and frees it on dispose.
		/// </summary>
		public NativeConicHandle(IntAna2d_Conic* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Runs only if Dispose was never called, because Dispose suppresses finalization.
		/// </summary>
		~NativeConicHandle()
		{
			_dispose();
		}

		void _dispose()
		{
			dispose();
		}

		/// <summary>
		/// The zero check makes this idempotent: after the first call both fields are cleared and
		/// nothing is deleted again.
		/// </summary>
		unsafe void dispose()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
					DeleteInstance();
				_DeleteOnFinalize = false;
				_NativeInstance = (IntAna2d_Conic*) 0;
			}
		}

		/// <summary>
		/// Frees the current object first, only when this wrapper owns it and the new pointer
		/// differs.
		/// </summary>
		public void SetInstance(IntAna2d_Conic* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[XmlIgnore, Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			// KeepAlive stops the finalizer from freeing the object before the address has been
			// read.
			get
			{
				var _result = (IntPtr) _NativeInstance;
				GC.KeepAlive(this);
				return _result;
			}
			set
			{
				IntAna2d_Conic* ptr;
				if (value == IntPtr.Zero)
					ptr = (IntAna2d_Conic*) 0;
				else
					ptr = (IntAna2d_Conic*) value;
				// As with SetInstance, the old object is deleted, when this wrapper owns it and the new
				// pointer differs, before the new pointer is stored.
				if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
				_NativeInstance = ptr;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Maps IntPtr.Zero to a null pointer and casts any other value unchecked.
		/// </summary>
		public static IntAna2d_Conic* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return (IntAna2d_Conic*) 0;
			return (IntAna2d_Conic*) intPtr;
		}

		/// <summary>
		/// The base returns null; concrete wrappers override Clone.
		/// </summary>
		public virtual object Clone()
		{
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

		[XmlIgnore, Browsable(false)]
		public virtual bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return null == this || (IntPtr) _NativeInstance == IntPtr.Zero ? true : false;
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

		/// <summary>
		/// Two wrappers are equal when they share an address, regardless of ownership, and only
		/// when obj is this wrapper's type or a subtype of it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((NativeConicHandle) obj)._NativeInstance;
			}
			else
				return false;
		}

		public override int GetHashCode()
		{
			return (int) _NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				dispose();
			}
			else
				dispose();
		}

		/// <summary>
		/// Frees through dispose first, then suppresses the finalizer so the cleanup is not
		/// attempted a second time.
		/// </summary>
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

	public unsafe abstract partial class OwnedConicHandle : NativeConicHandle
	{
		/// <summary>
		/// Passes the non-zero pointer to Module1.bpiv and clears the field, so the dispose that
		/// follows finds nothing left to free.
		/// </summary>
		protected override void DeleteInstance()
		{
			IntAna2d_Conic* intPtr = _NativeInstance;
			if (intPtr != (IntAna2d_Conic*) 0)
			{
				Module1.bpiv((void*) intPtr);
				_NativeInstance = (IntAna2d_Conic*) 0;
			}

		}
	}
}

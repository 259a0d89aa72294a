/*
 * Manages one native AppCont_LeastSquare pointer as a disposable managed object, with
 * _DeleteOnFinalize marking ownership. ReleaseInstance, reached from Dispose and from the
 * finalizer, calls DeleteInstance for an owned pointer and then clears both the pointer and the
 * flag. LeastSquareHandle supplies DeleteInstance; the base version throws. Wrappers over the same
 * pointer are equal and hash alike.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class LeastSquareHandleBase : IDisposable, ICloneable
	{
		/// <summary>
		///     Represents initialization mode
		/// </summary>
		public enum InitMode
		{
			/// <summary>
			///     Default value, indicates that no initialization was performed.
			/// </summary>
			Uninitialized = 0
		}

		/// <summary>
		/// A null pointer is the disposed state checked by IsDisposed.
		/// </summary>
		[XmlIgnore]
		protected unsafe AppCont_LeastSquare* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return (object)this == null || _NativeInstance == null;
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

		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr nativeInstance = new IntPtr(_NativeInstance);
				IntPtr result = nativeInstance;
				// Keeps this wrapper alive until the read is done, so finalization cannot null the
				// pointer in between.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// The current instance is deleted first, only when this wrapper
				// owns it and the new pointer differs.
				AppCont_LeastSquare* nativeInstance = ((value == IntPtr.Zero) ? null : ((AppCont_LeastSquare*)value.ToPointer()));
				if (_DeleteOnFinalize && nativeInstance != _NativeInstance) DeleteInstance();
				_NativeInstance = nativeInstance;
				GC.KeepAlive(this);
			}
		}

		public unsafe LeastSquareHandleBase(AppCont_LeastSquare* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// The one-argument form claims ownership, so release will delete the native object.
		/// </summary>
		public unsafe LeastSquareHandleBase(AppCont_LeastSquare* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~LeastSquareHandleBase()
		{
			Destroy();
		}
		private void Destroy()
		{
			ReleaseInstance();
		}

		/// <summary>
		/// For example, an owning wrapper deletes once and the field becomes null; a second Dispose
		/// then sees IsDisposed true and does nothing.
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

		/// <summary>
		/// Deletes the held object, when this wrapper owns it and the new
		/// pointer differs, before replacing it.
		/// </summary>
		public unsafe void SetInstance(AppCont_LeastSquare* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			// The flag is kept, so the new pointer is owned exactly when the old one was.
			_NativeInstance = instance;
		}

		public static unsafe AppCont_LeastSquare* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (AppCont_LeastSquare*)intPtr.ToPointer();
		}

		/// <summary>
		/// Returns null here; derived classes override it to build a wrapper.
		/// </summary>
		public virtual object Clone()
		{
			return null;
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
				return _NativeInstance == ((LeastSquareHandleBase)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			// The pointer value is cast to int, so equal wrappers share a hash.
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseInstance();
				return;
			}
			ReleaseInstance();
		}

		/// <summary>
		///     Free memory before object has been garbage collected
		/// </summary>
		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}

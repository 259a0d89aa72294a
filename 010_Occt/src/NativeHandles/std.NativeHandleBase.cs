/*
 * Wraps one native APIHeaderSection_MakeHeader pointer so managed code can dispose of it, tracking
 * ownership in _DeleteOnFinalize. Dispose and the finalizer both go through ReleaseInstance, which
 * calls DeleteInstance only when the wrapper owns the pointer and then forgets it.
 * DeletableNativeHandle overrides DeleteInstance; this base version throws. Swapping the pointer
 * through SetInstance or NativeInstancePtr frees an owned old object before the new one is stored.
 * Equality and hashing use the pointer value.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class NativeHandleBase : IDisposable, ICloneable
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

		[XmlIgnore]
		protected unsafe APIHeaderSection_MakeHeader* _NativeInstance;

		/// <summary>
		/// When true, release deletes the native object; ReleaseInstance resets it to false.
		/// </summary>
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

		[Browsable(false)]
		[XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return (object)this == null || _NativeInstance == null;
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
				_DeleteOnFinalize = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr nativeInstance = new IntPtr(_NativeInstance);
				IntPtr result = nativeInstance;
				// Stops the GC from finalizing the wrapper before the pointer value has been
				// taken.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// The old instance is deleted before the new one is stored. DeleteInstance is
				// called only when this wrapper owns it and the new pointer differs.
				APIHeaderSection_MakeHeader* nativeInstance = ((value == IntPtr.Zero) ? null : ((APIHeaderSection_MakeHeader*)value.ToPointer()));
				if (_DeleteOnFinalize && nativeInstance != _NativeInstance) DeleteInstance();
				// DeleteOnFinalize is not changed, so ownership carries over to the new pointer.
				_NativeInstance = nativeInstance;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// The caller decides ownership; pass false for a pointer that something else frees.
		/// </summary>
		public unsafe NativeHandleBase(APIHeaderSection_MakeHeader* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe NativeHandleBase(APIHeaderSection_MakeHeader* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~NativeHandleBase()
		{
			Destroy();
		}
		private void Destroy()
		{
			ReleaseInstance();
		}

		/// <summary>
		/// Order matters: delete first, then clear the flag and pointer, so a second call finds
		/// IsDisposed true and deletes nothing.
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
		/// Replaces the held pointer. The current one is deleted first, only when this wrapper
		/// owns it and the new pointer differs.
		/// </summary>
		public unsafe void SetInstance(APIHeaderSection_MakeHeader* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		/// <summary>
		/// Zero gives null; any other value is taken as the native pointer without checks.
		/// </summary>
		public static unsafe APIHeaderSection_MakeHeader* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (APIHeaderSection_MakeHeader*)intPtr.ToPointer();
		}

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
				return _NativeInstance == ((NativeHandleBase)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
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
			// Release has already happened, so the finalizer is suppressed.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}

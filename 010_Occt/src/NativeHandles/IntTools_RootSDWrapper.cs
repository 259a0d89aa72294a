/*
 * Keeps a native IntTools_Root behind a raw pointer along with a flag saying whether this wrapper
 * owns it. Dispose and the finalizer both end in ReleaseNativeInstance, which calls the
 * overridable DeleteInstance for an owned pointer and then clears pointer and flag, so another
 * release does nothing. SetInstance and the NativeInstancePtr setter release an owned old root
 * before storing the new pointer. RootHandle supplies the release, and equality and hashing use
 * the address.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NativeHandles
{
	public abstract class RootHandleBase : IDisposable, ICloneable
	{
		/// <summary>
		/// Null means no native root; IsDisposed checks exactly this.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected unsafe IntTools_Root* _NativeInstance;

		/// <summary>
		/// When true, release or replacement frees the root; the one-argument constructor sets it
		/// true.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;
		public unsafe RootHandleBase(IntTools_Root* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		public unsafe RootHandleBase(IntTools_Root* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		~RootHandleBase()
		{
			Dispose(false);
		}
		/// <summary>
		/// Clearing the flag too leaves a pointer stored later by SetInstance unowned.
		/// </summary>
		private unsafe void ReleaseNativeInstance()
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
		/// Frees the current root first, only when this wrapper owns it and the new pointer
		/// differs, and then stores the new pointer.
		/// </summary>
		public unsafe void SetInstance(IntTools_Root* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr result = new System.IntPtr(_NativeInstance);
				// Keeps the wrapper reachable until the address is read, so its finalizer cannot
				// free the root mid-call.
				GC.KeepAlive(this);
				return result;
			}
			// Zero stores null, which leaves the wrapper disposed. The old root is freed, when
			// this wrapper owns it and the new pointer differs, before the new pointer is
			// stored.
			set
			{
				IntTools_Root* newInstancePtr;
				System.IntPtr instancePtr = value;
				if (instancePtr == System.IntPtr.Zero)
					newInstancePtr = null;
				else
					newInstancePtr = (IntTools_Root*)instancePtr.ToPointer();

				if (_DeleteOnFinalize && newInstancePtr != _NativeInstance) DeleteInstance();
				_NativeInstance = newInstancePtr;
				GC.KeepAlive(this);
			}
		}

		public static unsafe IntTools_Root* To(System.IntPtr intPtr)
		{
			if (intPtr == System.IntPtr.Zero)
				return null;
			return (IntTools_Root*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[System.Xml.Serialization.XmlIgnore, System.ComponentModel.Browsable(false)]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return (this == null || _NativeInstance == null);
			}
		}

		/// <summary>
		/// Turning this off before Dispose leaves the native root alive.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get => _DeleteOnFinalize;
			[param: MarshalAs(UnmanagedType.U1)]
			set => _DeleteOnFinalize = value;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}

			// Matches this runtime type or a subtype, then compares only the addresses.
			if (base.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((RootHandleBase)obj)._NativeInstance;
			}
			return false;
		}

		/// <summary>
		/// The address cast to int, so Equal wrappers hash alike.
		/// </summary>
		public override unsafe int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		/// <summary>
		/// Throws, so an owning wrapper without an override fails when released.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseNativeInstance();
			}
			else
			{
				ReleaseNativeInstance();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		public enum InitMode
		{
			Uninitialized,
		}
	}
	public abstract partial class RootHandle : RootHandleBase
	{
		/// <summary>
		/// Returns early for an owned but empty wrapper; otherwise the pointer goes only to
		/// Module1.bpiv, with no separate destroy call, and the field is nulled.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			var _NativeInstance = this._NativeInstance;
			if (_NativeInstance != null)
			{
				IntTools_Root* instancePtr = _NativeInstance;
				Module1.bpiv((void*)instancePtr);
				this._NativeInstance = null;
			}
		}
	}
}

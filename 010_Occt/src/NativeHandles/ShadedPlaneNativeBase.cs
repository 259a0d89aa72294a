/*
 * Wraps a native DsgPrs_ShadedPlanePresentation pointer with an ownership flag. An owned pointer
 * is freed through DeleteInstance when it is replaced by a different pointer and when it is
 * released. The finalizer calls ReleaseInstance directly, and Dispose reaches the same method
 * through Dispose(bool). ReleaseInstance clears the pointer and the flag, so it runs only once.
 * ShadedPlaneNativeObject supplies DeleteInstance by passing the pointer to Module1.bpiv and
 * clearing it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace NativeHandles
{
	/// <summary>
	/// Wrappers are compared and hashed by native address alone.
	/// </summary>
	public abstract class ShadedPlaneNativeBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe global::DsgPrs_ShadedPlanePresentation* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize = false;

		public unsafe ShadedPlaneNativeBase(global::DsgPrs_ShadedPlanePresentation* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe ShadedPlaneNativeBase(global::DsgPrs_ShadedPlanePresentation* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Skips Dispose(bool) and releases directly. This runs only when Dispose was not called
		/// first.
		/// </summary>
		~ShadedPlaneNativeBase()
		{
			ReleaseInstance();
		}

		/// <summary>
		/// A null pointer makes this a no-op, so the finalizer and Dispose cannot free the same
		/// object twice.
		/// </summary>
		unsafe void ReleaseInstance()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// Both fields are cleared even when the pointer was not owned, which leaves the
				// wrapper reported as disposed.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// Frees the current pointer through DeleteInstance only when this wrapper owns it and
		/// the new pointer differs, then adopts the new pointer. The ownership flag is left as
		/// it was.
		/// </summary>
		public unsafe void SetInstance(global::DsgPrs_ShadedPlanePresentation* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[XmlIgnore]
		[Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				var result = new IntPtr(_NativeInstance);
				// Keeps the wrapper reachable until the address has been copied out.
				GC.KeepAlive(this);
				return result;
			}

			set
			{
				global::DsgPrs_ShadedPlanePresentation* ptr;
				IntPtr p = value;
				if (p == IntPtr.Zero)
				{
					ptr = null;
				}
				else
				{
					ptr = (global::DsgPrs_ShadedPlanePresentation*)p.ToPointer();
				}
				// The old pointer is freed, when this wrapper owns it and the new pointer
				// differs, before the new one is stored, in the same way as SetInstance.
				if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
				_NativeInstance = ptr;
				GC.KeepAlive(this);
			}
		}

		public enum InitMode
		{
			Uninitialized
		}

		public static unsafe global::DsgPrs_ShadedPlanePresentation* To( IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero) return null;
			// Zero maps to null. Any other value is cast directly, with no wrapper involved.
			return (global::DsgPrs_ShadedPlanePresentation*)intPtr;
		}

		/// <summary>
		/// The base offers no copy and returns null.
		/// </summary>
		public virtual Object Clone()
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
                // True exactly when the native pointer is null.
                return !(null != this && (_NativeInstance != null));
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

		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (Object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// For obj of a matching runtime type, equality is decided by the native address alone.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((ShadedPlaneNativeBase)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			// Derived from the address, so it agrees with Equals.
			return ((int)_NativeInstance);
		}

		/// <summary>
		/// Without an override, an owned release throws here.
		/// </summary>
		protected virtual void DeleteInstance()
        {
			throw new Exception("必须自己实现销毁内存!");
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// Both branches release the same way, whichever caller started the disposal.
			if (A_0)
			{
				ReleaseInstance();
			}
			else
			{
				ReleaseInstance();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}

	public abstract partial class ShadedPlaneNativeObject : ShadedPlaneNativeBase
    {
		/// <summary>
		/// Reads the pointer once, hands it to Module1.bpiv, then nulls it, so the base release and
		/// SetInstance see it as cleared.
		/// </summary>
		protected override unsafe void DeleteInstance()
        {
			global::DsgPrs_ShadedPlanePresentation* ptr0 = _NativeInstance;
			if (ptr0 != null)
            {
				Module1.bpiv((void*)ptr0);
				_NativeInstance = null;
			}
		}
    }
}

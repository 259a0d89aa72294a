/*
 * Manages the lifetime of a raw native DsgPrs_SymmetricPresentation pointer from managed code,
 * keeping an ownership flag beside it. Release paths from Dispose and from the finalizer meet in
 * ReleaseInstance. ReleaseInstance invokes the virtual DeleteInstance only when the wrapper owns a
 * non-null pointer, then resets pointer and flag. The base DeleteInstance throws, and
 * SymmetricNativeObject overrides it with the actual free. Identity for Equals and GetHashCode is
 * the pointer address, so two wrappers of one native object are equal.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace NativeHandles
{
	public abstract class SymmetricNativeObjectBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe global::DsgPrs_SymmetricPresentation* _NativeInstance;

		/// <summary>
		/// Decides whether DeleteInstance runs for the current pointer on release or on
		/// replacement; false leaves the native object untouched.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize = false;

		public unsafe SymmetricNativeObjectBase(global::DsgPrs_SymmetricPresentation* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Defaults ownership to true, so the wrapper frees the pointer when disposed or finalized.
		/// </summary>
		public unsafe SymmetricNativeObjectBase(global::DsgPrs_SymmetricPresentation* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~SymmetricNativeObjectBase()
		{
			ReleaseInstance();
		}

		/// <summary>
		/// Safe to reach twice. Example: Dispose frees an owned pointer and nulls it, so a later
		/// call finds IsDisposed true and returns without calling DeleteInstance again.
		/// </summary>
		unsafe void ReleaseInstance()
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
		/// Frees the current pointer through DeleteInstance only when this wrapper owns it and
		/// the new pointer differs, then adopts the new one. The ownership flag is unchanged.
		/// </summary>
		public unsafe void SetInstance(global::DsgPrs_SymmetricPresentation* instance)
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
				// Holds the wrapper live until the pointer value is captured, so finalization
				// cannot release it inside this getter.
				GC.KeepAlive(this);
				return result;
			}

			set
			{
				global::DsgPrs_SymmetricPresentation* ptr;
				IntPtr p = value;
				if (p == IntPtr.Zero)
				{
					ptr = null;
				}
				else
				{
					ptr = (global::DsgPrs_SymmetricPresentation*)p.ToPointer();
				}
				// The old pointer is freed, when this wrapper owns it and the new pointer differs, before
				// the new one is stored, as in SetInstance.
				if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
				_NativeInstance = ptr;
				GC.KeepAlive(this);
			}
		}

		public enum InitMode
		{
			Uninitialized
		}

		/// <summary>
		/// Zero maps to null; any other value is reinterpreted as the native pointer with no
		/// validation.
		/// </summary>
		public static unsafe global::DsgPrs_SymmetricPresentation* To( IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero) return null;
			return (global::DsgPrs_SymmetricPresentation*)intPtr;
		}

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

		/// <summary>
		/// Reports true exactly when the pointer is null, whether it was released or was never
		/// assigned.
		/// </summary>
		[Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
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
			// Accepts an object of this runtime type or a subtype and compares the stored native
			// addresses.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((SymmetricNativeObjectBase)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			return ((int)_NativeInstance);
		}

		/// <summary>
		/// Owning subclasses must override this method, since the base throws.
		/// </summary>
		protected virtual void DeleteInstance()
        {
			throw new Exception("必须自己实现销毁内存!");
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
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
			// Finalization is suppressed after the release so the finalizer does not repeat
			// ReleaseInstance.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}

	public abstract partial class SymmetricNativeObject : SymmetricNativeObjectBase
    {
		protected override unsafe void DeleteInstance()
        {
			global::DsgPrs_SymmetricPresentation* ptr0 = _NativeInstance;
			// When a pointer is set, it is passed to Module1.bpiv and then nulled; a null field
			// makes this a no-op.
			if (ptr0 != null)
            {
				Module1.bpiv((void*)ptr0);
				_NativeInstance = null;
			}
		}
    }
}

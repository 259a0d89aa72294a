/*
 * Keeps a raw native multi-line pointer with an ownership flag and frees it through the
 * overridable DeleteInstance when the wrapper is disposed, finalized, or handed a different
 * pointer while it owns the current one. Dispose and the finalizer both reach ReleaseInstance
 * through Dispose(bool). ReleaseInstance clears the pointer and the flag, so any later release
 * does nothing. The base DeleteInstance only throws, and NativeMultiLineDeleter supplies the
 * native release calls. Equality compares pointer values, not wrapper objects.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class NativeMultiLineObject : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe BRepApprox_TheMultiLineOfApprox* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe NativeMultiLineObject(BRepApprox_TheMultiLineOfApprox* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Takes ownership, so the pointer is freed on release unless DeleteOnFinalize is later set
		/// to false.
		/// </summary>
		public unsafe NativeMultiLineObject(BRepApprox_TheMultiLineOfApprox* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		private unsafe void ReleaseInstance()
		{
			// A null pointer counts as disposed, so a second Dispose, or a finalizer that still
			// runs, does nothing.
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
					DeleteInstance();
				// With the flag cleared, this wrapper does not free a pointer stored later through
				// SetInstance or NativeInstancePtr unless DeleteOnFinalize is set again.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// Frees the old instance only when this wrapper owns it and the new pointer differs
		/// before storing the new one.
		/// </summary>
		public unsafe void SetInstance(BRepApprox_TheMultiLineOfApprox* instance)
		{
			// The flag is not changed. With ownership on, replacing p with q frees p and then owns
			// q, while passing p again frees nothing.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr pointer = new IntPtr((void*)_NativeInstance);
				// Keeps the wrapper reachable until the pointer is read, so its finalizer cannot
				// free the native object in the middle of this call.
				GC.KeepAlive(this);
				return pointer;
			}
			set
			{
				BRepApprox_TheMultiLineOfApprox* instance;
				if (value == IntPtr.Zero)
					instance = null;
				else
					instance = (BRepApprox_TheMultiLineOfApprox*)value.ToPointer();
				// Replaces the instance the same way SetInstance does, deleting the old one first when this
				// wrapper owns it and the new pointer differs.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		public static unsafe BRepApprox_TheMultiLineOfApprox* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (BRepApprox_TheMultiLineOfApprox*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsNULL
		{
			get { return IsDisposed; }
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			get { return _NativeInstance == null; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize
		{
			get { return _DeleteOnFinalize; }
			set { _DeleteOnFinalize = value; }
		}

		public override unsafe bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
				return false;
			// The argument must be of this wrapper's runtime type or derived from it. A base-typed
			// wrapper can therefore equal a derived one holding the same pointer, while the
			// reverse comparison returns false.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((NativeMultiLineObject)obj)._NativeInstance;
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
			ReleaseInstance();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		~NativeMultiLineObject()
		{
			Dispose(false);
		}

		public enum InitMode : int
		{
			Uninitialized = 0,
		}
	}

	public abstract partial class NativeMultiLineDeleter : NativeMultiLineObject
	{
		protected override unsafe void DeleteInstance()
		{
			// A null pointer skips both native calls. Module1.ausk receives the address four bytes
			// past the start of the instance before Module1.bpiv receives the instance itself.
			BRepApprox_TheMultiLineOfApprox* instance = _NativeInstance;
			if (instance != null)
			{
				Module1.ausk((opencascade.NativeCore*)((byte*)instance + 4));
				Module1.bpiv((void*)instance);
				_NativeInstance = null;
			}
		}
	}
}

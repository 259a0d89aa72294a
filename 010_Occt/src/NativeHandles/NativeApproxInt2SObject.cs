/*
 * Wraps a BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox pointer with optional ownership, and
 * NativeDeletableObject supplies a DeleteInstance that hands an owned pointer to Module1.auux.
 * Dispose and the finalizer both reach ReleaseInstance through Dispose(bool). ReleaseInstance
 * calls DeleteInstance only when _DeleteOnFinalize is set, then nulls the pointer and clears the
 * flag. Replacing the pointer through SetInstance or NativeInstancePtr deletes the old one first
 * under the same ownership rule.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class NativeApproxInt2SObject : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe NativeApproxInt2SObject(BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe NativeApproxInt2SObject(BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		private unsafe void ReleaseInstance()
		{
			if (!IsDisposed)
			{
				// The flag decides whether the native object is freed here or only forgotten. In
				// either case the pointer is cleared afterward.
				if (_DeleteOnFinalize)
					DeleteInstance();
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// Deletes the current instance only when this wrapper owns it and the new pointer differs,
		/// then takes the new pointer. The ownership flag stays as it was.
		/// </summary>
		public unsafe void SetInstance(BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox* instance)
		{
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
				GC.KeepAlive(this);
				return pointer;
			}
			set
			{
				BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox* instance;
				if (value == IntPtr.Zero)
					instance = null;
				else
					instance = (BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox*)value.ToPointer();
				// Replaces the instance the same way SetInstance does, deleting the old one first when this
				// wrapper owns it and the new pointer differs.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		public static unsafe BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox*)intPtr.ToPointer();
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

		[XmlIgnore]
		[Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			// Disposed means the pointer is null, whether it was never set or has already been
			// released.
			get { return _NativeInstance == null; }
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool DeleteOnFinalize
		{
			get { return _DeleteOnFinalize; }
			set { _DeleteOnFinalize = value; }
		}

		public override unsafe bool Equals(object obj)
		{
			// A null obj returns false without KeepAlive, since no native pointer of this wrapper
			// is read on that path.
			if (ReferenceEquals(null, obj))
				return false;
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((NativeApproxInt2SObject)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			// Truncates the address to its low 32 bits in a 64-bit process. Equal wrappers still
			// get equal hashes.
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

		~NativeApproxInt2SObject()
		{
			// Passes false, but Dispose(bool) ignores the value and releases exactly as an
			// explicit Dispose does.
			Dispose(false);
		}

		public enum InitMode : int
		{
			Uninitialized = 0,
		}
	}

	public abstract partial class NativeDeletableObject : NativeApproxInt2SObject
	{
		/// <summary>
		/// Passes the stored pointer and 1u to Module1.auux, then nulls the field. A null pointer
		/// is skipped, so a repeated call does nothing.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox* instance = _NativeInstance;
			if (instance != null)
			{
				Module1.auux(instance, 1u);
				_NativeInstance = null;
			}
		}
	}
}

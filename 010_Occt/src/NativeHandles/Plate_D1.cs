/*
 * Wraps a native Plate_D1 pointer in a disposable managed handle and exposes its two gp_XYZ
 * members. NativeHandleBaseD1 holds the pointer and an ownership flag. Dispose, the finalizer,
 * SetInstance and the NativeInstancePtr setter all free through the virtual DeleteInstance, and
 * only for owned pointers. NativeHandleD1 implements DeleteInstance with Module1.bpiv. Plate_D1
 * adds Cast factories that return null for a zero pointer, a Clone that does not own, and readers
 * for DU and DV.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Xml.Serialization;
using NativeHandles;

namespace NativeHandles
{
	public abstract unsafe class NativeHandleBaseD1 : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected global::Plate_D1* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public NativeHandleBaseD1(global::Plate_D1* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public NativeHandleBaseD1(global::Plate_D1* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~NativeHandleBaseD1()
		{
			Dispose(false);
		}

		/// <summary>
		/// After this runs, IsDisposed is true and ownership is cleared. A second Dispose or the
		/// finalizer then does nothing, and a pointer assigned later is not freed by this wrapper.
		/// </summary>
		private void ReleaseInstance()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
					DeleteInstance();
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// Frees the current native object before the new pointer is stored, only when this
		/// wrapper owns it and the new pointer differs.
		/// </summary>
		public void SetInstance(global::Plate_D1* instance)
		{
			// DeleteInstance also nulls the field. The ownership flag is left unchanged, so an
			// owning wrapper will later free the new object too.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		public IntPtr NativeInstancePtr
		{
			get { return new IntPtr(_NativeInstance); }
			set
			{
				global::Plate_D1* instance = value == IntPtr.Zero ? null : (global::Plate_D1*)value.ToPointer();
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
			}
		}

		public static global::Plate_D1* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (global::Plate_D1*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsNULL => IsDisposed;

		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsDisposed => _NativeInstance == null;

		[Browsable(false)]
		[XmlIgnore]
		public bool DeleteOnFinalize
		{
			get { return _DeleteOnFinalize; }
			set { _DeleteOnFinalize = value; }
		}

		/// <summary>
		/// Compares native addresses, so a Clone equals its source. The type test uses this
		/// object's runtime type, so a base-typed handle can equal a derived one while the reverse
		/// call returns false.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
				return false;
			if (GetType().IsInstanceOfType(obj))
				return _NativeInstance == ((NativeHandleBaseD1)obj)._NativeInstance;
			return false;
		}

		public override int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		/// <summary>
		/// Owned pointers reach here from ReleaseInstance and SetInstance. The base throws, so an
		/// owning handle whose class does not override this throws on release.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			ReleaseInstance();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		public enum InitMode : int
		{
			Uninitialized = 0,
		}
	}

	public abstract unsafe partial class NativeHandleD1 : NativeHandleBaseD1
	{
		protected override void DeleteInstance()
		{
			global::Plate_D1* instance = _NativeInstance;
			if (instance != null)
			{
				Module1.bpiv(instance);
				_NativeInstance = null;
			}
		}
	}
}

namespace Occt
{
	/// <summary>
	/// Plate_D1                                             
	/// public struct Plate_D1 (const gp_XYZ &su, const gp_XYZ &sv)
	/// {
	///       DU=su;
	///       DV=sv;
	/// }
	/// </summary>
	public unsafe partial class Plate_D1 : NativeHandleD1
	{
		#region NOTE: 以下静态方法，不需要修改
		public static global::Plate_D1* To(IntPtr instancePtr)
		{
			if (IntPtr.Zero == instancePtr)
				return null;
			return (global::Plate_D1*)(instancePtr.ToPointer());
		}

		public static Plate_D1 Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize) => instance != IntPtr.Zero ? new Plate_D1((global::Plate_D1*)instance.ToPointer(), deleteOnFinalize) : null;

		public static Plate_D1 Cast(IntPtr instance) => instance != IntPtr.Zero ? new Plate_D1((global::Plate_D1*)instance.ToPointer()) : null;

		/// <summary>
		/// The copy shares the pointer but passes false for ownership, so only the original frees
		/// the native object.
		/// </summary>
		public override Object Clone()
		{
			return new Plate_D1((global::Plate_D1*)this.NativeInstance, false);
		}
		#endregion

		public gp_XYZ DU => Module1._ToNET((global::gp_XYZ*)NativeInstance, false);

		/// <summary>
		/// DV lies 24 bytes after DU, the size of one gp_XYZ of three doubles, matching the member
		/// order in the native struct.
		/// </summary>
		public gp_XYZ DV => Module1._ToNET((global::gp_XYZ*)((IntPtr)NativeInstance + 24), false);
	}
}

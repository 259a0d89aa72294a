/*
 * Manages the lifetime of a native Plate_D3 object through a managed wrapper. NativeHandleBaseD3
 * keeps the raw pointer and an ownership flag. That flag decides whether Dispose, the finalizer,
 * SetInstance or the NativeInstancePtr setter call the virtual DeleteInstance, which
 * NativeHandleD3 fills in with Module1.bpiv. Plate_D3 supplies To, two Cast factories that turn
 * IntPtr.Zero into null, and a Clone that shares the pointer without owning it. Once released, the
 * handle reports IsNULL and IsDisposed as true.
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
	public abstract unsafe class NativeHandleBaseD3 : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected global::Plate_D3* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// Pass false for a pointer owned elsewhere, so that disposal and pointer replacement never
		/// free it.
		/// </summary>
		public NativeHandleBaseD3(global::Plate_D3* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public NativeHandleBaseD3(global::Plate_D3* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~NativeHandleBaseD3()
		{
			Dispose(false);
		}

		/// <summary>
		/// The IsDisposed check makes repeated calls harmless. Ownership is cleared along with the
		/// pointer, so later assignments are treated as borrowed.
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
		/// The old native object is deleted before the new pointer is stored, only when this
		/// wrapper owns it and the new pointer differs.
		/// </summary>
		public void SetInstance(global::Plate_D3* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[XmlIgnore]
		[Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			get { return new IntPtr(_NativeInstance); }
			set
			{
				global::Plate_D3* instance = value == IntPtr.Zero ? null : (global::Plate_D3*)value.ToPointer();
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
			}
		}

		public static global::Plate_D3* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (global::Plate_D3*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL => IsDisposed;

		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsDisposed => _NativeInstance == null;

		/// <summary>
		/// Can be changed at any time. Setting it to false before Dispose leaves the native object
		/// alive for whoever else holds it.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize
		{
			get { return _DeleteOnFinalize; }
			set { _DeleteOnFinalize = value; }
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
				return false;
			if (GetType().IsInstanceOfType(obj))
				return _NativeInstance == ((NativeHandleBaseD3)obj)._NativeInstance;
			return false;
		}

		/// <summary>
		/// Uses the native address as the hash, so equal handles share an address and therefore a
		/// hash.
		/// </summary>
		public override int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		/// <summary>
		/// The disposing flag is not consulted, so an explicit Dispose and the finalizer take the
		/// same path through ReleaseInstance.
		/// </summary>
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

	public abstract unsafe partial class NativeHandleD3 : NativeHandleBaseD3
	{
		/// <summary>
		/// Only reached for owned pointers. The null test covers a wrapper that was already
		/// emptied, and clearing the field afterwards stops the same address from being passed to
		/// Module1.bpiv twice.
		/// </summary>
		protected override void DeleteInstance()
		{
			global::Plate_D3* instance = _NativeInstance;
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
	/// Plate_D3                                             
	/// public struct Plate_D3 (const gp_XYZ &su, const gp_XYZ &sv, const gp_XYZ &suu, const gp_XYZ &suv, const gp_XYZ &svv,
	///                 const gp_XYZ &suuu, const gp_XYZ &suuv, const gp_XYZ &suvv, const gp_XYZ &svvv)
	/// {
	///       DU=su;
	///       DV=sv;
	///       DUV = suv;
	///       DUU = suu;
	///       DVV = svv;
	///       DUUU = suuu;
	///       DUUV = suuv;
	///       DUVV = suvv;
	///       DVVV = svvv;
	/// }
	/// </summary>
	public unsafe partial class Plate_D3 : NativeHandleD3
	{
		#region NOTE: 以下静态方法，不需要修改
		public static global::Plate_D3* To(IntPtr instancePtr)
		{
			if (IntPtr.Zero == instancePtr)
				return null;
			return (global::Plate_D3*)(instancePtr.ToPointer());
		}

		public static Plate_D3 Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize) => instance != IntPtr.Zero ? new Plate_D3((global::Plate_D3*)instance.ToPointer(), deleteOnFinalize) : null;

		/// <summary>
		/// A zero pointer yields null instead of a wrapper, so callers must null-check the result.
		/// </summary>
		public static Plate_D3 Cast(IntPtr instance) => instance != IntPtr.Zero ? new Plate_D3((global::Plate_D3*)instance.ToPointer()) : null;

		public override Object Clone()
		{
			return new Plate_D3((global::Plate_D3*)this.NativeInstance, false);
		}
		#endregion

	}
}

/*
 * Gives a managed, disposable handle over a native Plate_D2 pointer. NativeHandleBaseD2 stores the
 * pointer with a flag saying whether this wrapper owns it. Dispose, the finalizer, SetInstance and
 * the NativeInstancePtr setter call the virtual DeleteInstance only for owned pointers.
 * NativeHandleD2 implements DeleteInstance by passing the pointer to Module1.bpiv and clearing the
 * field. Plate_D2 itself adds only pointer conversion, Cast factories that return null for a zero
 * pointer, and a Clone that does not own.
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
	public abstract unsafe class NativeHandleBaseD2 : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected global::Plate_D2* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public NativeHandleBaseD2(global::Plate_D2* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// The single-pointer constructor assumes ownership, so disposing or finalizing this
		/// wrapper frees the native object.
		/// </summary>
		public NativeHandleBaseD2(global::Plate_D2* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~NativeHandleBaseD2()
		{
			Dispose(false);
		}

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
		/// Frees the current native object before taking the new pointer, only when this wrapper
		/// owns it and the new pointer differs.
		/// </summary>
		public void SetInstance(global::Plate_D2* instance)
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
				// IntPtr.Zero maps to a null pointer. Assigning it to an owning wrapper frees the
				// current object and leaves the wrapper reporting IsDisposed.
				global::Plate_D2* instance = value == IntPtr.Zero ? null : (global::Plate_D2*)value.ToPointer();
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
			}
		}

		public static global::Plate_D2* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (global::Plate_D2*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL => IsDisposed;

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsDisposed => _NativeInstance == null;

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
				return _NativeInstance == ((NativeHandleBaseD2)obj)._NativeInstance;
			return false;
		}

		/// <summary>
		/// Hashes the native address, consistent with Equals, so two handles over one object land
		/// in the same bucket.
		/// </summary>
		public override int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			ReleaseInstance();
		}

		/// <summary>
		/// Finalization is suppressed after release because nothing remains for the finalizer to
		/// free. ReleaseInstance would skip anyway, since the pointer is now null.
		/// </summary>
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

	public abstract unsafe partial class NativeHandleD2 : NativeHandleBaseD2
	{
		/// <summary>
		/// Reads the field into a local, frees it through Module1.bpiv, then nulls the field. A
		/// null field makes a later call a no-op.
		/// </summary>
		protected override void DeleteInstance()
		{
			global::Plate_D2* instance = _NativeInstance;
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
	/// Plate_D2                                             
	/// public struct Plate_D2 (const gp_XYZ &su, const gp_XYZ &sv, const gp_XYZ &suu, const gp_XYZ &suv, const gp_XYZ &svv)
	/// {
	///       DU=su;
	///       DV=sv;
	///       DUV = suv;
	///       DUU = suu;
	///       DVV = svv;
	/// }
	/// </summary>
	public unsafe partial class Plate_D2 : NativeHandleD2
	{
		#region NOTE: 以下静态方法，不需要修改
		public static global::Plate_D2* To(IntPtr instancePtr)
		{
			if (IntPtr.Zero == instancePtr)
				return null;
			return (global::Plate_D2*)(instancePtr.ToPointer());
		}

		public static Plate_D2 Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize) => instance != IntPtr.Zero ? new Plate_D2((global::Plate_D2*)instance.ToPointer(), deleteOnFinalize) : null;

		public static Plate_D2 Cast(IntPtr instance) => instance != IntPtr.Zero ? new Plate_D2((global::Plate_D2*)instance.ToPointer()) : null;

		/// <summary>
		/// Returns a new wrapper over the same address that passes false for ownership, so
		/// disposing the copy leaves the original usable.
		/// </summary>
		public override Object Clone()
		{
			return new Plate_D2((global::Plate_D2*)this.NativeInstance, false);
		}
		#endregion

	}
}

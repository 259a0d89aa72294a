/*
 * Wraps a native Geom2dGcc_Circ2d2TanOnGeo object in a disposable handle. GccGeoHandle stores the
 * pointer and whether the wrapper owns it. Circ2d2TanOnGeoHandle releases an owned object by
 * calling the native Delete, then Module1.bpiv, then zeroing the pointer. The Occt class adds Cast
 * for turning an IntPtr into a wrapper, and Clone, which produces a non-owning twin. Dispose or
 * the finalizer releases once, and IsDisposed is true from then on.
 */
namespace Occt
{

	public partial class Geom2dGcc_Circ2d2TanOnGeo : NativeHandles.Circ2d2TanOnGeoHandle
	{

		public static unsafe global::Geom2dGcc_Circ2d2TanOnGeo* To(System.IntPtr instancePtr)
		{
			return (global::Geom2dGcc_Circ2d2TanOnGeo*) (instancePtr == System.IntPtr.Zero ? null : instancePtr.ToPointer());
		}
		public static unsafe Geom2dGcc_Circ2d2TanOnGeo Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// Returns null for Zero. Otherwise ownership is set by the flag.
			return instance == System.IntPtr.Zero ? null : new Geom2dGcc_Circ2d2TanOnGeo((global::Geom2dGcc_Circ2d2TanOnGeo*) instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe Geom2dGcc_Circ2d2TanOnGeo Cast(System.IntPtr instance)
		{
			// Ownership here comes from the constructor this form calls.
			return instance == System.IntPtr.Zero ? null : new Geom2dGcc_Circ2d2TanOnGeo((global::Geom2dGcc_Circ2d2TanOnGeo*) instance.ToPointer());
		}
		/// <summary>
		/// The clone wraps the same native pointer but does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new Occt.Geom2dGcc_Circ2d2TanOnGeo(NativeInstance, false);
		}
	}
}

namespace NativeHandles
{

	/// <summary>
	/// Every public member reads or replaces the single pointer field, and every release path goes
	/// through DeleteInstance.
	/// </summary>
	public abstract unsafe class GccGeoHandle : System.IDisposable, System.ICloneable
	{
		[System.Xml.Serialization.XmlIgnore]
		protected global::Geom2dGcc_Circ2d2TanOnGeo* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// A false flag makes Dispose leave the native object alive.
		/// </summary>
		public GccGeoHandle(global::Geom2dGcc_Circ2d2TanOnGeo* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// Without a flag the wrapper owns its pointer.
		/// </summary>
		public GccGeoHandle(global::Geom2dGcc_Circ2d2TanOnGeo* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		/// <summary>
		/// The null check makes release idempotent. Clearing the flag stops a later pointer from
		/// being treated as owned.
		/// </summary>
		private void ReleaseNative()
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
		/// Frees the current object only when this wrapper owns it and the new pointer differs,
		/// and leaves the ownership flag as it was for the new pointer.
		/// </summary>
		public void SetInstance(global::Geom2dGcc_Circ2d2TanOnGeo* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public System.IntPtr NativeInstancePtr
		{
			get
			{
				// KeepAlive after the copy keeps the finalizer from running before the pointer
				// value is taken.
				var ptr = new System.IntPtr(_NativeInstance);
				System.GC.KeepAlive(this);
				return ptr;
			}
			set
			{
				// The old instance is freed before the new pointer is stored, only when this
				// wrapper owns it and the new pointer differs.
				var instance = value == System.IntPtr.Zero ? null : (global::Geom2dGcc_Circ2d2TanOnGeo*) value.ToPointer();
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				System.GC.KeepAlive(this);
			}
		}
		public static global::Geom2dGcc_Circ2d2TanOnGeo* To(System.IntPtr intPtr)
		{
			// Zero becomes null, and other values are reinterpreted without any checks.
			return (global::Geom2dGcc_Circ2d2TanOnGeo*) (intPtr == System.IntPtr.Zero ? null : intPtr.ToPointer());
		}
		public virtual object Clone()
		{
			// Gives null unless overridden, as Geom2dGcc_Circ2d2TanOnGeo does.
			return null;
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual bool IsNULL
		{
			get
			{
				return IsDisposed;
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual bool IsDisposed
		{
			get
			{
				return _NativeInstance == null;
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool DeleteOnFinalize
		{
			get
			{
				return _DeleteOnFinalize;
			}
			set
			{
				_DeleteOnFinalize = value;
			}
		}
		/// <summary>
		/// Compares native addresses for objects of this runtime type. An owning wrapper and a
		/// borrowing wrapper of one object are equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				System.GC.KeepAlive(this);
				return false;
			}
			if (GetType().IsInstanceOfType(obj))
			{
				System.GC.KeepAlive(this);
				return _NativeInstance == ((GccGeoHandle) obj)._NativeInstance;
			}
			return false;
		}
		public override int GetHashCode()
		{
			// Hashes by address only. For example, two wrappers of one pointer hash alike, and any
			// disposed wrapper hashes as 0.
			return (int) _NativeInstance;
		}
		protected virtual void DeleteInstance()
		{
			// Throws here, so release works only through a subclass override such as
			// Circ2d2TanOnGeoHandle.
			throw new System.Exception("必须自己实现销毁内存!");
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			ReleaseNative();
		}
		public void Dispose()
		{
			// SuppressFinalize follows the release, so the finalizer cannot release again.
			Dispose(true);
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}
		~GccGeoHandle()
		{
			// Releases an owned object whose wrapper was never disposed.
			Dispose(false);
		}
		public enum InitMode
		{
			Uninitialized = 0,
		}
	}

	public abstract unsafe partial class Circ2d2TanOnGeoHandle : NativeHandles.GccGeoHandle
	{

		protected override void DeleteInstance()
		{
			// A null pointer skips both native calls, and zeroing the field afterwards leaves no
			// address for a second release.
			var instance = _NativeInstance;
			if (instance != null)
			{
				global::opencascade.Geom2dGcc_Circ2d2TanOnGeo.Delete((global::Geom2dGcc_Circ2d2TanOnGeo*) instance);
				global::Module1.bpiv((void*) instance);
				_NativeInstance = (global::Geom2dGcc_Circ2d2TanOnGeo*) 0;
			}
		}
	}
}

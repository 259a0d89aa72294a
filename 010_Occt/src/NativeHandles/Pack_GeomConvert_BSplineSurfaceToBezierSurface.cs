/*
 * Wraps a native GeomConvert_BSplineSurfaceToBezierSurface pointer in a disposable managed object
 * that may or may not own it. The base class holds the pointer and an ownership flag. Dispose, the
 * finalizer and pointer replacement all free through DeleteInstance, which the derived base
 * overrides with two Module1 calls. The Occt class adds typed factory helpers that map a zero
 * IntPtr to null, and a Clone that shares the pointer without owning it.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class BSplineToBezierSurfaceNativeBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe global::GeomConvert_BSplineSurfaceToBezierSurface* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		unsafe public BSplineToBezierSurfaceNativeBase(global::GeomConvert_BSplineSurfaceToBezierSurface* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		unsafe public BSplineToBezierSurfaceNativeBase(global::GeomConvert_BSplineSurfaceToBezierSurface* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Called from both Dispose and the finalizer. Afterwards the wrapper reports IsDisposed
		/// and owns nothing, so later calls do nothing. An unowned pointer is only forgotten, not
		/// freed.
		/// </summary>
		private unsafe void Release()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
					DeleteInstance();
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		unsafe public void SetInstance(global::GeomConvert_BSplineSurfaceToBezierSurface* instance)
		{
			// The old instance is freed only when this wrapper owns it and the new
			// pointer differs.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			// The ownership flag is left unchanged, so an owning wrapper also owns the new
			// pointer.
			_NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		unsafe public IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr ptr = new IntPtr(_NativeInstance);
				// Keeps the wrapper reachable until the pointer has been read, so the finalizer
				// cannot free the native object while the getter is still running.
				GC.KeepAlive(this);
				return ptr;
			}
			set
			{
				global::GeomConvert_BSplineSurfaceToBezierSurface* instance = (value == IntPtr.Zero) ? null : (global::GeomConvert_BSplineSurfaceToBezierSurface*)value.ToPointer();
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		unsafe public static global::GeomConvert_BSplineSurfaceToBezierSurface* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (global::GeomConvert_BSplineSurfaceToBezierSurface*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
		{
			get { return IsDisposed; }
		}

		[XmlIgnore]
		[Browsable(false)]
		unsafe public virtual bool IsDisposed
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

		unsafe public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
				return false;
			// Matches only when obj has this wrapper's runtime type or derives from it. It then
			// compares the wrapped pointers, not the wrapper objects.
			if (GetType().IsInstanceOfType(obj))
				return _NativeInstance == ((BSplineToBezierSurfaceNativeBase)obj)._NativeInstance;
			return false;
		}

		unsafe public override int GetHashCode()
		{
			// Casting the pointer to int gives equal hashes for equal pointers, which keeps the
			// hash in step with Equals.
			return (int)_NativeInstance;
		}

		/// <summary>
		/// Reached only when a derived class does not override this method, so releasing an owned
		/// pointer then throws.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			Release();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		~BSplineToBezierSurfaceNativeBase()
		{
			Dispose(false);
		}

		public enum InitMode
		{
			Uninitialized = 0,
		}
	}

	public abstract partial class BSplineToBezierSurfaceBase : BSplineToBezierSurfaceNativeBase
	{
		protected override unsafe void DeleteInstance()
		{
			global::GeomConvert_BSplineSurfaceToBezierSurface* instance = _NativeInstance;
			if (instance != null)
			{
				// Calls Module1.aove and then Module1.bpiv on the pointer, then nulls the field so
				// that a repeated call skips this block.
				Module1.aove((opencascade.BSplineCurvesNative*)instance);
				Module1.bpiv(instance);
				_NativeInstance = null;
			}
		}
	}
}
namespace Occt
{
	public partial class GeomConvert_BSplineSurfaceToBezierSurface : NativeHandles.BSplineToBezierSurfaceBase
	{
		unsafe public static global::GeomConvert_BSplineSurfaceToBezierSurface* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			    return null;
			return (global::GeomConvert_BSplineSurfaceToBezierSurface*)instancePtr.ToPointer();
		}
		unsafe public static GeomConvert_BSplineSurfaceToBezierSurface Cast(IntPtr instance, bool deleteOnFinalize)
		{
			return (instance == IntPtr.Zero) ? null : new GeomConvert_BSplineSurfaceToBezierSurface((global::GeomConvert_BSplineSurfaceToBezierSurface*)instance.ToPointer(), deleteOnFinalize);
		}
		unsafe public static GeomConvert_BSplineSurfaceToBezierSurface Cast(IntPtr instance)
		{
			return (instance == IntPtr.Zero) ? null : new GeomConvert_BSplineSurfaceToBezierSurface((global::GeomConvert_BSplineSurfaceToBezierSurface*)instance.ToPointer());
		}
	
		unsafe public override object Clone()
		{
			return new GeomConvert_BSplineSurfaceToBezierSurface(NativeInstance, false);
		}
    }
}

/*
 * Holds a raw pointer to a native BRepLib_CheckCurveOnSurface together with an ownership flag,
 * using the same dispose pattern: Dispose and the finalizer both go through ReleaseInstance, which
 * calls DeleteInstance only when the wrapper owns the object and then nulls the pointer. The
 * abstract base throws from DeleteInstance, so an owning wrapper must come from a subclass that
 * overrides it. DeletableNativeCheckCurveOnSurfaceObject does this by calling the native delete
 * routine. Equality and the hash code both come from the pointer value.
 */
using System;
using System.ComponentModel;
using System.Security;
using System.Xml.Serialization;
using Occt;

namespace NativeHandles
{
    /// <summary>
    /// 本机对象包装基类
    /// </summary>
	public abstract unsafe class NativeCheckCurveOnSurfaceObject : IDisposable, ICloneable
    {
		[XmlIgnore]
		protected global::BRepLib_CheckCurveOnSurface* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public NativeCheckCurveOnSurfaceObject(global::BRepLib_CheckCurveOnSurface* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public NativeCheckCurveOnSurfaceObject(global::BRepLib_CheckCurveOnSurface* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~NativeCheckCurveOnSurfaceObject()
		{
			Dispose(false);
		}

		private void ReleaseInstance()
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
		/// The current native object is deleted only when this wrapper owns it and the new
		/// pointer differs.
		/// </summary>
		public void SetInstance(global::BRepLib_CheckCurveOnSurface* instance)
		{
			// Ownership is not changed here, so the new pointer inherits the current flag; passing
			// the pointer already held deletes nothing.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[XmlIgnore]
		[Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			get
			{
				var ptr = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return ptr;
			}
			set
			{
				// IntPtr.Zero maps to null, which leaves the wrapper in the disposed state after
				// the old object is deleted, when this wrapper owns it.
				var instance = value == IntPtr.Zero ? null : (global::BRepLib_CheckCurveOnSurface*)value.ToPointer();
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		public static global::BRepLib_CheckCurveOnSurface* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::BRepLib_CheckCurveOnSurface*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
		{
			get
			{
				return IsDisposed;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsDisposed
		{
			get
			{
				return _NativeInstance == null;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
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

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// obj must be of this wrapper's runtime type or a subtype of it; two wrappers are
			// equal only when they hold the same pointer, whatever their ownership flags.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((NativeCheckCurveOnSurfaceObject)obj)._NativeInstance;
			}
			return false;
		}

		public override int GetHashCode()
		{
			// Keeps hashing consistent with Equals, since equal pointers give equal values.
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		protected virtual void Dispose(bool disposing)
		{
			ReleaseInstance();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		public enum InitMode : int
		{
			Uninitialized = 0,
		}
	}
}

namespace NativeHandles
{
    /// <summary>
    /// 一般对象
    /// </summary>
	public abstract partial class DeletableNativeCheckCurveOnSurfaceObject : NativeCheckCurveOnSurfaceObject
	{
		/// <summary>
		/// 销毁 C++ 对象
		/// </summary>
		protected override void DeleteInstance()
		{
			unsafe
			{
				// Returning on null means a call made after the pointer has been cleared does
				// nothing.
				var nativeInstance = _NativeInstance;

				if (nativeInstance == null)
				{
					return;
				}

				Module1.checkCurveOnSurface_delete(nativeInstance, 1);
				// Clearing the pointer here makes IsDisposed true at once, even when this is
				// reached from SetInstance before the new pointer is stored.
				_NativeInstance = null;
			}
		}
	}
}

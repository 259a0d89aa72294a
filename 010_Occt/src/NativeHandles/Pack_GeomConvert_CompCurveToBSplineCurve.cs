/*
 * Lets managed code hold a native GeomConvert_CompCurveToBSplineCurve pointer with explicit or
 * finalizer-driven release. CompCurveNativeBase tracks the pointer and an ownership flag and
 * routes every release through DeleteInstance. CompCurveBase implements the release with two
 * Module1 calls. The Occt class builds wrappers from IntPtr values; a zero IntPtr yields null, and
 * clones never own the pointer they share.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class CompCurveNativeBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe global::GeomConvert_CompCurveToBSplineCurve* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		unsafe public CompCurveNativeBase(global::GeomConvert_CompCurveToBSplineCurve* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		unsafe public CompCurveNativeBase(global::GeomConvert_CompCurveToBSplineCurve* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Dispose(true) and the finalizer both end here, so the IsDisposed check keeps the second
		/// arrival from freeing the object again.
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

		unsafe public void SetInstance(global::GeomConvert_CompCurveToBSplineCurve* instance)
		{
			// The old instance is freed only when this wrapper owns it and the new
			// pointer differs.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			// Storing a new pointer keeps the current ownership flag, so an owning wrapper also
			// takes charge of freeing the replacement.
			_NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		unsafe public IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr ptr = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return ptr;
			}
			set
			{
				// A zero IntPtr becomes a null pointer. That frees an owned instance and leaves
				// the wrapper reporting IsDisposed while its ownership flag stays set.
				global::GeomConvert_CompCurveToBSplineCurve* instance = (value == IntPtr.Zero) ? null : (global::GeomConvert_CompCurveToBSplineCurve*)value.ToPointer();
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		unsafe public static global::GeomConvert_CompCurveToBSplineCurve* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (global::GeomConvert_CompCurveToBSplineCurve*)intPtr.ToPointer();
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
			// Compares the native pointers once obj is known to be this runtime type or one
			// derived from it. Any other object, or null, is unequal.
			if (GetType().IsInstanceOfType(obj))
				return _NativeInstance == ((CompCurveNativeBase)obj)._NativeInstance;
			return false;
		}

		unsafe public override int GetHashCode()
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
			Release();
		}

		public void Dispose()
		{
			// Releases at once instead of waiting for the finalizer. Calling it more than once is
			// harmless because Release checks IsDisposed.
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Runs only if Dispose was never called, and releases through the same path with disposing
		/// set to false.
		/// </summary>
		~CompCurveNativeBase()
		{
			Dispose(false);
		}

		public enum InitMode
		{
			Uninitialized = 0,
		}
	}

	public abstract partial class CompCurveBase : CompCurveNativeBase
	{
		protected override unsafe void DeleteInstance()
		{
			global::GeomConvert_CompCurveToBSplineCurve* instance = _NativeInstance;
			if (instance != null)
			{
				// Calls Module1.aosx on the pointer cast to opencascade.BSplineCurveHandle*, then
				// Module1.bpiv, then clears the field.
				Module1.aosx((opencascade.BSplineCurveHandle*)instance);
				Module1.bpiv(instance);
				_NativeInstance = null;
			}
		}
	}
}
namespace Occt
{
	public partial class GeomConvert_CompCurveToBSplineCurve : NativeHandles.CompCurveBase
	{
		unsafe public static global::GeomConvert_CompCurveToBSplineCurve* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			    return null;
			return (global::GeomConvert_CompCurveToBSplineCurve*)instancePtr.ToPointer();
		}
		unsafe public static GeomConvert_CompCurveToBSplineCurve Cast(IntPtr instance, bool deleteOnFinalize)
		{
			return (instance == IntPtr.Zero) ? null : new GeomConvert_CompCurveToBSplineCurve((global::GeomConvert_CompCurveToBSplineCurve*)instance.ToPointer(), deleteOnFinalize);
		}
		unsafe public static GeomConvert_CompCurveToBSplineCurve Cast(IntPtr instance)
		{
			return (instance == IntPtr.Zero) ? null : new GeomConvert_CompCurveToBSplineCurve((global::GeomConvert_CompCurveToBSplineCurve*)instance.ToPointer());
		}
	
		unsafe public override object Clone()
		{
			// The clone wraps the same native pointer but does not own it.
			return new GeomConvert_CompCurveToBSplineCurve(NativeInstance, false);
		}
    }
}

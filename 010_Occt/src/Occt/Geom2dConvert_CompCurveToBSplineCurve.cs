/*
 * Wraps a native Geom2dConvert_CompCurveToBSplineCurve in a disposable handle built from three
 * layers. CompCurveNativeHandle stores the pointer and an ownership flag and runs release.
 * CompCurveHandle supplies DeleteInstance. The Occt class adds Cast, Clone and Clear. Clone
 * creates a non-owning wrapper of the same pointer, so disposing a clone leaves the native object
 * alone. Dispose, the finalizer, SetInstance and the NativeInstancePtr setter release only while
 * the flag is set, and afterwards IsDisposed is true.
 */
namespace Occt
{
	public partial class Geom2dConvert_CompCurveToBSplineCurve : NativeHandles.CompCurveHandle
	{
		public static unsafe global::Geom2dConvert_CompCurveToBSplineCurve* To(System.IntPtr instancePtr)
		{
			return (global::Geom2dConvert_CompCurveToBSplineCurve*) (instancePtr == System.IntPtr.Zero ? null : instancePtr.ToPointer());
		}
		/// <summary>
		/// Returns null for IntPtr.Zero. Otherwise the new wrapper's ownership follows
		/// deleteOnFinalize.
		/// </summary>
		public static unsafe Geom2dConvert_CompCurveToBSplineCurve Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return instance == System.IntPtr.Zero ? null : new Geom2dConvert_CompCurveToBSplineCurve((global::Geom2dConvert_CompCurveToBSplineCurve*) instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe Geom2dConvert_CompCurveToBSplineCurve Cast(System.IntPtr instance)
		{
			return instance == System.IntPtr.Zero ? null : new Geom2dConvert_CompCurveToBSplineCurve((global::Geom2dConvert_CompCurveToBSplineCurve*) instance.ToPointer());
		}
		/// <summary>
		/// The clone shares the native pointer but does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new Occt.Geom2dConvert_CompCurveToBSplineCurve(NativeInstance, false);
		}
		public unsafe void Clear()
		{
			// Forwards to the native Clear. KeepAlive holds the wrapper until the call returns, so
			// the finalizer cannot release the object mid-call.
			global::opencascade.Geom2dConvert_CompCurveToBSplineCurve.Clear(NativeInstance);
			global::System.GC.KeepAlive(this);
		}
	}
}

namespace NativeHandles
{

	/// <summary>
	/// Holds the raw pointer and the ownership flag shared by every wrapper derived from it.
	/// Subclasses must override DeleteInstance before an owning wrapper can be released.
	/// </summary>
	public abstract unsafe class CompCurveNativeHandle : System.IDisposable, System.ICloneable
	{
		[System.Xml.Serialization.XmlIgnore]
		protected global::Geom2dConvert_CompCurveToBSplineCurve* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// Passing false makes a borrowing wrapper. Dispose then only clears the pointer.
		/// </summary>
		public CompCurveNativeHandle(global::Geom2dConvert_CompCurveToBSplineCurve* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// Defaults to owning, so this wrapper's release reaches DeleteInstance.
		/// </summary>
		public CompCurveNativeHandle(global::Geom2dConvert_CompCurveToBSplineCurve* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		/// <summary>
		/// The IsDisposed check makes repeat calls no-ops. Resetting the flag means a pointer set
		/// later is borrowed by default.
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
		/// Frees the current object only when this wrapper owns it and the new pointer differs
		/// before taking the new pointer.
		/// </summary>
		public void SetInstance(global::Geom2dConvert_CompCurveToBSplineCurve* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public System.IntPtr NativeInstancePtr
		{
			get
			{
				var ptr = new System.IntPtr(_NativeInstance);
				// Holding this wrapper until the IntPtr exists keeps the finalizer from freeing
				// the object during the read.
				System.GC.KeepAlive(this);
				return ptr;
			}
			set
			{
				// The old instance is freed before the new pointer is stored, only when this
				// wrapper owns it and the new pointer differs, so assigning the current
				// pointer frees nothing.
				var instance = value == System.IntPtr.Zero ? null : (global::Geom2dConvert_CompCurveToBSplineCurve*) value.ToPointer();
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				System.GC.KeepAlive(this);
			}
		}
		public static global::Geom2dConvert_CompCurveToBSplineCurve* To(System.IntPtr intPtr)
		{
			// Zero maps to null and any other value is reinterpreted as the native pointer type
			// without checks.
			return (global::Geom2dConvert_CompCurveToBSplineCurve*) (intPtr == System.IntPtr.Zero ? null : intPtr.ToPointer());
		}
		/// <summary>
		/// Yields null here. The Occt subclass overrides it with a non-owning copy.
		/// </summary>
		public virtual object Clone()
		{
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
		/// Two wrappers are equal when they hold one address and obj is an instance of this runtime
		/// type. An owning wrapper and its non-owning clone compare equal.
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
				return _NativeInstance == ((CompCurveNativeHandle) obj)._NativeInstance;
			}
			return false;
		}
		public override int GetHashCode()
		{
			// Uses only the pointer, which matches Equals. A disposed wrapper gives 0.
			return (int) _NativeInstance;
		}
		protected virtual void DeleteInstance()
		{
			// Reached only if a subclass has not overridden DeleteInstance. CompCurveHandle below
			// does override it.
			throw new System.Exception("必须自己实现销毁内存!");
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			ReleaseNative();
		}
		public void Dispose()
		{
			// Runs release, then SuppressFinalize, so a disposed wrapper never releases again from
			// the finalizer.
			Dispose(true);
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}
		~CompCurveNativeHandle()
		{
			// Releases an owned object that was never disposed.
			Dispose(false);
		}
		public enum InitMode
		{
			Uninitialized = 0,
		}
	}

	public abstract unsafe partial class CompCurveHandle : NativeHandles.CompCurveNativeHandle
	{

		/// <summary>
		/// The pointer is reinterpreted as a NativeGeom2dBSplineCurveHandle for destruction and then freed; it is
		/// cleared last so release does not repeat.
		/// </summary>
		protected override void DeleteInstance()
		{
			var instance = _NativeInstance;
			// A null pointer skips both native calls. SetInstance on an owning wrapper holding
			// null therefore frees nothing.
			if (instance != null)
			{
				var ptr = (global::opencascade.NativeGeom2dBSplineCurveHandle*) instance;
				global::opencascade.NativeGeom2dBSplineCurveHandle.Delete(ptr);
				global::Module1.bpiv((void*) instance);
				_NativeInstance = (global::Geom2dConvert_CompCurveToBSplineCurve*) 0;
			}
		}
	}
}

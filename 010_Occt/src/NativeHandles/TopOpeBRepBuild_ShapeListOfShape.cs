/*
 * Wraps a native TopOpeBRepBuild_ShapeListOfShape pointer in a disposable .NET object that records
 * whether it owns that native memory. The base class holds the pointer and an ownership flag, and
 * both Dispose and the finalizer go through ReleaseNativeInstance, which calls the overridable
 * DeleteInstance only for owned pointers and then empties the wrapper. ShapeListOfShapeHandle
 * supplies the concrete release calls. The Occt class adds pointer conversion, Cast factories that
 * map IntPtr.Zero to null, and a Clone that shares the pointer. Equality and hashing follow the
 * native address rather than the wrapper object.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract unsafe class ShapeListOfShapeHandleBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected global::TopOpeBRepBuild_ShapeListOfShape* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// The caller chooses ownership; pass false when the native object must outlive this
		/// wrapper.
		/// </summary>
		public ShapeListOfShapeHandleBase(global::TopOpeBRepBuild_ShapeListOfShape* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// With no flag given, the wrapper owns the pointer and frees it on Dispose or
		/// finalization.
		/// </summary>
		public ShapeListOfShapeHandleBase(global::TopOpeBRepBuild_ShapeListOfShape* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Runs only when Dispose was never called, because Dispose suppresses finalization.
		/// </summary>
		~ShapeListOfShapeHandleBase()
		{
			Dispose(false);
		}

		private void ReleaseNativeInstance()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
					DeleteInstance();
				// Clearing both the flag and the pointer makes a second Dispose, or a later
				// finalizer run, skip the release, so this path frees the native object at most
				// once.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// Frees the current instance first only when this wrapper owns it and the new pointer
		/// differs, then adopts the new pointer without changing that flag.
		/// </summary>
		public void SetInstance(global::TopOpeBRepBuild_ShapeListOfShape* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[XmlIgnore]
		[Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr ptr = new IntPtr(_NativeInstance);
				// Keeps the wrapper reachable until the address has been read, so the finalizer
				// cannot free the native object during this call.
				GC.KeepAlive(this);
				return ptr;
			}
			set
			{
				global::TopOpeBRepBuild_ShapeListOfShape* instance;
				if (value == IntPtr.Zero)
					instance = null;
				else
					instance = (global::TopOpeBRepBuild_ShapeListOfShape*)value.ToPointer();
				// Assigning a pointer frees the old native object first, when this wrapper owns
				// it and the new pointer differs; a zero value leaves the wrapper disposed.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		public static global::TopOpeBRepBuild_ShapeListOfShape* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (global::TopOpeBRepBuild_ShapeListOfShape*)intPtr.ToPointer();
		}

		/// <summary>
		/// Returns null at this level; the Occt subclass overrides it.
		/// </summary>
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
		public virtual bool IsDisposed
		{
			get { return _NativeInstance == null; }
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool DeleteOnFinalize
		{
			get { return _DeleteOnFinalize; }
			set { _DeleteOnFinalize = value; }
		}

		/// <summary>
		/// Two wrappers are equal when obj is this wrapper's runtime type or a subtype and both
		/// hold the same native address; a wrapper and its Clone therefore compare equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((ShapeListOfShapeHandleBase)obj)._NativeInstance;
			}
			return false;
		}

		public override int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		/// <summary>
		/// Throws unless a subclass overrides it, so releasing an owned pointer needs a concrete
		/// override such as the one in ShapeListOfShapeHandle.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			ReleaseNativeInstance();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		public enum InitMode
		{
			Uninitialized = 0,
		}
	}

	public abstract unsafe partial class ShapeListOfShapeHandle : ShapeListOfShapeHandleBase
	{
		/// <summary>
		/// Calls Module1.bnnp and then Module1.bpiv on the same pointer, in that order, and clears
		/// the field afterwards; a null field skips both calls.
		/// </summary>
		protected override void DeleteInstance()
		{
			global::TopOpeBRepBuild_ShapeListOfShape* instance = _NativeInstance;
			if (instance != null)
			{
				Module1.bnnp(instance);
				Module1.bpiv(instance);
				_NativeInstance = null;
			}
		}
	}
}

namespace Occt
{
	public unsafe partial class TopOpeBRepBuild_ShapeListOfShape : NativeHandles.ShapeListOfShapeHandle
	{
		public static new global::TopOpeBRepBuild_ShapeListOfShape* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::TopOpeBRepBuild_ShapeListOfShape*)instancePtr.ToPointer();
		}

		/// <summary>
		/// IntPtr.Zero yields null rather than an empty wrapper; any other value is wrapped with
		/// the given ownership.
		/// </summary>
		public static TopOpeBRepBuild_ShapeListOfShape Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_ShapeListOfShape((global::TopOpeBRepBuild_ShapeListOfShape*)instance.ToPointer(), deleteOnFinalize);
		}

		/// <summary>
		/// Passes no ownership flag, so the single-argument constructor decides ownership.
		/// </summary>
		public static TopOpeBRepBuild_ShapeListOfShape Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_ShapeListOfShape((global::TopOpeBRepBuild_ShapeListOfShape*)instance.ToPointer());
		}

		/// <summary>
		/// The clone wraps the same native pointer without owning it.
		/// </summary>
		public override object Clone()
		{
			return new TopOpeBRepBuild_ShapeListOfShape(NativeInstance, false);
		}
	}
}

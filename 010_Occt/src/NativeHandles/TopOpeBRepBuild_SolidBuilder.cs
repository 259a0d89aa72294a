/*
 * Wraps a native TopOpeBRepBuild_SolidBuilder pointer so .NET code can hold it, compare it and
 * release it once. The base class keeps the pointer and an ownership flag; Dispose and the
 * finalizer both call ReleaseNativeInstance, which invokes the overridable DeleteInstance only
 * when the wrapper owns the pointer. SolidBuilderHandle does the release in one native call, and
 * the Occt class adds conversion helpers, Cast factories and a Clone that does not take ownership.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract unsafe class SolidBuilderHandleBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected global::TopOpeBRepBuild_SolidBuilder* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// deleteOnFinalize decides whether disposal frees the builder; false leaves its lifetime
		/// to other code.
		/// </summary>
		public SolidBuilderHandleBase(global::TopOpeBRepBuild_SolidBuilder* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Assumes ownership; the builder is freed when this wrapper is disposed or finalized.
		/// </summary>
		public SolidBuilderHandleBase(global::TopOpeBRepBuild_SolidBuilder* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~SolidBuilderHandleBase()
		{
			Dispose(false);
		}

		/// <summary>
		/// Clears the pointer and the flag after any release, so later Dispose or finalizer calls
		/// find IsDisposed true and skip it.
		/// </summary>
		private void ReleaseNativeInstance()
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
		/// Frees the held builder only when this wrapper owns it and the new pointer differs before
		/// taking the new pointer; ownership stays as it was.
		/// </summary>
		public void SetInstance(global::TopOpeBRepBuild_SolidBuilder* instance)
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
				// Prevents the wrapper from being finalized before the address is copied, which
				// would leave the caller holding freed memory.
				GC.KeepAlive(this);
				return ptr;
			}
			// Setting the pointer first frees any held builder, when this wrapper owns it and the new
			// pointer differs; zero leaves the wrapper disposed.
			set
			{
				global::TopOpeBRepBuild_SolidBuilder* instance;
				if (value == IntPtr.Zero)
					instance = null;
				else
					instance = (global::TopOpeBRepBuild_SolidBuilder*)value.ToPointer();
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		public static global::TopOpeBRepBuild_SolidBuilder* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (global::TopOpeBRepBuild_SolidBuilder*)intPtr.ToPointer();
		}

		/// <summary>
		/// Returns null here; TopOpeBRepBuild_SolidBuilder overrides it with a non-owning copy.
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

		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize
		{
			get { return _DeleteOnFinalize; }
			set { _DeleteOnFinalize = value; }
		}

		/// <summary>
		/// Equality follows the native address, so a wrapper and its Clone are equal; obj must be
		/// this wrapper's runtime type or a subtype.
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
				return _NativeInstance == ((SolidBuilderHandleBase)obj)._NativeInstance;
			}
			return false;
		}

		public override int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		/// <summary>
		/// Throws unless overridden, so every owning subclass must supply the release step.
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

	public abstract unsafe partial class SolidBuilderHandle : SolidBuilderHandleBase
	{
		/// <summary>
		/// Releases the builder with the single call Module1.bnof(instance, 1u) and then nulls the
		/// field; nothing happens when the field is already null.
		/// </summary>
		protected override void DeleteInstance()
		{
			global::TopOpeBRepBuild_SolidBuilder* instance = _NativeInstance;
			if (instance != null)
			{
				Module1.bnof(instance, 1u);
				_NativeInstance = null;
			}
		}
	}
}

namespace Occt
{
	public unsafe partial class TopOpeBRepBuild_SolidBuilder : NativeHandles.SolidBuilderHandle
	{
		public static new global::TopOpeBRepBuild_SolidBuilder* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::TopOpeBRepBuild_SolidBuilder*)instancePtr.ToPointer();
		}

		/// <summary>
		/// IntPtr.Zero returns null; any other value becomes a wrapper with the requested
		/// ownership.
		/// </summary>
		public static TopOpeBRepBuild_SolidBuilder Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_SolidBuilder((global::TopOpeBRepBuild_SolidBuilder*)instance.ToPointer(), deleteOnFinalize);
		}

		/// <summary>
		/// Leaves ownership to the single-argument constructor.
		/// </summary>
		public static TopOpeBRepBuild_SolidBuilder Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_SolidBuilder((global::TopOpeBRepBuild_SolidBuilder*)instance.ToPointer());
		}

		/// <summary>
		/// The copy wraps the same builder with ownership off, so only the original frees it.
		/// </summary>
		public override object Clone()
		{
			return new TopOpeBRepBuild_SolidBuilder(NativeInstance, false);
		}
	}
}

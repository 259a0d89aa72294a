/*
 * Holds a native TopOpeBRepBuild_Tools pointer behind a disposable .NET handle whose ownership
 * flag decides whether disposal frees it. Dispose and the finalizer share one release routine that
 * calls the overridable DeleteInstance for owned pointers and then empties the handle.
 * TopOpeBRepBuildToolsHandle provides that override. The handle compares and hashes by native
 * address.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract unsafe class TopOpeBRepBuildToolsHandleBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected global::TopOpeBRepBuild_Tools* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// Pass false when something else frees the native object.
		/// </summary>
		public TopOpeBRepBuildToolsHandleBase(global::TopOpeBRepBuild_Tools* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Owns the pointer by default.
		/// </summary>
		public TopOpeBRepBuildToolsHandleBase(global::TopOpeBRepBuild_Tools* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~TopOpeBRepBuildToolsHandleBase()
		{
			Dispose(false);
		}

		/// <summary>
		/// Nulling the pointer and clearing the flag makes every later release attempt a no-op, so
		/// an owned object is freed at most once here.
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
		/// Frees the held instance only when this wrapper owns it and the new pointer
		/// differs, then adopts the new pointer.
		/// </summary>
		public void SetInstance(global::TopOpeBRepBuild_Tools* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		public IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr ptr = new IntPtr(_NativeInstance);
				// Keeps the handle alive until the address is copied, so finalization cannot free
				// the object during the read.
				GC.KeepAlive(this);
				return ptr;
			}
			// Frees any held instance, when this handle owns it and the new pointer
			// differs, then stores the new pointer; zero leaves the handle disposed.
			set
			{
				global::TopOpeBRepBuild_Tools* instance;
				if (value == IntPtr.Zero)
					instance = null;
				else
					instance = (global::TopOpeBRepBuild_Tools*)value.ToPointer();
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Zero becomes null; any other value is cast unchecked.
		/// </summary>
		public static global::TopOpeBRepBuild_Tools* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (global::TopOpeBRepBuild_Tools*)intPtr.ToPointer();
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
		/// Handles are equal when obj is this handle's runtime type or a subtype and both point at
		/// the same native object.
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
				return _NativeInstance == ((TopOpeBRepBuildToolsHandleBase)obj)._NativeInstance;
			}
			return false;
		}

		public override int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		/// <summary>
		/// Throws unless a subclass overrides it.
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

	public abstract unsafe partial class TopOpeBRepBuildToolsHandle : TopOpeBRepBuildToolsHandleBase
	{
		/// <summary>
		/// Frees the object with Module1.bpiv alone and then nulls the field; a null field skips
		/// the call.
		/// </summary>
		protected override void DeleteInstance()
		{
			global::TopOpeBRepBuild_Tools* instance = _NativeInstance;
			if (instance != null)
			{
				Module1.bpiv(instance);
				_NativeInstance = null;
			}
		}
	}
}

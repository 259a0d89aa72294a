/*
 * Wraps a raw pointer to a native BRepLib_Command and tracks whether the wrapper owns it.
 * Ownership is set by the constructors, by the DeleteOnFinalize property or left as is by the
 * pointer setters. Dispose and the finalizer both reach ReleaseInstance, which calls the
 * overridable DeleteInstance only when the wrapper owns the object and then nulls the pointer. A
 * null pointer is the disposed state, so IsDisposed and IsNULL report the same thing.
 */
using System;
using System.ComponentModel;
using System.Security;
using System.Xml.Serialization;
using Occt;

namespace NativeHandles
{
	/// <summary>
	/// 本机命令对象包装基类
	/// </summary>
	public abstract unsafe class BRepLibCommandNativeBase : IDisposable, ICloneable
	{
		/// <summary>
		/// Null marks the wrapper as disposed; IsDisposed reads nothing but this field.
		/// </summary>
		[XmlIgnore]
		protected global::BRepLib_Command* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public BRepLibCommandNativeBase(global::BRepLib_Command* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Without a flag the wrapper takes ownership, so disposal or finalization will delete the
		/// native object.
		/// </summary>
		public BRepLibCommandNativeBase(global::BRepLib_Command* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~BRepLibCommandNativeBase()
		{
			Dispose(false);
		}

		private void ReleaseInstance()
		{
			// Guarding on a non-null pointer and clearing both fields afterwards makes a second
			// Dispose, or the finalizer after Dispose, do nothing.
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
		/// Deletes the current native object only when this wrapper owns it and the new pointer
		/// differs before taking ownership of the new pointer.
		/// </summary>
		public void SetInstance(global::BRepLib_Command* instance)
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
				var ptr = new IntPtr(_NativeInstance);
				// Keeps the wrapper reachable until the pointer has been read, so the finalizer
				// cannot delete the object in between.
				GC.KeepAlive(this);
				return ptr;
			}
			set
			{
				var instance = value == IntPtr.Zero ? null : (global::BRepLib_Command*)value.ToPointer();
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		public static global::BRepLib_Command* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::BRepLib_Command*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsNULL
		{
			get
			{
				return IsDisposed;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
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
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((BRepLibCommandNativeBase)obj)._NativeInstance;
			}
			return false;
		}

		public override int GetHashCode()
		{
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

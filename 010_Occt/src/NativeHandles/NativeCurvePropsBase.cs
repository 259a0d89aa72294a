/*
 * Wraps a pointer to a native curve local properties object, together with a flag that says
 * whether this wrapper owns it. Dispose and the finalizer both go through Dispose(bool) to
 * ReleaseInstance. ReleaseInstance calls the overridable DeleteInstance only when the flag is set,
 * then clears both fields so a second release does nothing. SetInstance and the NativeInstancePtr
 * setter swap the pointer. Equals and GetHashCode compare wrappers by pointer address.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NativeHandles
{
	/// <summary>
	/// Owns a native curve local properties instance and releases it on dispose or finalization.
	/// </summary>
	public abstract class NativeCurvePropsBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe global::BRepLProp_CLProps* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe NativeCurvePropsBase(global::BRepLProp_CLProps* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// Without an ownership argument the wrapper owns the instance, so disposal or finalization
		/// deletes it.
		/// </summary>
		public unsafe NativeCurvePropsBase(global::BRepLProp_CLProps* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~NativeCurvePropsBase()
		{
			Dispose(false);
		}

		private unsafe void ReleaseInstance()
		{
			// A null pointer counts as disposed, so a repeated Dispose, or the finalizer after a
			// Dispose, skips deletion.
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
		/// The old instance is deleted only when this wrapper owns it and the new pointer
		/// differs.
		/// </summary>
		public unsafe void SetInstance(global::BRepLProp_CLProps* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			// The ownership flag is left unchanged, so an owning wrapper will later delete the
			// newly stored pointer as well.
			_NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr ret = new IntPtr((void*)_NativeInstance);
				// Keeps the wrapper reachable until the pointer has been read, so the finalizer
				// cannot free the native object during this getter.
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				global::BRepLProp_CLProps* instance;
				if (value == IntPtr.Zero)
				{
					instance = null;
				}
				else
				{
					instance = (global::BRepLProp_CLProps*)value.ToPointer();
				}
				// As with SetInstance, the current instance is deleted before the new pointer is
				// stored, only when this wrapper owns it and the new pointer differs.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		public static unsafe global::BRepLProp_CLProps* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::BRepLProp_CLProps*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _NativeInstance == null;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _DeleteOnFinalize;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				_DeleteOnFinalize = value;
			}
		}

		/// <summary>
		/// True only when obj is of this wrapper's runtime type or a subtype and holds the same
		/// pointer; two wrappers with null pointers compare equal.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((NativeCurvePropsBase)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			// The hash is the pointer address cast to int, so wrappers that Equals treats as equal
			// get the same hash.
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			// Throws unless a subclass overrides it, so an owning wrapper must be of a type that
			// supplies deletion.
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The disposing flag is ignored, so Dispose and the finalizer take the same release
			// path.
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

/*
 * Wraps a raw native gp_Ax1 pointer in a disposable managed object that tracks whether it owns the
 * memory it points to. A pointer enters through a constructor, SetInstance or NativeInstancePtr,
 * and replacing it first frees the old object when the wrapper owns it. Dispose and the finalizer
 * both go through ReleaseInstance, which calls the overridable DeleteInstance only when the
 * wrapper is the owner, then clears both the pointer and the ownership flag. Axis1NativeHandle
 * supplies the deletion by handing the pointer to Module1.bpiv.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class Axis1NativeBase : global::System.IDisposable, global::System.ICloneable
	{
		public enum InitMode
		{
			Uninitialized
		}

		[XmlIgnore]
		protected unsafe global::gp_Ax1* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		[XmlIgnore]
		[Browsable(false)]
		public unsafe global::System.IntPtr NativeInstancePtr
		{
			get
			{
				global::System.IntPtr result = new global::System.IntPtr((void*)_NativeInstance);
				// KeepAlive keeps the wrapper reachable until the pointer has been read, so the
				// finalizer cannot free the native object in the middle of the getter.
				global::System.GC.KeepAlive(this);
				return result;
			}
			set
			{
				global::gp_Ax1 *p;
				global::System.IntPtr intPtr = value;
				if (intPtr == global::System.IntPtr.Zero)
				{
					p = null;
				}
				else
				{
					p = (global::gp_Ax1 *)intPtr.ToPointer();
				}
				// The previous pointer is released first, only when this wrapper owns it and the
				// new pointer differs.
				if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
				_NativeInstance = p;
				global::System.GC.KeepAlive(this);
			}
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
		public virtual unsafe bool IsDisposed
		{
			get
			{
				return (null == this || 0 == (nint)_NativeInstance) ? true : false;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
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

		public unsafe Axis1NativeBase(gp_Ax1* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// The one-argument constructor makes the wrapper the owner, so disposal or finalization
		/// will delete the native object.
		/// </summary>
		public unsafe Axis1NativeBase(gp_Ax1* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Repeated calls do nothing, because the pointer is already zero after the first call.
		/// </summary>
		private unsafe void ReleaseInstance()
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

		public unsafe void SetInstance(gp_Ax1* instance)
		{
			// Frees the current native object only when this wrapper owns it
			// and the new pointer differs.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		public static unsafe gp_Ax1* To(global::System.IntPtr intPtr)
		{
			return (!(intPtr == global::System.IntPtr.Zero)) ? ((gp_Ax1*)intPtr.ToPointer()) : null;
		}

		public virtual object Clone()
		{
			return null;
		}

		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				global::System.GC.KeepAlive(this);
				return false;
			}
			if (GetType().IsInstanceOfType(obj))
			{
				global::System.GC.KeepAlive(this);
				// Two wrappers are equal when they hold the same native address, whichever of them
				// owns it.
				return (_NativeInstance == ((Axis1NativeBase)obj)._NativeInstance) ? true : false;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			// The hash is the address truncated to int, which keeps it consistent with the
			// pointer-based Equals.
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			// The base version throws, so owning subclasses must override it; ReleaseInstance
			// calls it whenever the ownership flag is set.
			throw new global::System.Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			ReleaseInstance();
		}

		public void Dispose()
		{
			Dispose(true);
			global::System.GC.SuppressFinalize(this);
			global::System.GC.KeepAlive(this);
		}

		~Axis1NativeBase()
		{
			Dispose(false);
		}
	}
	public abstract partial class Axis1NativeHandle : Axis1NativeBase
	{

		protected override unsafe void DeleteInstance()
		{
			gp_Ax1* nativeInstance = _NativeInstance;
			if (0 != (nint)nativeInstance)
			{
				Module1.bpiv(nativeInstance);
				_NativeInstance = null;
			}
		}
	}
}

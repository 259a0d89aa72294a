/*
 * Wraps a raw StdPrs_HLRToolShape pointer in a disposable managed object and records whether the
 * wrapper owns it. Dispose, the finalizer, SetInstance and the NativeInstancePtr setter all free
 * through DeleteInstance. The base version of DeleteInstance throws, and HlrToolShapeOwner
 * overrides it. After disposal both the pointer and the ownership flag are cleared, so further
 * disposal does nothing.
 */
using System;

namespace NativeHandles
{
	public unsafe abstract class HlrToolShapeHandle : System.IDisposable, System.ICloneable
	{
		public enum InitMode
		{
			Uninitialized = 0
		}

		[System.Xml.Serialization.XmlIgnore()]
		protected StdPrs_HLRToolShape* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore()]
		protected bool _DeleteOnFinalize;

		public HlrToolShapeHandle(StdPrs_HLRToolShape* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public HlrToolShapeHandle(StdPrs_HLRToolShape* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Shared by Dispose and the finalizer. Nulling both fields after freeing makes IsDisposed
		/// true, so a second call, or the finalizer after an explicit Dispose, frees nothing.
		/// </summary>
		void Dispose2()
		{
			if (IsDisposed == false)
			{
				if (_DeleteOnFinalize)
					DeleteInstance();
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// Frees the current instance only when this wrapper owns it and the new pointer
		/// differs, then adopts the new one.
		/// </summary>
		public void SetInstance(StdPrs_HLRToolShape* instance)
		{
			// Passing the pointer already held skips the free, so the wrapper is never left
			// holding memory it just released. The ownership flag is left unchanged, so an owning
			// wrapper also owns the new pointer.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore()]
		public IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr retval = new IntPtr(_NativeInstance);
				// Keeps the wrapper reachable until the pointer has been read, so its finalizer
				// cannot free the native object during this call.
				GC.KeepAlive(this);
				return retval;
			}
			set
			{
				StdPrs_HLRToolShape* newInstance;
				IntPtr newPtr = (IntPtr)value;
				if (newPtr == IntPtr.Zero)
					newInstance = null;
				else
					newInstance = (StdPrs_HLRToolShape*)newPtr.ToPointer();
				// The old instance is freed only when this wrapper owns it and the new pointer
				// differs before the new pointer is stored.
				if (_DeleteOnFinalize && newInstance != _NativeInstance) DeleteInstance();
				_NativeInstance = newInstance;
				GC.KeepAlive(this);
			}
		}


		public static StdPrs_HLRToolShape* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (StdPrs_HLRToolShape*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore()]
		public virtual bool IsNULL
		{
			get
			{
				return IsDisposed;
			}
		}

		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore()]
		public virtual bool IsDisposed
		{
			get
			{
				return (null == this || IntPtr.Zero == (IntPtr)_NativeInstance) ? true : false;
			}
		}

		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore()]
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
			if (Object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// The native pointer is the identity, so an owning wrapper and a non-owning clone
				// of the same object compare equal.
				return (_NativeInstance == ((HlrToolShapeHandle)obj)._NativeInstance);
			}
			return false;
		}

		public override int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			// Dispose2, SetInstance and the pointer setter call this only when the wrapper owns
			// its pointer, so any owning type must override it.
			throw new Exception("必须自己实现销毁内存!");
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool explicitDisposing)
		{
			Dispose2();
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}

		~HlrToolShapeHandle()
		{
			Dispose(false);
		}

	}

	public unsafe abstract partial class HlrToolShapeOwner : HlrToolShapeHandle
	{
		protected override void DeleteInstance()
		{
			StdPrs_HLRToolShape* instance = _NativeInstance;
			if (instance != null)
			{
				// Calls Module1.beeb and then Module1.bpiv on the pointer. Nulling the field
				// afterwards makes a repeated call skip both.
				Module1.beeb((opencascade.ddd*)instance);
				Module1.bpiv(instance);
				_NativeInstance = null;
			}
		}
	}
}

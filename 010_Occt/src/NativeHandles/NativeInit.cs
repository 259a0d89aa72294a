using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace NativeHandles {

	/// <summary>
	/// Base wrapper of the reference-counted OCCT objects (Standard_Transient and all that derive
	/// from it): the native pointer plus the flag saying whether this wrapper frees it.
	/// </summary>
	public abstract class NativeInit : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe global::Standard_Transient* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// Passed down the constructor chain by wrappers that set their pointer later.
		/// </summary>
		public enum InitMode
		{
			Uninitialized = 0,
		}

		/// <summary>
		/// The integer handed to the InitMode constructors found by reflection.
		/// </summary>
		public static nint bturytow(InitMode init)
		{
			return (nint)(int)init;
		}

		public unsafe NativeInit(global::Standard_Transient* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe NativeInit(global::Standard_Transient* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Leaves the wrapper empty: the derived constructor sets the pointer.
		/// </summary>
		protected NativeInit(InitMode init)
		{
		}

		~NativeInit()
		{
			Dispose(false);
		}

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

		public unsafe void SetInstance(global::Standard_Transient* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[Browsable(false), XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr result = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				global::Standard_Transient* ptr = ToNativePointer(value);
				if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
				_NativeInstance = ptr;
				GC.KeepAlive(this);
			}
		}

		public static unsafe global::Standard_Transient* ToNativePointer(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::Standard_Transient*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[Browsable(false), XmlIgnore]
		public virtual bool IsNULL
		{
			get
			{
				return IsDisposed;
			}
		}

		[Browsable(false), XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			get
			{
				return null == this || null == _NativeInstance;
			}
		}

		[Browsable(false), XmlIgnore]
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
				return _NativeInstance == ((NativeInit)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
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
			ReleaseInstance();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}

/*
 * Wraps a pointer to a native GccAna_Lin2dTanPar object, with a DeleteOnFinalize flag that marks
 * whether the wrapper owns it. Constructors store the pointer and the flag, and SetInstance or the
 * nint NativeInstancePtr setter swap in a new pointer after freeing an owned, different old one.
 * Dispose() and the finalizer both reach Dispose(bool), which always calls ReleaseNativeInstance.
 * There, DeleteInstance runs only for an owned pointer, and the fields are then reset, so the
 * wrapper can be released any number of times. A derived class must override DeleteInstance,
 * because the base method throws.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.ComponentModel;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class Lin2dTanParNativeBase : IDisposable, ICloneable
	{
		public enum InitMode
		{
			Uninitialized
		}

		[XmlIgnore]
		protected unsafe GccAna_Lin2dTanPar* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		[Browsable(false)]
		[XmlIgnore]
		public unsafe nint NativeInstancePtr
		{
			get
			{
				// Reading the address returns 0 once the wrapper has been released.
				nint result = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				IntPtr intPtr = value;
				GccAna_Lin2dTanPar* instance;
				if (intPtr == IntPtr.Zero)
				{
					instance = null;
				}
				else
				{
					void* pointer = intPtr.ToPointer();
					instance = (GccAna_Lin2dTanPar*)pointer;
				}
				// The held object is released before the new pointer is stored, only when this
				// wrapper owns it and the new pointer differs.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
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
				int result;
				// The result is false only while a non-null pointer is held; the int and byte
				// steps just carry that bool.
				if (this != null && !(0 == (nint)_NativeInstance))
				{
					result = 0;
				}
				else
				{
					int num = 1;
					result = num;
				}
				return (byte)result != 0;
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

		public unsafe Lin2dTanParNativeBase(GccAna_Lin2dTanPar* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe Lin2dTanParNativeBase(GccAna_Lin2dTanPar* instance)
		{
			_NativeInstance = instance;
			// This overload marks the wrapper as owner, so disposal will call DeleteInstance.
			_DeleteOnFinalize = true;
		}

		~Lin2dTanParNativeBase()
		{
			Dispose(false);
		}

		private unsafe void ReleaseNativeInstance()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// After this reset, a pointer assigned later is not freed unless DeleteOnFinalize
				// is set to true again.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		public unsafe void SetInstance(GccAna_Lin2dTanPar* instance)
		{
			// Frees the current object only when this wrapper owns it and the new
			// pointer differs, just as the NativeInstancePtr setter does.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		public static unsafe GccAna_Lin2dTanPar* To(System.IntPtr intPtr)
		{
			if (intPtr == System.IntPtr.Zero)
			{
				return null;
			}
			void* pointer = intPtr.ToPointer();
			return (GccAna_Lin2dTanPar*)pointer;
		}

		public virtual object Clone()
		{
			return null;
		}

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
				// Equality compares native addresses; obj must be of this wrapper's runtime type
				// or a type derived from it.
				bool result = (nint)_NativeInstance == (nint)((Lin2dTanParNativeBase)obj)._NativeInstance;
				GC.KeepAlive(this);
				return result;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			// The hash comes from the pointer truncated to int, so wrappers that hold the same
			// address hash alike.
			return ((int)_NativeInstance).GetHashCode();
		}

		protected virtual void DeleteInstance()
		{
			// Any owned pointer that is released or replaced lands here unless a derived class
			// overrides this method.
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			ReleaseNativeInstance();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}

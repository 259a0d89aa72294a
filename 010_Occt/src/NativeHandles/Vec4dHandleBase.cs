/*
 * Wraps a pointer to a native NativeDouble4 and decides, through an ownership flag, whether
 * releasing the wrapper frees it. Dispose and the finalizer both end in ReleaseInstance, which
 * calls DeleteInstance only for an owned, non-null pointer. Vec4dHandle supplies that deletion
 * through NativeModule.delete. Pointer swaps through SetInstance or NativeInstancePtr free the old
 * object first, under the same ownership rule.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public unsafe abstract class Vec4dHandleBase : IDisposable, ICloneable
	{
		public enum InitMode
		{
			Uninitialized
		}

		[XmlIgnore]
		protected NativeDouble4* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public Vec4dHandleBase(NativeDouble4* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// This form takes ownership, so the vector is freed on release.
		/// </summary>
		public Vec4dHandleBase(NativeDouble4* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~Vec4dHandleBase()
		{
			// This runs only when Dispose was never called, because Dispose suppresses
			// finalization.
			Dispose(false);
		}

		private void ReleaseInstance()
		{
			if (!this.IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// After this the pointer is null, IsDisposed is true and further releases do
				// nothing.
				_DeleteOnFinalize = false;
				_NativeInstance = (NativeDouble4*)0;
			}
		}

		/// <summary>
		/// Frees the current native vector only when this wrapper owns it and the new pointer
		/// differs before adopting the new pointer.
		/// </summary>
		public void SetInstance(NativeDouble4* instance)
		{
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
			_NativeInstance = instance;
		}

		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr result = new IntPtr((void*)_NativeInstance);
				// The wrapper stays reachable until the pointer has been copied, so the finalizer
				// cannot free the vector during the read.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				NativeDouble4* ptr;
				IntPtr intPtr = value;
				if (intPtr == IntPtr.Zero)
				{
					ptr = (NativeDouble4*)0;
				}
				else
				{
					ptr = (NativeDouble4*)intPtr.ToPointer();
				}

				// The old instance is deleted before the new pointer is stored, only when this
				// wrapper owns it and the new pointer differs.
				if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
				_NativeInstance = ptr;
				GC.KeepAlive(this);
			}
		}


		/// <summary>
		/// IntPtr.Zero maps to a null pointer; any other value is cast unchanged.
		/// </summary>
		public static NativeDouble4* ToNativePointer(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
            return (NativeDouble4*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}

		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public virtual bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// A wrapper built around a null pointer already reports disposed.
				return ((null == this) || (null == _NativeInstance));
			}
		}

		[System.ComponentModel.Browsable(false)]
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

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(Object obj)
		{
			if (Object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
            
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Equality compares only addresses, and obj may be this runtime type or a subclass
				// of it.
				return ((IntPtr)_NativeInstance == (IntPtr)((Vec4dHandleBase)obj)._NativeInstance);
			}
            
			return false;
		}

		public override int GetHashCode()
		{
			// In a 64-bit process the cast keeps only the low 32 bits of the address.
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			// Derived classes override this; an owning wrapper without an override throws when
			// released.
			throw new Exception( "必须自己实现销毁内存!" );
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Explicit disposal and finalization take the same path.
			ReleaseInstance();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}

	public unsafe abstract partial class Vec4dHandle : Vec4dHandleBase
	{
		protected override void DeleteInstance()
		{
			// The pointer is read once and checked for null before deletion, then cleared so the
			// object cannot be deleted twice.
			NativeDouble4* instance = _NativeInstance;
			if (null != instance)
			{
				NativeModule.delete((void*)instance, 32u);
				_NativeInstance = (NativeDouble4*)0;
			}
		}
	}
}

/*
 * Holds a pointer to a native block of four unsigned ints together with a flag that says whether
 * the wrapper frees it. Replacing the pointer, through SetInstance or the NativeInstancePtr
 * setter, frees the old block through DeleteInstance first, but only when the flag is set and the
 * address changes. Dispose(true) and the finalizer both call ReleaseInstance, which zeroes the
 * pointer and the flag, so later releases find nothing to do. NativeUInt4Object supplies the
 * DeleteInstance that actually frees the memory, because the base version throws. Two wrappers
 * compare equal and hash alike when they hold the same address.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public unsafe abstract class NativeUInt4ObjectBase : IDisposable, ICloneable
	{
		public enum InitMode
		{
			Uninitialized
		}

		[XmlIgnore]
		protected NativeUInt4* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// The caller decides whether this wrapper owns the block. Pass false for memory that other
		/// code owns and frees.
		/// </summary>
		public NativeUInt4ObjectBase(NativeUInt4* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// The wrapper becomes the owner: Dispose or the finalizer frees the block.
		/// </summary>
		public NativeUInt4ObjectBase(NativeUInt4* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~NativeUInt4ObjectBase()
		{
			Dispose(false);
		}

		private void ReleaseInstance()
		{
			// A null pointer means already released, which makes this method idempotent across
			// Dispose and the finalizer.
			if (!this.IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// Resetting the flag means a pointer stored later through SetInstance is not
				// treated as owned.
				_DeleteOnFinalize = false;
				_NativeInstance = (NativeUInt4*)0;
			}
		}

		/// <summary>
		/// Frees the existing memory only when this wrapper owns it and the new pointer
		/// differs before storing the new pointer.
		/// </summary>
		public void SetInstance(NativeUInt4* instance)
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
				// GC.KeepAlive stops the wrapper from being collected, and its finalizer from
				// freeing the block, before the address is copied out.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				NativeUInt4* ptr;
				IntPtr intPtr = value;
				if (intPtr == IntPtr.Zero)
				{
					ptr = (NativeUInt4*)0;
				}
				else
				{
					ptr = (NativeUInt4*)intPtr.ToPointer();
				}

				// The old vector is freed first, only when this wrapper owns it and the new
				// pointer differs.
				if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
				_NativeInstance = ptr;
				GC.KeepAlive(this);
			}
		}


		public static NativeUInt4* ToNativePointer(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
            return (NativeUInt4*)intPtr.ToPointer();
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
            
			// The check accepts obj of this object's exact runtime type or a derived type. For
			// those, only the two addresses are compared.
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return ((IntPtr)_NativeInstance == (IntPtr)((NativeUInt4ObjectBase)obj)._NativeInstance);
			}
            
			return false;
		}

		public override int GetHashCode()
		{
			// Derived from the address, which matches the address-based Equals.
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			// This is reached only when the ownership flag is set, so a subclass that owns memory
			// must override it.
			throw new Exception( "必须自己实现销毁内存!" );
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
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

	public unsafe abstract partial class NativeUInt4Object : NativeUInt4ObjectBase
	{
		protected override void DeleteInstance()
		{
			NativeUInt4* instance = _NativeInstance;
			if (null != instance)
			{
				// Size 16 covers four 4-byte unsigned ints, the same span Graphic3d_Vec4u reads at
				// offsets 0 to 12.
				NativeModule.delete((void*)instance, 16u);
				_NativeInstance = (NativeUInt4*)0;
			}
		}
	}
}

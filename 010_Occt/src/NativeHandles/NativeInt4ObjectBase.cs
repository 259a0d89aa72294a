/*
 * Wraps a raw pointer to a native block of four ints and records whether the wrapper must free
 * that block. The pointer and the ownership flag are shared state: the SetInstance method, the
 * NativeInstancePtr setter and disposal free the old block through the virtual DeleteInstance, and
 * only while the flag is set. Dispose and the finalizer both end in ReleaseInstance, which clears
 * the pointer and the flag, so a second release does nothing. The base DeleteInstance throws, and
 * NativeInt4Object overrides it with the real free. Equality and the hash code depend on the
 * address, not on the four values.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public unsafe abstract class NativeInt4ObjectBase : IDisposable, ICloneable
	{
		public enum InitMode
		{
			Uninitialized
		}

		[XmlIgnore]
		protected NativeInt4* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// Lets the caller choose ownership. Pass false when the block belongs to other code and
		/// must outlive this wrapper.
		/// </summary>
		public NativeInt4ObjectBase(NativeInt4* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Takes ownership, so disposing or finalizing this wrapper frees the block.
		/// </summary>
		public NativeInt4ObjectBase(NativeInt4* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Runs only when Dispose was never called, because Dispose suppresses finalization.
		/// </summary>
		~NativeInt4ObjectBase()
		{
			Dispose(false);
		}

		private void ReleaseInstance()
		{
			// A zero pointer counts as disposed, so a repeated release, or a release on a wrapper
			// that never held memory, is a no-op.
			if (!this.IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// This is cleared even when the wrapper did not own the block. As a result, a
				// later SetInstance on this wrapper will not free the pointer it receives.
				_DeleteOnFinalize = false;
				_NativeInstance = (NativeInt4*)0;
			}
		}

		/// <summary>
		/// Deletes the current memory only when this wrapper owns it and the new pointer
		/// differs.
		/// </summary>
		public void SetInstance(NativeInt4* instance)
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
				// Keeps this wrapper reachable until the address has been read, so its finalizer
				// cannot free the block in between.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				NativeInt4* ptr;
				IntPtr intPtr = value;
				if (intPtr == IntPtr.Zero)
				{
					ptr = (NativeInt4*)0;
				}
				else
				{
					ptr = (NativeInt4*)intPtr.ToPointer();
				}

				// Any deletion happens before the store.
				if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
				_NativeInstance = ptr;
				GC.KeepAlive(this);
			}
		}


		public static NativeInt4* ToNativePointer(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
            return (NativeInt4*)intPtr.ToPointer();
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
            
			// The obj argument must have this object's runtime type or a type derived from it. Two
			// wrappers are then equal when they hold the same address, whatever their ownership
			// flags.
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return ((IntPtr)_NativeInstance == (IntPtr)((NativeInt4ObjectBase)obj)._NativeInstance);
			}
            
			return false;
		}

		public override int GetHashCode()
		{
			// Built from the address alone, so wrappers that Equals treats as equal get the same
			// hash.
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			// This throws unless a subclass overrides it. It is called only while the ownership
			// flag is set, so a non-owning wrapper never reaches it.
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

	public unsafe abstract partial class NativeInt4Object : NativeInt4ObjectBase
	{
		protected override void DeleteInstance()
		{
			NativeInt4* instance = _NativeInstance;
			if (null != instance)
			{
				// Frees the block with size 16, the span of the four 4-byte ints that
				// Graphic3d_Vec4i reads at offsets 0 to 12.
				NativeModule.delete((void*)instance, 16u);
				_NativeInstance = (NativeInt4*)0;
			}
		}
	}
}

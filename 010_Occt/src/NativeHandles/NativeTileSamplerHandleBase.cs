/*
 * Wraps a raw OpenGl_TileSampler pointer together with a flag that decides whether this wrapper
 * frees the native object. Freeing always goes through DeleteInstance, and the base version only
 * throws, so any subclass that owns its pointer must override it. Dispose and the finalizer both
 * reach _Native_Dispose_internal, which frees the object once, clears the flag and nulls the
 * pointer, so a second call does nothing. SetInstance and the NativeInstancePtr setter swap
 * pointers, freeing the old object first when it is owned and differs from the new one.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
	unsafe public abstract class NativeTileSamplerHandleBase : IDisposable, ICloneable
	{

		// Nested Types

		public enum InitMode
		{
			Uninitialized,
		}

		// Attributes

		[XmlIgnore]
		protected OpenGl_TileSampler* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		// Constructors

		public NativeTileSamplerHandleBase(OpenGl_TileSampler* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Defaults to owning the pointer, so disposing or finalizing this wrapper calls
		/// DeleteInstance on it.
		/// </summary>
		public NativeTileSamplerHandleBase(OpenGl_TileSampler* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		// Destructors

		~NativeTileSamplerHandleBase()
		{
			// Calls the release path directly rather than Dispose(false); an owning wrapper that
			// was never disposed frees its object here.
			_Native_Dispose();
		}

		// Methods

		private void _Native_Dispose()
		{
			_Native_Dispose_internal();
		}

		private void _Native_Dispose_internal()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// Cleared after the delete so that a later SetInstance or pointer assignment on
				// this wrapper cannot free anything through it again.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// DeleteInstance runs before the swap, so the previous native object is released only
		/// when this wrapper owns it and the new pointer differs.
		/// </summary>
		public void SetInstance(OpenGl_TileSampler* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		// Properties

		[XmlIgnore, Browsable(false)]
		public virtual bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return (null == this) || (null == _NativeInstance);
			}
		}

		[XmlIgnore, Browsable(false)]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}

		[XmlIgnore, Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr result = new IntPtr(_NativeInstance);
				// Keeps the wrapper reachable until the address has been read, so the finalizer
				// cannot free the object during the call.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				OpenGl_TileSampler* instance;
				IntPtr intPtr = value;
				if (IntPtr.Zero == intPtr)
				{
					instance = null;
				}
				else
				{
					instance = (OpenGl_TileSampler*)intPtr.ToPointer();
				}
				// Assigning a new address first releases the object held now, when this wrapper
				// owns it and the new pointer differs, even when the new address is zero.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		[XmlIgnore, Browsable(false)]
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

		// Operators

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(Object obj)
		{
			if (Object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			else if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((NativeTileSamplerHandleBase)obj)._NativeInstance;
			}
			else
			{
				return false;
			}
		}

		public override int GetHashCode()
		{
			// Casts the address to int, so on 64-bit only its low bits count; wrappers equal under
			// Equals share an address and so share a hash.
			return (int)_NativeInstance;
		}

		// Others Methods

		virtual public Object Clone()
		{
			return null;
		}

		/// <summary>
		/// Zero maps to a null pointer and any other value is reinterpreted as it is; no wrapper or
		/// ownership is involved.
		/// </summary>
		public static OpenGl_TileSampler* To(IntPtr intPtr)
		{
			if (IntPtr.Zero == intPtr)
			{
				return null;
			}
			else
			{
				return (OpenGl_TileSampler*)intPtr.ToPointer();
			}
		}

		virtual protected void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		virtual protected void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			_Native_Dispose_internal();
		}

		public void Dispose()
		{
			Dispose(true);
			// The object is already released, so suppressing the finalizer stops a second pass.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}

/*
 * Wraps a raw pointer to a native object in a disposable managed object and records whether the
 * wrapper owns that memory. The ownership flag decides whether Dispose, the finalizer or a pointer
 * swap frees the native object through DeleteInstance. The base DeleteInstance throws, so a
 * subclass supplies the real release; NativeFloat2Object frees 8 bytes. Equality and hashing
 * compare the wrapped address, and IsDisposed and IsNULL become true once the pointer is null.
 */
namespace NativeHandles
{
	using Occt;
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;

	public abstract class NativeValueObject : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe NativeVec2* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe NativeValueObject(NativeVec2* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe NativeValueObject(NativeVec2* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		private unsafe void ReleaseInstance()
		{
		   // Once the pointer is nulled, IsDisposed is true, so a second call does nothing and
		   // cannot free the same memory twice.
		   if( !IsDisposed ) {

				if( _DeleteOnFinalize ) DeleteInstance();

				_DeleteOnFinalize = false;
			   _NativeInstance = null;

			 }
		}

		/// <summary>
		/// Deletes the current instance before swapping in the new one, only when this wrapper owns
		/// it and the new pointer differs.
		/// </summary>
		public unsafe void SetInstance(NativeVec2* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get {
				var r = new IntPtr(_NativeInstance);
				// Keeps the wrapper reachable until the address has been read, so the finalizer
				// cannot free the native object in the middle of the call.
				GC.KeepAlive(this);
				return r;
			}
			set
			{
				// The new pointer is computed first, then the old instance is freed, when this wrapper owns
				// it and the new pointer differs, and replaced.
				NativeVec2* p = (value == IntPtr.Zero)? null: (NativeVec2*) value.ToPointer();
				if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
				_NativeInstance =p;
				GC.KeepAlive(this);
			}
		}

		public static unsafe NativeVec2* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			   return null;

		   return (NativeVec2*) intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}
		 public enum InitMode
			{
				Uninitialized = 0,
			}

		[Browsable(false), XmlIgnore]
		 public virtual bool IsNULL
		 {
			 [return: MarshalAs(UnmanagedType.U1)]
			 get
			 {
				 return IsDisposed;
			 }
		 }


		[XmlIgnore]
		[Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// True whenever the pointer is null: it was never set, it was released, or a
				// subclass's DeleteInstance cleared it.
				int result = null != this && ((IntPtr) _NativeInstance != IntPtr.Zero) ? 0 : 1;
				return (byte) result != 0;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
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
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}

			// The argument must be an instance of this object's runtime type. Two wrappers are
			// equal only when they hold the same native address.
			if (base.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((NativeValueObject)obj)._NativeInstance;
			}

			return false;
		}

		public override unsafe int GetHashCode()
		{
			// Truncates the address to an int, which fits Equals because equal wrappers share one
			// address.
			return (int) _NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			// Any owning wrapper whose class does not override this throws when it is disposed or
			// finalized.
			throw new Exception("必须自己实现销毁内存!");
		}

		 [HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
		      // Both branches release in the same way, so the disposing flag does not change the
		      // outcome.
		      if (A_0)
		         {
		            ReleaseInstance();
		            return;
		         }
		      ReleaseInstance();
		}

		public void Dispose()
		{
			Dispose(true);
			// After an explicit release the finalizer has no more work, so finalization is
			// suppressed.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		~NativeValueObject()
		{
			Dispose(false);
		}
	}

	public abstract partial class NativeFloat2Object : NativeValueObject
	{
		protected override unsafe void DeleteInstance()
		{
			// Passes the pointer and a size of 8 (two 4-byte floats) to Module1.delete. The field
			// is then cleared so that later reads see the wrapper as disposed.
			NativeVec2* self = _NativeInstance;
			if ((IntPtr) self != IntPtr.Zero)
			{
				Module1.delete((void*) self, 8u);
				
				_NativeInstance = null;
			}
		}
	}
}

/*
 * Holds a raw pointer to a native edges intersector and a flag saying whether this wrapper owns
 * it. The flag decides deletion: ReleaseNative, SetInstance and the NativeInstancePtr setter call
 * the virtual DeleteInstance only while it is set, and the base DeleteInstance throws, so an
 * owning subclass must override it. Releasing clears both pointer and flag, so IsDisposed and
 * IsNULL then report true and a second Dispose does nothing. Equality and hashing go by pointer
 * identity, not by the native object's contents.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class EdgesIntersectorNativeBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe global::TopOpeBRep_EdgesIntersector* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// With deleteOnFinalize false, disposal only forgets the pointer and never calls
		/// DeleteInstance.
		/// </summary>
		public unsafe EdgesIntersectorNativeBase(global::TopOpeBRep_EdgesIntersector* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Takes ownership by default, so disposing this wrapper calls DeleteInstance.
		/// </summary>
		public unsafe EdgesIntersectorNativeBase(global::TopOpeBRep_EdgesIntersector* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Clearing the flag and pointer afterwards makes any later call see IsDisposed and skip
		/// deletion, so the native object is deleted at most once.
		/// </summary>
		private unsafe void ReleaseNative()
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

		public unsafe void SetInstance(global::TopOpeBRep_EdgesIntersector* instance)
		{
			// The old native intersector is deleted before replacement, only when this
			// wrapper owns it and the new pointer differs.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			// The ownership flag is left as it was, so the new pointer is owned exactly when the
			// old one was.
			_NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				var ret = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				global::TopOpeBRep_EdgesIntersector* instance;
				if (value == IntPtr.Zero)
				{
					instance = null;
				}
				else
				{
					instance = (global::TopOpeBRep_EdgesIntersector*)value.ToPointer();
				}
				// Deletes the current instance before storing the new pointer, only when
				// this wrapper owns it and the new pointer differs.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		public static unsafe global::TopOpeBRep_EdgesIntersector* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero) return null;
			return (global::TopOpeBRep_EdgesIntersector*)intPtr.ToPointer();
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
				// A wrapper built over a null pointer counts as disposed from the start.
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

		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// obj must be of this wrapper's runtime type or derived from it, so a base-typed
			// wrapper can equal a derived one with the same pointer while the reverse comparison
			// is false.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((EdgesIntersectorNativeBase)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			// The address is cast to int, so wrappers that are Equals also share a hash code.
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			// Reached when an owning subclass does not override this method.
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// The flag argument is ignored, so both dispose paths release the native object the
			// same way.
			ReleaseNative();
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

/*
 * Wraps a raw pointer to a native NCollection_BaseSequence together with an ownership flag that
 * decides whether the native object is destroyed when the wrapper is disposed or finalized.
 * Disposal, finalization, SetInstance and the NativeInstancePtr setter all free memory through
 * DeleteInstance, which subclasses must override. ReleaseInstance clears both the pointer and the
 * flag, so later calls do nothing. Equality and hashing follow the native address, not the
 * wrapper.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.ExceptionServices; namespace NativeHandles {

	public abstract class BaseSequenceNativeObject : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe NCollection_BaseSequence* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		public enum InitMode
		{
			Uninitialized = 0,
		}
		
		public unsafe BaseSequenceNativeObject(NCollection_BaseSequence* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe BaseSequenceNativeObject(NCollection_BaseSequence* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~BaseSequenceNativeObject()
		{
			Dispose(false);
		}

		/// <summary>
		/// Once the pointer is null this does nothing, so a second release cannot reach
		/// DeleteInstance through this path again.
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

		public unsafe void SetInstance(NCollection_BaseSequence* instance)
		{
			// Frees the current pointer only when this wrapper owns it and the new pointer
			// differs before taking the new one.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[Browsable(false), XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr result = new IntPtr(_NativeInstance);
				// Keeps the wrapper reachable until the pointer has been read, so the finalizer
				// cannot free the native object during the call.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				NCollection_BaseSequence* ptr;
				IntPtr intPtr = value;
				if (intPtr == IntPtr.Zero)
				{
					ptr = null;
				}
				else
				{
					ptr = (NCollection_BaseSequence*)intPtr.ToPointer();
				}
				// The ownership flag is left unchanged and now applies to the new pointer; a zero
				// value is stored as null.
				if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
				_NativeInstance = ptr;
				GC.KeepAlive(this);
			}
		}

		public static unsafe NCollection_BaseSequence* ToNativePointer(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (NCollection_BaseSequence*)intPtr.ToPointer();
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
			// Accepts only objects of this wrapper's runtime type or a subtype, then compares
			// their native addresses.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((BaseSequenceNativeObject)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		/// <summary>
		/// The base version throws, so a wrapper that owns its pointer needs an override, or
		/// releasing it will throw.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				ReleaseInstance();
				return;
			}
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

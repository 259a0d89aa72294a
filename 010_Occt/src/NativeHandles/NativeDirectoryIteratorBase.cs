/*
 * Wraps a raw pointer to a native directory iterator in a managed object that may or may not own
 * it. A derived class supplies DeleteInstance, and this base calls it in three cases: an owning
 * wrapper is disposed, finalized, or repointed through SetInstance or NativeInstancePtr. Dispose
 * and the finalizer both run one internal routine. It deletes only when the pointer is non-null
 * and ownership is set, then clears both, so later calls do nothing. Equality and hashing go by
 * native address, not by managed identity.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
	unsafe public abstract class NativeDirectoryIteratorBase : IDisposable, ICloneable
	{

		// Nested Types

		public enum InitMode
		{
			Uninitialized,
		}

		// Attributes

		[XmlIgnore]
		protected OSD_DirectoryIterator* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		// Constructors

		public NativeDirectoryIteratorBase(OSD_DirectoryIterator* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public NativeDirectoryIteratorBase(OSD_DirectoryIterator* instance)
		{
			_NativeInstance = instance;
			// The one-argument form takes ownership, so disposal or finalization will delete the
			// native iterator.
			_DeleteOnFinalize = true;
		}

		// Destructors

		~NativeDirectoryIteratorBase()
		{
			_Native_Dispose();
		}

		// Methods

		private void _Native_Dispose()
		{
			_Native_Dispose_internal();
		}

		private void _Native_Dispose_internal()
		{
			// A null pointer counts as disposed, so wrappers that never held an iterator, or were
			// already cleared, skip deletion.
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// Ownership and pointer are cleared even when nothing was deleted, so a second
				// Dispose or a later finalizer run does nothing.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// The current iterator is released before the new one is stored, only when this wrapper
		/// owns it and the new pointer differs.
		/// </summary>
		public void SetInstance(OSD_DirectoryIterator* instance)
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
				// Keeps this wrapper reachable until the address has been read, so the finalizer
				// cannot delete the native object during the call.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				OSD_DirectoryIterator* instance;
				IntPtr intPtr = value;
				if (IntPtr.Zero == intPtr)
				{
					instance = null;
				}
				else
				{
					instance = (OSD_DirectoryIterator*)intPtr.ToPointer();
				}
				// Assigning releases the current iterator first, when this wrapper owns it and the new
				// pointer differs, even for a zero address.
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
				// Two wrappers are equal when they hold the same address. The type test accepts
				// obj only as an instance of this object's runtime type, so a base-typed wrapper
				// may equal a derived one while the reverse comparison returns false.
				return _NativeInstance == ((NativeDirectoryIteratorBase)obj)._NativeInstance;
			}
			else
			{
				return false;
			}
		}

		public override int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		// Others Methods

		virtual public Object Clone()
		{
			return null;
		}

		public static OSD_DirectoryIterator* To(IntPtr intPtr)
		{
			if (IntPtr.Zero == intPtr)
			{
				return null;
			}
			else
			{
				return (OSD_DirectoryIterator*)intPtr.ToPointer();
			}
		}

		virtual protected void DeleteInstance()
		{
			// The base version throws, so a derived class must override it before any owning
			// wrapper is disposed, finalized or repointed.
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
			// After explicit disposal the finalizer has nothing left to do, so it is suppressed.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}

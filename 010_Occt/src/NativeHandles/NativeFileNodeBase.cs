/*
 * Manages the lifetime of a native file-node object through a managed wrapper that can own or
 * merely borrow it. Release flows through one internal routine, reached from both Dispose and the
 * finalizer. It calls the overridable DeleteInstance only when a pointer is held and owned, then
 * clears pointer and ownership so repeats are harmless. Repointing through SetInstance or
 * NativeInstancePtr frees the old owned object first. Equality and hashing follow the native
 * address.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
	unsafe public abstract class NativeFileNodeBase : IDisposable, ICloneable
	{

		// Nested Types

		public enum InitMode
		{
			Uninitialized,
		}

		// Attributes

		[XmlIgnore]
		protected OSD_FileNode* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		// Constructors

		public NativeFileNodeBase(OSD_FileNode* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public NativeFileNodeBase(OSD_FileNode* instance)
		{
			_NativeInstance = instance;
			// The single-argument constructor sets ownership, making this wrapper responsible for
			// freeing the node.
			_DeleteOnFinalize = true;
		}

		// Destructors

		~NativeFileNodeBase()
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
			// A null pointer means disposed, so a wrapper never given a node goes straight past
			// release.
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// Clearing the flag and pointer here means a later finalizer or Dispose finds the
				// wrapper already disposed.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// The old object is released before the new pointer is stored, only when this wrapper owns
		/// it and the new pointer differs.
		/// </summary>
		public void SetInstance(OSD_FileNode* instance)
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
				// Keeps the wrapper alive until the address is copied, so finalization cannot free
				// the node during the read.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				OSD_FileNode* instance;
				IntPtr intPtr = value;
				if (IntPtr.Zero == intPtr)
				{
					instance = null;
				}
				else
				{
					instance = (OSD_FileNode*)intPtr.ToPointer();
				}
				// Setting a new address releases the current object first, when this wrapper owns
				// it and the new pointer differs, even when the new value is zero.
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
				// Turning this off before disposal leaves the native node alive for whoever else
				// holds it; turning it on makes this wrapper free it.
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
				// Compares native addresses; obj must be an instance of this object's runtime
				// type, so comparisons across related wrapper types can depend on argument order.
				return _NativeInstance == ((NativeFileNodeBase)obj)._NativeInstance;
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

		public static OSD_FileNode* To(IntPtr intPtr)
		{
			if (IntPtr.Zero == intPtr)
			{
				return null;
			}
			else
			{
				return (OSD_FileNode*)intPtr.ToPointer();
			}
		}

		virtual protected void DeleteInstance()
		{
			// The base throws, so a subclass that owns nodes has to provide the release.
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
			GC.SuppressFinalize(this);
			// The finalizer is suppressed after explicit disposal because the shared routine has
			// already cleared the wrapper.
			GC.KeepAlive(this);
		}
	}
}
